/*
 * Lets a string-array property accept either a JSON string or a JSON array of strings, and writes
 * it back in the more compact form. For example, ["a"] is written as "a" and reads back as ["a"].
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lib_Common.Shared.Extensions
{
    public class SingleOrArrayConverter : JsonConverter<string[]>
    {
        public override string[] ReadJson(JsonReader reader, Type objectType, string[] existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Handle array case
            if (reader.TokenType == JsonToken.StartArray)
            {
                var list = new List<string>();
                // Reading stops at the closing bracket, leaving the reader on EndArray, as the
                // serializer expects when a converter returns.
                while (reader != null && reader.Read())
                {
                    if (reader.TokenType == JsonToken.EndArray)
                        break;

                    // Non-string elements such as numbers or nulls are skipped, so ["a", 1] reads
                    // as ["a"].
                    if (reader.TokenType == JsonToken.String)
                        list.Add(reader?.Value?.ToString() ?? String.Empty);
                }
                return list.ToArray();
            }
            // Handle single string case
            else if (reader.TokenType == JsonToken.String)
            {
                return new[] { reader?.Value?.ToString() ?? String.Empty };
            }

            // Any other token is logged to the console and yields an empty array instead of
            // throwing.
            Console.WriteLine(
                $$"""
                Unexpected token type: {{reader.TokenType}}
                """);

            return Array.Empty<string>();
        }

        public override void WriteJson(JsonWriter writer, string[] value, JsonSerializer serializer)
        {
            // Null and empty arrays both serialize as JSON null, so the difference between them is
            // lost on output.
            if (value == null || value.Length == 0)
            {
                writer.WriteNull();
                return;
            }

            // If the array has just one element, write it as a single string
            if (value.Length == 1)
            {
                writer.WriteValue(value[0]);
                return;
            }

            // For arrays with more than one element, write the standard JSON array
            writer.WriteStartArray();
            foreach (var item in value)
            {
                writer.WriteValue(item);
            }
            writer.WriteEndArray();
        }
    }
}
