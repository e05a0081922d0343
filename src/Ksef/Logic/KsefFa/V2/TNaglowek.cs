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

    public class TNaglowek

    {

        public TNaglowekKodFormularza KodFormularza { get; set; }



        public sbyte WariantFormularza { get; set; }



        public System.DateTime DataWytworzeniaFa { get; set; }



        [XmlElementAttribute(DataType = "token")]

        public string SystemInfo { get; set; }



        public TNaglowek()

        {

            KodFormularza = new TNaglowekKodFormularza();

        }

    }

}
