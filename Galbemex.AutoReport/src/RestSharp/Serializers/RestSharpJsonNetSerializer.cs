namespace RestSharp.Serializers
{
    using System;
    using System.Globalization;
    using System.IO;
    using Newtonsoft.Json;

    /// <summary>
    /// Default JSON serializer for request bodies
    /// Doesn't currently use the SerializeAs attribute, defers to Newtonsoft's attributes
    /// </summary>
    public class RestSharpJsonNetSerializer : ISerializer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RestSharpJsonNetSerializer" /> class.
        /// Default serializer
        /// </summary>
        public RestSharpJsonNetSerializer()
        {
            this.ContentType = "application/json";
            // Null and default values are always written, so the receiver sees every property.
            this._serializer = new JsonSerializer
            {
                MissingMemberHandling = MissingMemberHandling.Ignore,
                NullValueHandling = NullValueHandling.Include,
                DefaultValueHandling = DefaultValueHandling.Include
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RestSharpJsonNetSerializer" /> class.
        /// Serializer with overload for allowing custom Json.NET settings
        /// </summary>
        public RestSharpJsonNetSerializer(JsonSerializer serializer)
        {
            this.ContentType = "application/json";
            this._serializer = serializer;
        }

        /// <summary>
        /// Serialize the object as JSON
        /// </summary>
        /// <param name="obj">Object to serialize</param>
        /// <returns>JSON as String</returns>
        public string Serialize(object obj)
        {
            // Invariant culture keeps number and date text independent of the machine locale.
            using (var stringWriter = new StringWriter(CultureInfo.InvariantCulture))
            {
                var jsonTextWriter = new JsonTextWriter(stringWriter);
                // Indented output makes the body larger but easier to read in logs.
                jsonTextWriter.Formatting = Formatting.Indented;
                jsonTextWriter.QuoteChar = '"';

                this._serializer.Serialize(jsonTextWriter, obj);

                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Unused for JSON Serialization
        /// </summary>
        public string DateFormat { get; set; }

        /// <summary>
        /// Unused for JSON Serialization
        /// </summary>
        public string RootElement { get; set; }

        /// <summary>
        /// Unused for JSON Serialization
        /// </summary>
        public string Namespace { get; set; }

        /// <summary>
        /// Content type for serialized content
        /// </summary>
        public string ContentType { get; set; }

        private readonly JsonSerializer _serializer;
    }
}
