using System;

using System.CodeDom.Compiler;

using System.ComponentModel;

using System.Diagnostics;

using System.Xml.Serialization;



namespace Ksef.Logic.KsefFa.V2
{

    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]

    [SerializableAttribute()]

    [DebuggerStepThroughAttribute()]

    [DesignerCategoryAttribute("code")]

    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]

    public class TRachunekBankowy

    {

        public string NrRB { get; set; }



        public string SWIFT { get; set; }



        public TRachunekWlasnyBanku RachunekWlasnyBanku { get; set; }



        [XmlElementAttribute(DataType = "token")]

        public string NazwaBanku { get; set; }



        [XmlElementAttribute(DataType = "token")]

        public string OpisRachunku { get; set; }



        public TRachunekBankowy()

        {

        }

    }

}
