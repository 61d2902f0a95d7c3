using System;

namespace Galbemex.MobileScanner
{
    /// <summary>
    /// An error reported by the mobile scanner services that is neither a communication, timeout
    /// nor authentication failure.
    /// </summary>
    [Serializable]
    public class MobileScannerException : Exception
    {
        public MobileScannerException(String message)
            : base(message)
        {
        }
    }
}
