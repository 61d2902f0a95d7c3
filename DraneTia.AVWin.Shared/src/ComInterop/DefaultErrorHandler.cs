/*
 * Maps any exception to an ErrorData marked as a general error, carrying the exception's message
 * and its full ToString text as details.
 */
using System;

namespace DraneTia.AVWin.Shared.ComInterop
{
  public class DefaultErrorHandler : IErrorHandler
  {
    public ErrorData HandleException(Exception ex)
    {
      if (ex == null)
      {
        throw new ArgumentNullException(nameof(ex));
      }

      return new ErrorData
      {
        ErrorNumber = (int)DefaultError.GeneralError,
        Message = ex.Message,
        Details = ex.ToString()
      };
    }
  }
}
