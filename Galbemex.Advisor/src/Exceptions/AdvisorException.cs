/*
 * Thrown by AdvisorClient for every non-success HTTP status. Its message comes from the response
 * body, the reason phrase, or a fixed resource text.
 */
using System;

namespace Galbemex.Advisor.Exceptions
{
	[Serializable]
	public class AdvisorException : Exception
	{
		public AdvisorException() { }
		public AdvisorException(string message) : base(message) { }
		public AdvisorException(string message, Exception inner) : base(message, inner) { }
		protected AdvisorException(
		  System.Runtime.Serialization.SerializationInfo info,
		  System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
