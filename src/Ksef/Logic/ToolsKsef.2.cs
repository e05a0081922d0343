/*
 * Turns XML text or a stream into FakturaKsef objects through XmlSerializer without throwing on
 * bad XML.
 */
using KSeF.Logic.Items;
using System;
using System.IO;
using System.Xml.Serialization;

namespace KSeF.Logic
{
    public static class ToolsKsef
    {
        public static T DeserializeXmlString<T>(string sourceXML) where T : class
        {
            var serializer = new XmlSerializer(typeof(T));
            T result;

            // Null or empty input yields a new empty instance instead of an exception.
            if (string.IsNullOrEmpty(sourceXML))
                return (T)Activator.CreateInstance(typeof(T));

            try
            {
                using (TextReader reader = new StringReader(sourceXML))
                {
                    result = (T)serializer.Deserialize(reader);
                }
            }
            catch
            {
                // Any parse failure also falls back to an empty instance, so callers cannot tell
                // malformed XML from empty input by the result alone.
                result = (T)Activator.CreateInstance(typeof(T));
            }

            return result;
        }

        public static FakturaKsef StreamToFaktura(this Stream stream)
        {
            var reader = new StreamReader(stream);
            return DeserializeXmlString<FakturaKsef>(reader.ReadToEnd());
        }

        public static FakturaKsef XmlToFakturaKsefV1(string xml)
        {
            return DeserializeXmlString<FakturaKsef>(xml);
        }
    }
}
