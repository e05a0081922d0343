using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace KSeF.Logic.Items
{
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/11/29/11089/")]
    [XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/", IsNullable = false)]
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [Serializable()]
    public enum TGTU {
        
        GTU_01,
        
        GTU_02,
        
        GTU_03,
        
        GTU_04,
        
        GTU_05,
        
        GTU_06,
        
        GTU_07,
        
        GTU_08,
        
        GTU_09,
        
        GTU_10,
        
        GTU_11,
        
        GTU_12,
        
        GTU_13,
    }


}
