/*
 * COM-visible holder of the base address, realm and verifier that PririVoConnectionSettings turns
 * into client configuration.
 */
using System;

using System.Runtime.InteropServices;

namespace Galbemex.pririVo.AVWin
{
    [ComVisible(true)]
    public sealed class ConnectionSettings
    {
        public Uri BaseAddress { get; set; }
        public String Realm { get; set; }
        public String Verifier { get; set; }
    }
}
