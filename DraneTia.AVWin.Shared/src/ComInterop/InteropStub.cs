/*
 * Replaces a real call with an Execute event: ExecuteStub packs the call's source, action name,
 * argument and result lists, error handler and a fresh ErrorData into InteropStubData, raises the
 * event with a ResultData wrapping it as sender, and returns whatever ErrorData the handlers left
 * there.
 */
using System;
using System.Collections;

namespace DraneTia.AVWin.Shared.ComInterop
{
  public class InteropStub
  {
    public event EventHandler? Execute;

    protected virtual void OnExecute(ResultData? data, EventArgs e)
    {
      if (data == null)
      {
        throw new ArgumentNullException(nameof(data));
      }

      EventHandler? handler = Execute;
      handler?.Invoke(data, e);
    }

    public ErrorData ExecuteStub(object source, string actionName, ArrayList parameters, ArrayList results, IErrorHandler errorHandler)
    {
      var errorData = new ErrorData();
      var testData = new InteropStubData()
      {
        Source = source,
        ActionName = actionName,
        Parameters = parameters,
        Results = results,
        ErrorHandler = errorHandler,
        ErrorData = errorData
      };

      var resultData = new ResultData(testData);
      OnExecute(resultData, EventArgs.Empty);

      return testData.ErrorData;
    }
  }
}
