using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace KSeF.Logic.Items
{
    [XmlTypeAttribute(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [Serializable()]
    public enum ItemsChoiceType2 {
        
        P_22B,
        
        P_22B1,
        
        P_22B2,
        
        P_22B3,
        
        P_22B4,
        
        P_22BT,
        
        P_22C,
        
        P_22C1,
        
        P_22D,
        
        P_22D1,
    }


}
