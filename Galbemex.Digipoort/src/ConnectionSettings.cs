using System;
using System.Collections.Generic;

namespace Galbemex.Digipoort
{
    /// <summary>
    /// The settings of a connection to the Digipoort services, one property per application
    /// setting and named as the setting.
    /// </summary>
    public class ConnectionSettings
    {
        public IList<Uri> BaseAddresses { get; set; }

        public TimeSpan OpenTimeout { get; set; }

        public TimeSpan SendTimeout { get; set; }

        public TimeSpan CloseTimeout { get; set; }

        public Uri ProxyAddress { get; set; }

        public bool BypassProxyOnLocal { get; set; }

        public bool UseDefaultWebProxy { get; set; }

        public string AuthorizationAddress { get; set; }

        public string DnsIdentity { get; set; }

        public int MaxReceivedMessageSize { get; set; }
    }
}
