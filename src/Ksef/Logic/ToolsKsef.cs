/*
 * Shared helpers for invoice XML. They deserialize strings and streams into typed objects, turn
 * VAT rates into decimal fractions, and choose a converter by schema version. They also convert
 * the stored XML to and from UTF-16 bytes. The byte helpers pair with FakturaConverter, which
 * saves the raw response through ToByteArray. ToFakturaObject then reverses that and always parses
 * with the V2 converter.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;



using Ksef.Logic.FakturaItems;

using KSeF.Logic.FakturaItems;

using Ksef.Logic.Interfaces;

using Ksef.Logic.KsefFa.V1;



namespace Ksef.Logic

{



    public static class ToolsKsef

    {



        /// <summary>
        /// A null or empty string does not deserialize anything; it returns a new T, which needs a
        /// public parameterless constructor. Any deserialization error is rethrown as a plain
        /// Exception with a fixed message.
        /// </summary>
        public static T DeserializeXmlString<T>(string sourceXML)

                    where T : class

        {

            XmlSerializer serializer = new XmlSerializer(typeof(T));

            if (string.IsNullOrEmpty(sourceXML))

            {

                return (T)Activator.CreateInstance(typeof(T));

            }



            try

            {

                using (TextReader reader = new StringReader(sourceXML))
                {
                    return (T)serializer.Deserialize(reader);
                }

            }

            catch

            {

                throw new Exception("Brak serializacji dokumentu XML");

            }

        }





        public static T StreamToFaktura<T>(this Stream stream)

                    where T : class

        {

            // The stream is read from its current position to the end. StreamReader detects a
            // byte-order mark and otherwise reads UTF-8.
            string sourceXML = new StreamReader(stream).ReadToEnd();



            return DeserializeXmlString<T>(sourceXML);

        }



        public static T XmlToFakturaKsef<T>(string xml)

                    where T : class

        {

            return DeserializeXmlString<T>(xml);

        }



        /// <summary>
        /// Returns the rate as a fraction, for example Vat23 gives 0.23m. Vat0, ZW, NP and any
        /// value not listed give 0.
        /// </summary>
        public static decimal StawkaVat2Decimal(this StawkaVat s)

        {

            switch (s)

            {

                case StawkaVat.Vat23:

                    return 0.23m;

                case StawkaVat.Vat7:

                    return 0.07m;

                case StawkaVat.Vat8:

                    return 0.08m;

                case StawkaVat.Vat5:

                    return 0.05m;

                case StawkaVat.Vat3:

                    return 0.03m;

                case StawkaVat.Vat0:

                case StawkaVat.ZW:

                case StawkaVat.NP:

                default:

                    return 0;

            }

        }



        public static Faktura GetFaktura(this string xml, string nrRef, SchemaVersion v)

        {

            IFakturaConverter converter = null;



            switch (v)

            {

                case SchemaVersion.V1:

                    converter = new KsefFa.V1.FakturaConverter();

                    break;

                case SchemaVersion.V2:

                    converter = new KsefFa.V2.FakturaConverter();

                    break;

            }



            // A version that matches no case leaves the converter null and raises an exception
            // naming the version.
            if (converter == null)

            {

                throw new Exception(string.Format("Brak schemy dla wersji {0}", v));

            }



            return converter.GetFaktura(xml, nrRef);

        }



        public static byte[] ToByteArray(this string response)

        {

            // Encoding.Unicode is UTF-16 little-endian, so each char takes two bytes. ToKsefXml
            // must use the same encoding to read the bytes back.
            return Encoding.Unicode.GetBytes(response);

        }



        public static string ToKsefXml(this byte[] bytes)

        {

            return Encoding.Unicode.GetString(bytes);

        }



        public static Faktura ToFakturaObject(this byte[] bytes, string ksefRefId)

        {

            return bytes.ToKsefXml().GetFaktura(ksefRefId, SchemaVersion.V2);

        }

    }



}
