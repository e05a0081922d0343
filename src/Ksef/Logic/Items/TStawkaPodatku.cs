using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace KSeF.Logic.Items
{
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", IsNullable = false)]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [Serializable()]
    public enum TStawkaPodatku {
        
        [XmlEnumAttribute("23")]
        Item23,
        
        [XmlEnumAttribute("22")]
        Item22,
        
        [XmlEnumAttribute("8")]
        Item8,
        
        [XmlEnumAttribute("7")]
        Item7,
        
        [XmlEnumAttribute("5")]
        Item5,
        
        [XmlEnumAttribute("4")]
        Item4,
        
        [XmlEnumAttribute("3")]
        Item3,
        
        [XmlEnumAttribute("0")]
        Item0,
        
        zw,
        
        oo,
        
        np,
    }


}
