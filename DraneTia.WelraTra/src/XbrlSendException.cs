using System;

namespace DraneTia.WelraTra
{
	/// <summary>
	/// Represents an exception which can occur when a XBRL cannot be send to the portal.
	/// </summary>
    [Serializable]
	public class XbrlSendException : Exception
	{
		/// <summary>
		/// Initializes a new instance of <see cref="XbrlSendException"/>.
		/// </summary>
		public XbrlSendException()
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="XbrlSendException"/>.
		/// </summary>
		/// <param name="message">The user friendly message for this exception.</param>
		public XbrlSendException(string message) : base(message)
		{
		}

		/// <summary>
		/// Initializes a new instance of <see cref="XbrlSendException"/>.
		/// </summary>
		/// <param name="message">The user friendly message for this exception.</param>
		/// <param name="inner">The inner exception which caused this exception.</param>
		public XbrlSendException(string message, Exception inner) : base(message, inner)
		{
		}
        
        /// <summary>
        /// The serialization constructor lets the exception cross boundaries that use binary
        /// serialization, which the Serializable attribute needs.
        /// </summary>
        protected XbrlSendException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
	}
}
