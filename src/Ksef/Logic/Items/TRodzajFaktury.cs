using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace KSeF.Logic.Items
{
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", IsNullable = false)]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [Serializable()]
    public enum TRodzajFaktury {
        
        VAT,
        
        KOR,
        
        ZAL,
        
        ROZ,
        
        UPR,
        
        KOR_ZAL,
        
        KOR_ROZ,
    }


}
