/*
 * Exception type for a report that is not valid; it adds no members, only the standard
 * constructors, including the serialization constructor matching the Serializable attribute.
 */
using System;
using System.Runtime.Serialization;

namespace Galbemex.Digipoort.Reports;

[Serializable]
public class DigipoortReportNotValidException : Exception
{
	public DigipoortReportNotValidException()
	{
	}

	public DigipoortReportNotValidException(string message)
		: base(message)
	{
	}

	public DigipoortReportNotValidException(string message, Exception inner)
		: base(message, inner)
	{
	}

	protected DigipoortReportNotValidException(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
}
