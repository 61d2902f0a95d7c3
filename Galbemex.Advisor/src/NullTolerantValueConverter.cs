using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Galbemex.Advisor;

// Reads a JSON value into the value type T, returning default(T) when the token
// is JSON null or an empty string.
internal sealed class NullTolerantValueConverter<T> : JsonConverter<T>
	where T : struct
{
	// Inner serializer with no converters, so deserializing T resolves the CLR type
	// normally (and accepts quoted number strings) without recursing into this
	// converter.
	private static readonly JsonSerializerOptions _builtinOptions = new JsonSerializerOptions
	{
		NumberHandling = JsonNumberHandling.AllowReadingFromString
	};

	/// <summary>
	/// Only these integer types get the decimal fallback below. Other value types go straight to
	/// the built-in deserializer.
	/// </summary>
	private static readonly bool _isIntegerType = typeof(T) == typeof(short)
		|| typeof(T) == typeof(int)
		|| typeof(T) == typeof(long);

	/// <summary>
	/// Returning true makes the serializer call Read for JSON null instead of throwing for the
	/// non-nullable T.
	/// </summary>
	public override bool HandleNull
	{
		get { return true; }
	}

	public override T Read(
		ref Utf8JsonReader reader,
		Type typeToConvert,
		JsonSerializerOptions options)
	{
		if (reader.TokenType == JsonTokenType.Null)
		{
			return default(T);
		}

		if (reader.TokenType == JsonTokenType.String
			&& string.IsNullOrEmpty(reader.GetString()))
		{
			return default(T);
		}

		// TryGetInt64 fails for tokens like 75.0. These are read as decimal and converted, so 75.0
		// becomes 75. A value out of range for T throws OverflowException.
		if (_isIntegerType
			&& reader.TokenType == JsonTokenType.Number
			&& !reader.TryGetInt64(out _))
		{
			// Convert a decimal-formatted number (e.g. 75.0) to the integer type.
			decimal d = reader.GetDecimal();
			return (T)Convert.ChangeType(d, typeof(T), CultureInfo.InvariantCulture);
		}

		return JsonSerializer.Deserialize<T>(ref reader, _builtinOptions);
	}

	public override void Write(
		Utf8JsonWriter writer,
		T value,
		JsonSerializerOptions options)
	{
		// Writes with the built-in options, so output is never affected by the null-to-default
		// reading rules.
		JsonSerializer.Serialize(writer, value, _builtinOptions);
	}
}
