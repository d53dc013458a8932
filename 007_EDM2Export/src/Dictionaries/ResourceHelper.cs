/*
 * Locates a single embedded manifest resource by name suffix and reads it as a stream, as raw
 * bytes, or as data deserialized from XML, JSON or semicolon-separated CSV. The byte and
 * deserializing readers go through AsStream and dispose the stream and their readers before
 * returning.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using CsvHelper;
using Newtonsoft.Json;

namespace EDM2Export.Dictionaries
{
    public static class ResourceHelper
    {
        /// <summary>
        /// Matches by suffix, so Res4.csv finds a resource named Some.Namespace.Res4.csv; zero or
        /// several matches throw ArgumentException. Without an assembly argument, the assembly of
        /// the method that called AsStream is searched.
        /// </summary>
        public static Stream AsStream(string resourceName, Assembly assemb = null)
        {
            var assembly = assemb ?? Assembly.GetCallingAssembly();
            var filecontainingresource = assembly.GetManifestResourceNames().Where(x => x.EndsWith(resourceName)).ToList();
            if (filecontainingresource.Count > 1)
            {
                throw new ArgumentException(String.Format("There are too many resources with that name to return only one. In Assembly {0}", assembly.FullName));
            }

            if (filecontainingresource.Count == 0)
            {
                throw new ArgumentException(String.Format("There are no resources with that name. In Assembly {0}", assembly.FullName));
            }

            return assembly.GetManifestResourceStream(filecontainingresource[0]);
        }

        public static byte[] AsBytes(string resourceName)
        {
            byte[] buffer = new byte[16 * 1024];
            // The caller's assembly is captured here and passed on, because AsStream called
            // without one would search the assembly containing AsBytes instead.
            Assembly executingAssembly = Assembly.GetCallingAssembly();
            using (var stream = AsStream(resourceName, executingAssembly))
            {
                using (var memstream = new MemoryStream())
                {
                    int read = 0;
                    // Copies in 16 KB chunks until Read returns 0 at the end of the stream.
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        memstream.Write(buffer, 0, read);
                    }
                    return memstream.ToArray();
                }
            }
        }


        /// <summary>
        /// Called without an assembly, AsStream searches the assembly holding ResourceHelper, so
        /// these readers look only at that assembly's resources.
        /// </summary>
        public static T ReadXml<T>(string resourceName)
        {
            using (var stream = AsStream(resourceName))
            {
                var ser = new XmlSerializer(typeof(T));
                return (T)ser.Deserialize(stream);
            }
        }

        public static T ReadJson<T>(string resourceName)
        {
            using (var stream = AsStream(resourceName))
            {
                var ser = new JsonSerializer();

                using (var textReader = new StreamReader(stream))
                {
                    using (var jsonReader = new JsonTextReader(textReader))
                    {
                        return ser.Deserialize<T>(jsonReader);
                    }
                }
            }
        }

        public static T[] ReadCsvArray<T>(string resourceName)
        {
            using (var stream = AsStream(resourceName))
            {
                using (var textReader = new StreamReader(stream))
                {
                    using (var csvReader = new CsvReader(textReader))
                    {
                        csvReader.Configuration.Delimiter = ";";
                        // GetRecords is lazy, so ToArray reads every row before the reader and
                        // stream are disposed; header names are matched to the property names of
                        // T.
                        return csvReader.GetRecords<T>().ToArray();   
                    }
                }
            }
        }
    }
}
