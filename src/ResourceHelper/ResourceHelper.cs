/*
 * Reads resources embedded in an assembly's manifest as text, as a deserialized object, or as an
 * array of lines. Overloads without an Assembly argument find the calling assembly themselves, so
 * the lookup happens in the caller's assembly rather than this library's. A name that matches no
 * manifest entry throws a general Exception that names it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Lib_Common.Shared.ResourceHelper
{
    public static class ResourceHelper
    {
        public static string ReadEmbeddedResourceRawJson(string resourceName)
        {
            // GetCallingAssembly returns the assembly of the method that called this one, so each
            // public entry point must capture it itself.
            Assembly assembly = Assembly.GetCallingAssembly(); // Get the current assembly

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream != null)
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        StringBuilder builder = new StringBuilder();
                        while (!reader.EndOfStream)
                        {
                            builder.AppendLine(reader.ReadLine());
                        }
                        // Reading line by line replaces each line ending with the platform newline
                        // and adds one after the last line. The Replace then unescapes every
                        // backslash-quote pair. Example: the resource text {\"a\":1} comes back as
                        // {"a":1} followed by a newline.
                        return builder.ToString().Replace("\\\"", "\"");
                    }
                }
                else
                {
                    throw new Exception($"Embedded resource '{resourceName}' not found.");
                }
            }
        }

        public static string ReadEmbeddedResourceJson(string resourceName)
        {
            Assembly assembly = Assembly.GetCallingAssembly(); // Get the current assembly
            // The assembly is captured here and passed down, because an inner call would otherwise
            // see this class as its caller.
            return ReadEmbeddedResourceJson(assembly, resourceName);
        }

        public static string ReadEmbeddedResourceJson(Assembly assembly, string resourceName)
        {
            return ReadEmbeddedResourceInternal(assembly, resourceName);
        }

        private static string ReadEmbeddedResourceInternal(Assembly assembly, string resourceName)
        {
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream != null)
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // ReadToEnd returns the content unchanged, unlike
                        // ReadEmbeddedResourceRawJson.
                        return reader.ReadToEnd();
                    }
                }
                else
                {
                    throw new Exception($"Embedded resource '{resourceName}' not found.");
                }
            }
        }

        public static T ReadEmbeddedResourceAsObject<T>(string resourceName)
        {
            Assembly assembly = Assembly.GetCallingAssembly(); // Get the current assembly
            string json = ReadEmbeddedResourceJson(assembly, resourceName);
            // Deserialization errors reach the caller, and a resource holding just null yields
            // default(T).
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string[] ReadEmbeddedResourceCsv(string resourceName)
        {
            Assembly assembly = Assembly.GetCallingAssembly(); // Get the current assembly

            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream != null)
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        List<string> lines = new List<string>();
                        try
                        {
                            string line;
                            // ReadLine strips line terminators, so each element is one line
                            // without its ending. An empty resource gives an empty array, and
                            // fields are not split.
                            while ((line = reader.ReadLine()) != null)
                            {
                                lines.Add(line);
                            }
                        }
                        catch (OutOfMemoryException ex)
                        {
                            // Only an out-of-memory failure is wrapped, with the resource name
                            // added; other read errors propagate unchanged.
                            throw new Exception($"Error reading CSV file from embedded resource '{resourceName}': {ex.Message}", ex);
                        }
                        return lines.ToArray();
                    }
                }
                else
                {
                    throw new Exception($"Embedded resource '{resourceName}' not found.");
                }
            }
        }
    }
}
