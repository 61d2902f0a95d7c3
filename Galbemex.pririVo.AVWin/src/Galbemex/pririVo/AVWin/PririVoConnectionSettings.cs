/*
 * Adapts ConnectionSettings to the EConnectClientConfigBase configuration. It derives three
 * endpoints from the base address and copies the realm and verifier.
 */
using System;

using EConnectApi;

namespace Galbemex.pririVo.AVWin
{
    internal sealed class PririVoConnectionSettings : EConnectClientConfigBase
    {
        public PririVoConnectionSettings(ConnectionSettings connectionSettings)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException(nameof(connectionSettings));
            }

            // Relative resolution drops the last path segment unless the base ends with a slash. A
            // base ending in /app/ gives .../app/api/requesttoken, while one ending in /app gives
            // .../api/requesttoken. A null BaseAddress throws.
            this.RequestTokenEndpoint = new Uri(connectionSettings.BaseAddress, "api/requesttoken").ToString();
            this.AccessTokenEndpoint = new Uri(connectionSettings.BaseAddress, "api/accesstoken").ToString();
            this.AccessResourceEndpoint = new Uri(connectionSettings.BaseAddress, "api/accessresource").ToString();
            this.Realm = connectionSettings.Realm;
            this.Verifier = connectionSettings.Verifier;
        }
    }
}
