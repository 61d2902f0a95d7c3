namespace Galbemex.AuditFile
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;

    /// <summary>
    /// Wraps all audit file exceptions, all exceptions will derive from this exception.
    /// </summary>
    [Serializable]
    public class AuditFileException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuditFileException"/> class.
        /// </summary>
        public AuditFileException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditFileException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public AuditFileException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditFileException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public AuditFileException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditFileException"/> class.
        /// </summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected AuditFileException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
