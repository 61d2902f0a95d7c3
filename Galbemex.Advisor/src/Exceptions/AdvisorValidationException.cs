/*
 * Derives directly from Exception, not AdvisorException, so a handler that catches only
 * AdvisorException will not catch this type.
 */
using System;

namespace Galbemex.Advisor.Exceptions
{
	[Serializable]
	public class AdvisorValidationException : Exception
	{
		public AdvisorValidationException() { }
		public AdvisorValidationException(string message) : base(message) { }
		public AdvisorValidationException(string message, Exception inner) : base(message, inner) { }
		protected AdvisorValidationException(
		  System.Runtime.Serialization.SerializationInfo info,
		  System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
