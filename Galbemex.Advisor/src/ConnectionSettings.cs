using System;
using System.Runtime.InteropServices;

namespace Galbemex.Advisor
{
    /// <summary>
    /// This class represents a class containing various connection settings. 
    /// </summary>
    [ComVisible(true)]
    public class ConnectionSettings
    {
        /// <summary>
        /// Gets or sets a <see cref="Uri"/> object containing the base address of URLs used for Advisor web service.
        /// </summary>
        /// <value>The base address of URLs used for Advisor web service.</value>
        public Uri BaseAddress
        {
            // Plain auto-property: no validation, so a null or relative address is accepted here.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the time to wait for the communication to be opened.
        /// </summary>
        /// <value>The time to wait for the communication to be opened.</value>
        /// <remarks>The open timeout value determines how long to wait before raising a <see cref="System.TimeoutException"/> if a communication connection is established.<br />
        /// The default value is one minute. The minimum timeout value is 0.<br /> A value of <see cref="TimeSpan.MaxValue"/> specifies an infinite amount of time. <br />
        /// The timeout must be greater than or equal to zero.<br />
        /// </remarks>
        public TimeSpan OpenTimeout
        {
            // No range check is made in this class; the zero-or-greater rule described above is
            // left to whatever consumes the value.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the time to wait for the communication to be closed. 
        /// </summary>
        /// <value>The time to wait for the communication to be closed.</value>
        /// <remarks>
        /// The close timeout value determines how long to wait before raising a <see cref="System.TimeoutException"/> if a communication connection is closed.<br />
        /// The default value is one minute. The minimum timeout value is 0.<br /> 
        /// A value of <see cref="TimeSpan.MaxValue"/> specifies an infinite amount of time. <br />
        /// The timeout must be greater than or equal to zero.<br />
        /// </remarks>
        public TimeSpan CloseTimeout
        {
            // Stored as given; negative values are not rejected here.
            get;

            set;
        }

        /// <summary>
        /// This property gets or sets the time that is allotted for a send operation to complete.
        /// </summary>
        /// <value>the time that is allotted for a send operation to complete.</value>
        /// <remarks>
        /// The send timeout value determines how long to wait before raising a <see cref="System.TimeoutException"/> if a communication channel is
        /// overflowing is established.<br />
        /// The timeout value is used only during a send or close operation.<br />
        /// The default value is one minute.<br />
        /// The minimum value is 0.<br />
        /// A value of <see cref="TimeSpan.MaxValue"/> specifies an infinite amount of time.<br />
        /// The timeout must be greater than or equal to zero.<br />
        /// </remarks>
        public TimeSpan SendTimeout
        {
            // Stored as given; negative values are not rejected here.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to bypass the proxy server for local addresses.
        /// </summary>
        /// <value>
        /// <c>true</c> if <see cref="ProxyAddress"/> is set; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// If set to <c>false</c> and <see cref="UseDefaultWebProxy"/> is set to <c>false</c>,
        /// or <see cref="ProxyAddress"/> is null, the server will be accessed directly.
        /// </remarks>
        public bool BypassProxyOnLocal
        {
            // Just stores the flag; the rules in the remarks apply only where these settings are
            // consumed.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets an alternative HTTP settings.
        /// </summary>
        /// <value>The HTTP proxy to use with this binding.</value>
        /// <remarks>
        /// If not set, you can use <see cref="UseDefaultWebProxy"/> to let the application settings decide.
        /// Otherwise if this value is not set, no proxy is used. 
        /// </remarks>
        public Uri ProxyAddress
        {
            // A null value means no explicit proxy address.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets a value that indicates whether to automatically detect and use the Internet Explorer proxy settings.
        /// </summary>
        /// <value><c>true</c> if proxy settings should be automatically detected; otherwise, <c>false</c>.</value>
        /// <remarks>
        /// If <see cref="ProxyAddress"/> has been specified, setting this to <c>true</c> will cause an exception to be
        /// thrown once the service is invoked.
        /// </remarks>
        public bool UseDefaultWebProxy
        {
            // The conflict with ProxyAddress described above is not checked when the value is set;
            // it only shows up later, when the service is called.
            get;

            set;
        }

        /// <summary>
        /// Gets or sets the maximum size, in bytes, for a message that can be received on a channel configured by using the binding. 
        /// </summary>
        /// <value>The maximum size, in bytes, for a message that can be received on a channel configured by using the binding. The default value is 2147483647.</value>
        /// <remarks>
        /// The value of the MaxReceivedMessageSize property, type int, must be an integer value greater than 0. 
        /// Because the default value is 65,536, you can receive a quota exhausted SOAP fault. You can avoid the exception by setting the property to 2147483647.
        /// </remarks>
        public int MaxReceivedMessageSize
        {
            // Default of int is 0, which is below the required minimum of 1, so this must be set
            // explicitly before use.
            get;

            // No check is made here that the value is greater than 0.
            set;
        }

        /// <summary>
        /// Gets or sets the maximum size (in bytes) for a buffer used by manager and the channel. 
        /// </summary>
        /// <value>The maximum size, in bytes, for buffers used by manager and the channel to store messages while they processed.  <see cref="MaxBufferSize"/> will auto-increment to be equal to <see cref="MaxReceivedMessageSize"/> if 
        /// <see cref="MaxReceivedMessageSize"/> is larger. </value>
        /// <remarks>
        /// The value of the MaxBufferSize property, type int, must be an integer value greater than 0.<br />If streamed transfer mode is used, MaxBufferSize applies only to the message headers. Because the default value is 65,536, you can receive quota exhausted SOAP faults. You can avoid those by setting the property to 2147483647.
        /// </remarks>
        public int MaxBufferSize { get; set; }
    }
}
