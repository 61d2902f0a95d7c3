namespace Galbemex.Advisor.AVWin
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Security;

    /// <summary>
    /// Contains error information.
    /// </summary>
    public sealed class ErrorData
    {
        /// <summary>
        /// One shared instance with ErrorNumber zero and empty Message and Details; every successful
        /// call returns this same object.
        /// </summary>
        internal static ErrorData NoError = new ErrorData { Message = string.Empty, Details = string.Empty };

        /// <summary>
        /// Gets the error number.
        /// </summary>
        public ErrorNumber ErrorNumber { get; private set; }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Gets the details of the exception.
        /// </summary>
        public string Details { get; private set; }

        /// <summary>
        /// Creates an instance of the <see cref="ErrorData"/> class.
        /// </summary>
        /// <param name="ex">An exception.</param>
        /// <returns>An instance of the <see cref="ErrorData"/> class.</returns>
        public static ErrorData Create(Exception ex)
        {
            if (ex == null)
            {
                throw new ArgumentNullException("ex");
            }

            ErrorData errorData = new ErrorData();
            errorData.Message = string.Empty;
            errorData.Details = string.Empty;
            // The order of these checks matters: the more specific types are tested before the
            // broader ones. For example SecurityAccessDeniedException would be reported as
            // Communication if the CommunicationException check came first.
            if (ex is AdvisorException)
            {
                errorData.ErrorNumber = ErrorNumber.AdvisorError;
                errorData.Message = ex.Message;
                errorData.Details = FormatException(ex);
            }
            else if (ex is TimeoutException)
            {
                errorData.ErrorNumber = ErrorNumber.Timeout;
                // Message stays empty for timeouts; only Details carries the exception text.
                errorData.Details = FormatException(ex);
            }
            else if (ex is FaultException)
            {
                // Service faults are reported as Unknown with their message, not as Communication.
                errorData.ErrorNumber = ErrorNumber.Unknown;
                errorData.Message = ex.Message;
                errorData.Details = FormatException(ex);
            }
            else if (ex is SecurityAccessDeniedException)
            {
                errorData.ErrorNumber = ErrorNumber.AccessDenied;
                errorData.Message = ex.Message;
                errorData.Details = FormatException(ex);
            }
            else if (ex is CommunicationException)
            {
                errorData.ErrorNumber = ErrorNumber.Communication;
                errorData.Message = ex.Message;
                errorData.Details = FormatException(ex);
            }
            else
            {
                errorData.ErrorNumber = ErrorNumber.Unknown;
                errorData.Message = ex.Message;
                errorData.Details = FormatException(ex);
            }

            return errorData;
        }

        private static string FormatException(Exception ex)
        {
            // Includes the type, the message, the stack trace and any inner exceptions.
            return ex.ToString();
        }
    }

    /// <summary>
    /// Error numbers for the returned errors.
    /// </summary>
    public enum ErrorNumber
    {
        /// <summary>
        /// Values are fixed numbers that callers compare against, so existing values must not be
        /// renumbered.
        /// </summary>
        NoError = 0,
        Communication = 1,
        Timeout = 2,
        AdvisorError = 3,
        AccessDenied = 4,
        /// <summary>
        /// Used both for unrecognised exceptions and for service faults.
        /// </summary>
        Unknown = 255
    }
}
