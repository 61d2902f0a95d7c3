/*
 * Exception that both HandleError methods throw for any HTTP status other than 200 or 204,
 * carrying the status or transport error text. It offers the usual constructors, including the
 * protected one that [Serializable] exceptions need to be rebuilt from serialized data.
 */
namespace Galbemex.AutoReport
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class AutoReportException : Exception
    {
        public AutoReportException()
        {
        }

        public AutoReportException( string message ) : base( message )
        {
        }

        public AutoReportException( string message, Exception inner ) : base( message, inner )
        {
        }

        protected AutoReportException( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
        }
    }
}
