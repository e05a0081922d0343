using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Diagnostics;

using System.Xml.Serialization;



namespace Ksef.Logic.KsefFa.V2
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]

    [Serializable()]

    [DebuggerStepThrough()]

    [DesignerCategory("code")]

    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/")]

    [XmlRoot(ElementName = "Faktura", Namespace = "http://crd.gov.pl/wzor/2023/06/29/12648/", IsNullable = false)]

    public class FakturaKsef

    {

        public TNaglowek Naglowek { get; set; }



        public FakturaPodmiot1 Podmiot1 { get; set; }



        public FakturaPodmiot2 Podmiot2 { get; set; }



        [XmlElement("Podmiot3")]

        public List<FakturaPodmiot3> Podmiot3 { get; set; }



        public FakturaPodmiotUpowazniony PodmiotUpowazniony { get; set; }



        public FakturaFA Fa { get; set; }



        public FakturaStopka Stopka { get; set; }



        public FakturaKsef()

        {

            Stopka = new FakturaStopka();

            Fa = new FakturaFA();

            PodmiotUpowazniony = new FakturaPodmiotUpowazniony();

            Podmiot3 = new List<FakturaPodmiot3>();

            Podmiot2 = new FakturaPodmiot2();

            Podmiot1 = new FakturaPodmiot1();

            Naglowek = new TNaglowek();

        }

    }

}
