using System;
using System.Threading.Tasks;

namespace DraneTia.AVWin.SystemUtilities;

/// <summary>
/// Runs asynchronous work to its end on the calling (AVWin's STA) thread. The work runs on the
/// thread pool, so it cannot deadlock on the caller's context, and a failure rethrows the original
/// exception, not an AggregateException.
/// </summary>
public static class AsyncInline
{
    public static void Run(Func<Task> task)
    {
        Task.Run(task).GetAwaiter().GetResult();
    }

    public static T Run<T>(Func<Task<T>> task)
    {
        return Task.Run(task).GetAwaiter().GetResult();
    }
}
