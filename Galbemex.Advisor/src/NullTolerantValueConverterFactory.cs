using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Galbemex.Advisor;

// Gives every non-nullable value type a NullTolerantValueConverter<T>, so JSON null or ""
// read into such a member becomes its default value.
internal sealed class NullTolerantValueConverterFactory : JsonConverterFactory
{
	public override bool CanConvert(Type typeToConvert)
	{
		return typeToConvert.IsValueType && Nullable.GetUnderlyingType(typeToConvert) == null;
	}

	public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
	{
		return (JsonConverter)Activator.CreateInstance(typeof(NullTolerantValueConverter<>).MakeGenericType(typeToConvert));
	}
}
