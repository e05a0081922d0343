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

    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]

    public class TNaglowekKodFormularza

    {

        [XmlAttributeAttribute()]

        public string kodSystemowy { get; set; }



        [XmlAttributeAttribute()]

        public string wersjaSchemy { get; set; }



        [XmlTextAttribute()]

        public TKodFormularza Value { get; set; }



        public TNaglowekKodFormularza()

        {

            kodSystemowy = "FA (2)";

            wersjaSchemy = "1-0E";

        }

    }

}
