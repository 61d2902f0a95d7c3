/*
 * Turns an exception into ErrorData for web service calls, giving the supplied callback the first
 * chance to classify it. The callback receives the exception and an ErrorData numbered
 * NotSpecified; if it changes the number, that ErrorData is returned as it is. Otherwise the
 * exception type picks the number, with anything unrecognised reported as Unknown.
 */
using System;
using System.Security.Authentication;
using System.ServiceModel;
using DraneTia.AVWin.Shared.ComInterop;

namespace DraneTia.AVWin.Shared.WebService
{
  public class ErrorHandler : IErrorHandler
  {
    private Action<ErrorData, Exception> _errorHandler;

    public ErrorHandler(Action<ErrorData, Exception> errorHandler)
    {
      _errorHandler = errorHandler;
    }

    /// <summary>
    /// Handles the exception by inspecting it and returning an ErrorData object.
    /// </summary>
    public ErrorData HandleException(Exception ex)
    {
      if (ex == null)
      {
        throw new ArgumentNullException(nameof(ex));
      }

      var data = new ErrorData()
      {
        ErrorNumber = (int)WebServiceClientError.NotSpecified
      };

      // Raise the event first so the caller can do whatever
      _errorHandler.Invoke(data, ex);

      if (data.ErrorNumber == (int)WebServiceClientError.NotSpecified)
      {
        // FaultException derives from CommunicationException, so it must be tested first; in the
        // other order faults would be reported as Communication errors.
        if (ex is FaultException)
        {
          data.ErrorNumber = (int)WebServiceClientError.Unknown;
          data.Message = ex.Message;
          data.Details = ex.ToString();
        }
        else if (ex is CommunicationException)
        {
          data.ErrorNumber = (int)WebServiceClientError.Communication;
          data.Message = ex.Message;
          data.Details = ex.ToString();
        }
        else if (ex is TimeoutException)
        {
          data.ErrorNumber = (int)WebServiceClientError.Timeout;
          data.Details = ex.ToString();
        }
        else if (ex is AuthenticationException)
        {
          data.ErrorNumber = (int)WebServiceClientError.Authentication;
          data.Details = ex.ToString();
        }
        else
        {
          data.ErrorNumber = (int)WebServiceClientError.Unknown;
          data.Message = ex.Message;
          data.Details = ex.ToString();
        }
      }

      return data;
    }
  }
}
