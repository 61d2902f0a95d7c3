/*
 * Turns an exception into a numbered error with a message and the exception's full ToString text,
 * for callers that read error codes instead of catching exceptions. The report classes store the
 * result of Create after a failed generation and the shared NoError instance otherwise.
 */
using System;
using System.ServiceModel;
using System.Security.Cryptography;


namespace Galbemex.Digipoort.AVWin
{
  /// <summary>
  /// Callers compare against these fixed numbers; Unknown covers both service faults and
  /// unclassified exceptions.
  /// </summary>
  public enum ErrorNumber
  {
    NoError = 0,
    Communication = 1,
    Timeout = 2,
    DigipoortError = 3,
    CertificateError = 4,
    Unknown = 255
  }


  public sealed class ErrorData
  {
    /// <summary>
    /// Shared instance whose ErrorNumber is the default 0, NoError, with empty strings; the private
    /// setters keep callers from changing it.
    /// </summary>
    internal static ErrorData NoError = new ErrorData { Message = string.Empty, Details = string.Empty };


    public ErrorNumber ErrorNumber { get; private set; }
    public string Message { get; private set; }
    public string Details { get; private set; }


    public static ErrorData Create(Exception ex)
    {
      if (ex == null) throw new ArgumentNullException("ex");

      var data = new ErrorData();
      data.Message = string.Empty;
      data.Details = string.Empty;

      // The order of tests matters: FaultException derives from CommunicationException, so it is
      // checked first or it would be reported as Communication.
      if (ex is DigipoortException)
      {
        data.ErrorNumber = ErrorNumber.DigipoortError;
        data.Message = ex.Message;
        data.Details = FormatException(ex);
      }
      else if (ex is CryptographicException)
      {
        data.ErrorNumber = ErrorNumber.CertificateError;
        data.Message = ex.Message;
        data.Details = FormatException(ex);
      }
      else if (ex is FaultException)
      {
        data.ErrorNumber = ErrorNumber.Unknown;
        data.Message = ex.Message;
        data.Details = FormatException(ex);
      }
      else if (ex is CommunicationException)
      {
        data.ErrorNumber = ErrorNumber.Communication;
        data.Message = ex.Message;
        data.Details = FormatException(ex);
      }
      else if (ex is TimeoutException)
      {
        // A timeout leaves Message empty, so its text appears only in Details.
        data.ErrorNumber = ErrorNumber.Timeout;
        data.Details = FormatException(ex);
      }
      else
      {
        data.ErrorNumber = ErrorNumber.Unknown;
        data.Message = ex.Message;
        data.Details = FormatException(ex);
      }

      return data;
    }


    private static string FormatException(Exception ex)
    {
      return ex.ToString();
    }
  }
}
