/*
 * Lets a List<T> property accept a single JSON object or string as well as an array: a lone item
 * is deserialized as T and wrapped in a one-element list, an array is deserialized as the list
 * type, and null stays null. Writing is left to default serialization.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DorsaNor
{
    public class DorsaNorJsonConverter<T> : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Because this returns false, the converter is used only through JsonConverter
            // attributes and is never chosen by type.
            return false;
        }

        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            object obj = reader.TokenType == JsonToken.Null ? null : new object();
            if (reader.TokenType == JsonToken.StartObject ||
                reader.TokenType == JsonToken.String)
            {
                var item = (T)serializer.Deserialize(reader, typeof(T));
                obj = new List<T> { item };
            }
            else if (reader.TokenType == JsonToken.StartArray)
            {
                obj = serializer.Deserialize(reader, objectType);
            }
            return obj;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
