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

    public class TPodmiot2

    {

        [XmlElementAttribute("BrakID", typeof(sbyte))]

        [XmlElementAttribute("KodKraju", typeof(TKodKraju))]

        [XmlElementAttribute("KodUE", typeof(TKodyKrajowUE))]

        [XmlElementAttribute("NIP", typeof(string))]

        [XmlElementAttribute("NrID", typeof(string))]

        [XmlElementAttribute("NrVatUE", typeof(string))]

        [XmlChoiceIdentifierAttribute("ItemsElementName")]

        public object[] Items { get; set; }



        [XmlElementAttribute("ItemsElementName")]

        [XmlIgnoreAttribute()]

        public ItemsChoiceType[] ItemsElementName { get; set; }



        [XmlElementAttribute(DataType = "token")]

        public string Nazwa { get; set; }



        public TPodmiot2()

        {

        }

    }

}
