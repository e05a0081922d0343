using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace KSeF.Logic.Items
{
    [XmlTypeAttribute(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [Serializable()]
    public enum ItemsChoiceType4 {
        
        NrRBPL,
        
        NrRBZagr,
        
        SWIFT,
    }


}
