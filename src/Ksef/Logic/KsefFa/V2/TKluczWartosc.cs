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

    public class TKluczWartosc

    {

        [XmlElementAttribute(DataType = "nonNegativeInteger")]

        public string NrWiersza { get; set; }



        [XmlElementAttribute(DataType = "token")]

        public string Klucz { get; set; }



        [XmlElementAttribute(DataType = "token")]

        public string Wartosc { get; set; }



        public TKluczWartosc()

        {

        }

    }

}
