/*
 * Wraps a Task<ErrorData> so callers can poll completion, wait with a timeout, read the resulting
 * ErrorData as an object, and release the task.
 */
using System.Threading.Tasks;

namespace DraneTia.AVWin.Shared.ComInterop
{
  public class AvTask
  {
    public AvTask(Task<ErrorData> task)
    {
      _task = task;
    }

    private Task<ErrorData>? _task;

    public object? Result
    {
      get { return _task!.Result; }
    }

    public object? IsCompleted
    {
      get { return _task!.IsCompleted; }
    }

    public bool Wait(int millisecondsTimeout)
    {
      return _task!.Wait(millisecondsTimeout);
    }

    public void Dispose()
    {
      _task?.Dispose();
      _task = null;
    }
  }
}
