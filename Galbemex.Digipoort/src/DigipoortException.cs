using System;
using System.Runtime.Serialization;

namespace Galbemex.Digipoort
{
    /// <summary>
    /// A request the Digipoort services refused, or one that could not be sent.
    /// </summary>
    [Serializable]
    public class DigipoortException : Exception
    {
        public DigipoortException()
        {
        }

        public DigipoortException(string message)
            : base(message)
        {
        }

        public DigipoortException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected DigipoortException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
