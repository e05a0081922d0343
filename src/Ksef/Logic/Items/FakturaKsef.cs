using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace KSeF.Logic.Items
{
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [XmlRoot(ElementName = "Faktura", Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", IsNullable = false)]
    public class FakturaKsef
    {
        private TNaglowek naglowekField;

        private FakturaPodmiot1 podmiot1Field;

        private FakturaPodmiot2 podmiot2Field;
        private FakturaPodmiot3[] podmiot3Field;
        private FakturaPodmiotUpowazniony podmiotUpowaznionyField;


        private FakturaFA faField;


        private FakturaStopka stopkaField;

        public TNaglowek Naglowek
        {
            get
            {
                return naglowekField;
            }
            set
            {
                naglowekField = value;
            }
        }

        public FakturaPodmiot1 Podmiot1
        {
            get
            {
                return podmiot1Field;
            }
            set
            {
                podmiot1Field = value;
            }
        }

        public FakturaPodmiot2 Podmiot2
        {
            get
            {
                return podmiot2Field;
            }
            set
            {
                podmiot2Field = value;
            }
        }

        [XmlElement("Podmiot3")]
        public FakturaPodmiot3[] Podmiot3
        {
            get
            {
                return podmiot3Field;
            }
            set
            {
                podmiot3Field = value;
            }
        }

        public FakturaPodmiotUpowazniony PodmiotUpowazniony
        {
            get
            {
                return podmiotUpowaznionyField;
            }
            set
            {
                podmiotUpowaznionyField = value;
            }
        }

        public FakturaFA Fa
        {
            get
            {
                return faField;
            }
            set
            {
                faField = value;
            }
        }

        public FakturaStopka Stopka
        {
            get
            {
                return stopkaField;
            }
            set
            {
                stopkaField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", IsNullable = true)]
    public class TNaglowek
    {

        private TNaglowekKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        private System.DateTime dataWytworzeniaFaField;

        private string systemInfoField;


        public TNaglowekKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        public sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }

        public System.DateTime DataWytworzeniaFa
        {
            get
            {
                return this.dataWytworzeniaFaField;
            }
            set
            {
                this.dataWytworzeniaFaField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string SystemInfo
        {
            get
            {
                return this.systemInfoField;
            }
            set
            {
                this.systemInfoField = value;
            }
        }






        private static XmlSerializer serializer;
        private static XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new XmlSerializer(typeof(TNaglowek));
                }
                return serializer;
            }
        }

        /// <summary>
        ///  Serializes current TNaglowek object into an XML document
        /// </summary>
        /// <returns>string XML value</returns>
        public virtual string Serialize()
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                Serializer.Serialize(memoryStream, this);
                memoryStream.Seek(0, SeekOrigin.Begin);
                streamReader = new StreamReader(memoryStream);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((memoryStream != null))
                {
                    memoryStream.Dispose();
                }
            }
        }
        /// <summary>
        ///  Deserializes an XML document into a TNaglowek object
        /// </summary>
        /// <param name="xml">string XML value</param>
        /// <returns>true if the XML can be deserialized; otherwise, false</returns>
        public static bool Deserialize(string xml, out TNaglowek obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool Deserialize(string xml, out TNaglowek obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }

        public static TNaglowek Deserialize(string xml)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(xml);
                return ((TNaglowek)(Serializer.Deserialize(XmlReader.Create(stringReader))));
            }
            finally
            {
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }

        /// <summary>
        /// Serializes current TNaglowek object into file
        /// </summary>
        /// <param name="fileName">full path of outupt xml file</param>
        /// <param name="exception">output Exception value if failed</param>
        /// <returns>true if can serialize and save into file; otherwise, false</returns>
        public virtual bool SaveToFile(string fileName, out System.Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (System.Exception e)
            {
                exception = e;
                return false;
            }
        }

        public virtual void SaveToFile(string fileName)
        {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally
            {
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads a TNaglowek object from an XML file
        /// </summary>
        /// <param name="fileName">full path of input xml file</param>
        /// <param name="obj">Output TNaglowek object</param>
        /// <param name="exception">output Exception value if deserialize failed</param>
        /// <returns>true if this XmlSerializer can deserialize the object; otherwise, false</returns>
        public static bool LoadFromFile(string fileName, out TNaglowek obj, out System.Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out TNaglowek obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static TNaglowek LoadFromFile(string fileName)
        {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return Deserialize(xmlString);
            }
            finally
            {
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
    }
}
