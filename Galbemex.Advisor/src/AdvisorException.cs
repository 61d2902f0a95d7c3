/*
 * Declares a serializable exception type for this library; each constructor only forwards its
 * arguments to Exception, and the protected one restores state during deserialization.
 */
using System;
using System.Runtime.Serialization;


namespace Galbemex.Advisor
{
    [Serializable]
    public class AdvisorException : Exception
    {
        public AdvisorException()
        {
        }


        public AdvisorException(string message)
            : base(message)
        {
        }


        public AdvisorException(string message, Exception inner)
            : base(message, inner)
        {
        }


        protected AdvisorException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context)
        {
        }
    }
}
