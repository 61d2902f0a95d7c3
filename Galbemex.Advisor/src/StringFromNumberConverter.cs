using System;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Galbemex.Advisor;

// Reads a string member from a string, number or boolean token, keeping the number's text as sent.
internal sealed class StringFromNumberConverter : JsonConverter<string>
{
	public override string Read(
		ref Utf8JsonReader reader,
		Type typeToConvert,
		JsonSerializerOptions options)
	{
		switch (reader.TokenType)
		{
			case JsonTokenType.Number:
				return System.Text.Encoding.UTF8.GetString(reader.HasValueSequence ? reader.ValueSequence.ToArray() : reader.ValueSpan.ToArray());
			case JsonTokenType.True:
				return "true";
			case JsonTokenType.False:
				return "false";
			default:
				return reader.GetString();
		}
	}

	public override void Write(
		Utf8JsonWriter writer,
		string value,
		JsonSerializerOptions options)
	{
		writer.WriteStringValue(value);
	}
}
