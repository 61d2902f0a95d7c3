using System;
using System.ServiceModel;
using System.Runtime.CompilerServices;
using System.ServiceModel.Security;
using DraneTia.AVWin.SystemUtilities;
using DraneTia.EBanking.ServiceClient;
using DraneTia.Shared.Logging;

namespace DraneTia.EBanking.AVWin;

/// <summary>
/// Contains information about an error that occurred while performing a task in the AVWin.
/// </summary>
public sealed class ErrorData
{
    /// <summary>
    /// This instance is shared by every successful call, so it must never be changed.
    /// </summary>
    internal static ErrorData NoError = new() { Message = string.Empty, Details = string.Empty };

    /// <summary>
    /// Initializes a new instance of the <see cref="ErrorData"/> class.
    /// </summary>
    public ErrorData()
    {
    }

    /// <summary>
    /// Gets the error number of the error that occurred while trying to perform a task in the AVWin.
    /// </summary>
    public ErrorNumber ErrorNumber { get; private set; }

    /// <summary>
    /// Gets the message indicating why an error occurred.
    /// </summary>
    public string Message { get; private set; } = default!;

    /// <summary>
    /// Gets detailed information about the error that occurred.
    /// </summary>
    public string Details { get; private set; } = default!;

    /// <summary>
    /// Formats a stack trace.
    /// </summary>
    /// <param name="ex">The exception to format.</param>
    private static string FormatException(Exception ex)
    {
        return ExceptionFormatter.FormatException(ex, ExceptionDetails.StackTrace);
    }

    /// <summary>
    /// Creates a new instance of the <see cref="ErrorData"/> class.
    /// </summary>
    /// <param name="ex">The exception indicating the type of error that occurred and its details.</param>
    public static ErrorData Create(Exception ex)
    {
        // The error is logged before it is mapped, so every failure is recorded whatever error
        // code it gets.
        ArgumentNullException.ThrowIfNull(ex);

        // Log the exception that occurred (Right before we are handling it).
        MessageLogger.LogError(ex);

        // Message and Details start empty because the host cannot handle null strings. Several
        // cases leave Message empty on purpose.
        ErrorData result = new();
        result.Message = string.Empty;
        result.Details = string.Empty;

        // Switch cases are tried in order, so more specific exception types must come before their
        // base types; for example, FaultException must stay above CommunicationException, its base
        // type.
        switch (ex)
        {
            case InvalidRequestException:
                result.ErrorNumber = ErrorNumber.InvalidAccountOrLicense;
                result.Details = FormatException(ex);
                break;
            case InvalidPasswordException:
                result.ErrorNumber = ErrorNumber.InvalidPassword;
                result.Details = FormatException(ex);
                break;
            case BankOrderValidationException:
                result.ErrorNumber = ErrorNumber.BankOrderInvalid;
                // Validation messages are shown to the user as they are, and no stack trace is
                // attached.
                result.Message = ex.Message;
                break;
            case ServiceException serviceException:
                result.ErrorNumber = ErrorNumber.ServiceError;
                result.Message = serviceException.Message;
                // The service's namespace and fault name are put in front of the trace so the
                // specific fault can be identified.
                result.Details = $"ServiceException: {serviceException.Namespace}/{serviceException.Name}{Environment.NewLine}{FormatException(ex)}";
                break;
            case UnauthorizedAccessException:
                result.ErrorNumber = ErrorNumber.AccessDenied;
                result.Details = FormatException(ex);
                break;
            case SecurityAccessDeniedException:
                result.ErrorNumber = ErrorNumber.AccessDenied;
                result.Details = FormatException(ex);
                break;
            // A fault that none of the earlier cases matched is reported as Unknown rather than as
            // a communication error.
            case FaultException:
                result.ErrorNumber = ErrorNumber.Unknown;
                result.Message = ex.Message;
                result.Details = FormatException(ex);
                break;
            case CommunicationException:
                result.ErrorNumber = ErrorNumber.Communication;
                result.Message = ex.Message;
                result.Details = FormatException(ex);
                break;
            case TimeoutException:
                result.ErrorNumber = ErrorNumber.Timeout;
                result.Details = FormatException(ex);
                break;
            case InvalidCertificateDataException:
                result.ErrorNumber = ErrorNumber.InvalidCertificate;
                result.Details = FormatException(ex);
                break;
            default:
                result.ErrorNumber = ErrorNumber.Unknown;
                result.Message = ex.Message;
                result.Details = FormatException(ex);
                break;
        }

        return result;
    }
}
