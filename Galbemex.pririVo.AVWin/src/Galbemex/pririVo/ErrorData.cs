/*
 * Turns an exception into a fixed record of number, message and details. An
 * EConnectClientException is reported as PririVoError with its own message and details. Any other
 * exception is Unknown, with its message and details formatted by ExceptionFormatter using the
 * AddSensitiveInfo option.
 */
using EConnectApi;
using System;

using DraneTia.Shared.Logging;

namespace Galbemex.pririVo
{
    public sealed class ErrorData
    {
        /// <summary>
        /// Shared instance whose Message and Details are empty strings, as Create starts both.
        /// </summary>
        internal static ErrorData NoError = new ErrorData { Message = String.Empty, Details = String.Empty };

        public static ErrorData Create(Exception ex)
        {
            if (ex == null)
            {
                throw new ArgumentNullException(nameof(ex));
            }

            var errorData = new ErrorData();
            errorData.Message = String.Empty;
            errorData.Details = String.Empty;

            // A subclass of EConnectClientException also takes this branch.
            if (ex is EConnectClientException)
            {
                var exception = (EConnectClientException)ex;

                errorData.ErrorNumber = ErrorNumber.PririVoError;
                errorData.Message = exception.Message;
                errorData.Details = exception.Details;
            }
            else
            {
                errorData.ErrorNumber = ErrorNumber.Unknown;
                errorData.Message = ex.Message;
                errorData.Details = FormatException(ex);
            }

            return errorData;
        }

        private static String FormatException(Exception ex)
        {
            return ExceptionFormatter.FormatException(ex, ExceptionDetails.AddSensitiveInfo);
        }

        /// <summary>
        /// Setters are private, so values are fixed once Create or the NoError initializer has set
        /// them. NoError keeps the enum's default ErrorNumber.
        /// </summary>
        public ErrorNumber ErrorNumber { get; private set; }
        public String Message { get; private set; }
        public String Details { get; private set; }
    }
}
