using System;
using System.ServiceModel;
using Galbemex.MobileScanner.Authentication;
using System.Security.Authentication;

namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Provides information about an error that occurred.
    /// </summary>
    public sealed class ErrorData
    {
        /// <summary>
        /// Gets the error number that identifies the error that occured.
        /// </summary>
        public ErrorNumber ErrorNumber 
        { 
            get;
            private set; 
        }

        /// <summary>
        /// Gets the error message.
        /// </summary>
        public String Message 
        { 
            get;
            private set; 
        }

        /// <summary>
        /// Gets more details about the error.
        /// </summary>
        public String Details 
        { 
            get;
            private set;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ErrorData"/> class.
        /// </summary>
        /// <param name="ex">The exception that contains the error information.</param>
        /// <exception cref="ArgumentNullException"><paramref name="ex"/> is null.</exception>
        public static ErrorData Create(Exception ex)
        {
            // Create needs an exception to sort, so a null argument is refused rather than
            // reported as Unknown.
            if (ex == null)
            {
                throw new ArgumentNullException("ex");
            }

            ErrorData data = new ErrorData();
            // Defaults to empty strings so interop callers never see null, even for the branches
            // that leave Message unset.
            data.Message = String.Empty;
            data.Details = String.Empty;

            // Order matters: FaultException derives from CommunicationException, so it must be
            // tested before that branch or faults would count as Communication errors.
            if (ex is MobileScannerException)
            {
                data.ErrorNumber = ErrorNumber.MobileScannerError;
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
                // Timeouts and authentication failures keep Message empty and carry the text only
                // in Details.
                data.ErrorNumber = ErrorNumber.Timeout;
                data.Details = FormatException(ex);
            }
            else if (ex is AuthenticationException)
            {
                data.ErrorNumber = ErrorNumber.Authentication;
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

        /// <summary>
        /// Shared instance with ErrorNumber 0 (NoError) and empty Message and Details, so interop
        /// callers never see null.
        /// </summary>
        internal static ErrorData NoError = new ErrorData { Message = String.Empty, Details = String.Empty };
    }
}
