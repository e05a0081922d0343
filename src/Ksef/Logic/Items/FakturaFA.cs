using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace KSeF.Logic.Items
{
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFA
    {
        private DateTime p_1Field;

        private string p_1MField;

        private string p_2Field;

        private object itemField;

        private decimal p_13_1Field;

        private decimal p_14_1Field;

        private decimal p_13_2Field;

        private decimal p_14_2Field;

        private decimal p_13_3Field;

        private decimal p_14_3Field;

        private decimal p_13_4Field;

        private decimal p_14_4Field;

        private decimal p_13_5Field;

        private decimal p_14_5Field;

        private decimal p_13_6Field;

        private FakturaFAAdnotacje adnotacjeField;

        private TRodzajFaktury rodzajFakturyField;

        private string nrFaKorygowanyField;

        private sbyte fPField;

        private sbyte tPField;

        private FakturaFAFaWiersze faWierszeField;

        private FakturaFAPlatnosc platnoscField;

        [XmlElement(DataType = "date")]
        public DateTime P_1
        {
            get
            {
                return p_1Field;
            }
            set
            {
                p_1Field = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string P_1M
        {
            get
            {
                return p_1MField;
            }
            set
            {
                p_1MField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string P_2
        {
            get
            {
                return p_2Field;
            }
            set
            {
                p_2Field = value;
            }
        }

        [XmlElement("OkresFa", typeof(FakturaFAOkresFa))]
        [XmlElement("P_6", typeof(DateTime), DataType = "date")]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
            }
        }

        public decimal P_13_1
        {
            get
            {
                return p_13_1Field;
            }
            set
            {
                p_13_1Field = value;
            }
        }

        public decimal P_14_1
        {
            get
            {
                return p_14_1Field;
            }
            set
            {
                p_14_1Field = value;
            }
        }

        public decimal P_13_2
        {
            get
            {
                return p_13_2Field;
            }
            set
            {
                p_13_2Field = value;
            }
        }

        public decimal P_14_2
        {
            get
            {
                return p_14_2Field;
            }
            set
            {
                p_14_2Field = value;
            }
        }

        public decimal P_13_3
        {
            get
            {
                return p_13_3Field;
            }
            set
            {
                p_13_3Field = value;
            }
        }

        public decimal P_14_3
        {
            get
            {
                return p_14_3Field;
            }
            set
            {
                p_14_3Field = value;
            }
        }

        public decimal P_13_4
        {
            get
            {
                return p_13_4Field;
            }
            set
            {
                p_13_4Field = value;
            }
        }

        public decimal P_14_4
        {
            get
            {
                return p_14_4Field;
            }
            set
            {
                p_14_4Field = value;
            }
        }

        public decimal P_13_5
        {
            get
            {
                return p_13_5Field;
            }
            set
            {
                p_13_5Field = value;
            }
        }

        public decimal P_14_5
        {
            get
            {
                return p_14_5Field;
            }
            set
            {
                p_14_5Field = value;
            }
        }

        public decimal P_13_6
        {
            get
            {
                return p_13_6Field;
            }
            set
            {
                p_13_6Field = value;
            }
        }

        public FakturaFAAdnotacje Adnotacje
        {
            get
            {
                return adnotacjeField;
            }
            set
            {
                adnotacjeField = value;
            }
        }

        public TRodzajFaktury RodzajFaktury
        {
            get
            {
                return rodzajFakturyField;
            }
            set
            {
                rodzajFakturyField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string NrFaKorygowany
        {
            get
            {
                return nrFaKorygowanyField;
            }
            set
            {
                nrFaKorygowanyField = value;
            }
        }

        public sbyte FP
        {
            get
            {
                return fPField;
            }
            set
            {
                fPField = value;
            }
        }

        public sbyte TP
        {
            get
            {
                return tPField;
            }
            set
            {
                tPField = value;
            }
        }

        public FakturaFAFaWiersze FaWiersze
        {
            get
            {
                return faWierszeField;
            }
            set
            {
                faWierszeField = value;
            }
        }

        public FakturaFAPlatnosc Platnosc
        {
            get
            {
                return platnoscField;
            }
            set
            {
                platnoscField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFAOkresFa
    {
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFAAdnotacje
    {
        private sbyte p_16Field;

        public sbyte P_16
        {
            get
            {
                return p_16Field;
            }
            set
            {
                p_16Field = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFAFaWiersze
    {
        private FakturaFAFaWierszeFaWiersz[] faWierszField;

        [XmlElement("FaWiersz")]
        public FakturaFAFaWierszeFaWiersz[] FaWiersz
        {
            get
            {
                return faWierszField;
            }
            set
            {
                faWierszField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFAFaWierszeFaWiersz
    {
        private string p_7Field;

        private string p_8AField;

        private decimal p_8BField;

        private decimal p_9AField;

        private decimal p_11Field;

        private TStawkaPodatku p_12Field;

        private TGTU gTUField;

        [XmlElement(DataType = "token")]
        public string P_7
        {
            get
            {
                return p_7Field;
            }
            set
            {
                p_7Field = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string P_8A
        {
            get
            {
                return p_8AField;
            }
            set
            {
                p_8AField = value;
            }
        }

        public decimal P_8B
        {
            get
            {
                return p_8BField;
            }
            set
            {
                p_8BField = value;
            }
        }

        public decimal P_9A
        {
            get
            {
                return p_9AField;
            }
            set
            {
                p_9AField = value;
            }
        }

        public decimal P_11
        {
            get
            {
                return p_11Field;
            }
            set
            {
                p_11Field = value;
            }
        }

        public TStawkaPodatku P_12
        {
            get
            {
                return p_12Field;
            }
            set
            {
                p_12Field = value;
            }
        }

        public TGTU GTU
        {
            get
            {
                return gTUField;
            }
            set
            {
                gTUField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFAPlatnosc
    {
        private object[] itemsField;

        private ItemsChoiceType3[] itemsElementNameField;

        private FakturaFAPlatnoscTerminyPlatnosci[] terminyPlatnosciField;

        private object[] items1Field;

        private TRachunekBankowy[] rachunekBankowyField;

        private TRachunekBankowy[] rachunekBankowyFaktoraField;

        [XmlElement("DataZaplaty", typeof(DateTime), DataType = "date")]
        [XmlElement("Zaplacono", typeof(sbyte))]
        [XmlElement("ZaplataCzesciowa", typeof(sbyte))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType3[] ItemsElementName
        {
            get
            {
                return itemsElementNameField;
            }
            set
            {
                itemsElementNameField = value;
            }
        }

        [XmlElement("TerminyPlatnosci")]
        public FakturaFAPlatnoscTerminyPlatnosci[] TerminyPlatnosci
        {
            get
            {
                return terminyPlatnosciField;
            }
            set
            {
                terminyPlatnosciField = value;
            }
        }

        [XmlElement("FormaPlatnosci", typeof(TFormaPlatnosci))]
        [XmlElement("OpisPlatnosci", typeof(string), DataType = "token")]
        [XmlElement("PlatnoscInna", typeof(sbyte))]
        public object[] Items1
        {
            get
            {
                return items1Field;
            }
            set
            {
                items1Field = value;
            }
        }

        [XmlElement("RachunekBankowy")]
        public TRachunekBankowy[] RachunekBankowy
        {
            get
            {
                return rachunekBankowyField;
            }
            set
            {
                rachunekBankowyField = value;
            }
        }

        [XmlElement("RachunekBankowyFaktora")]
        public TRachunekBankowy[] RachunekBankowyFaktora
        {
            get
            {
                return rachunekBankowyFaktoraField;
            }
            set
            {
                rachunekBankowyFaktoraField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaFAPlatnoscTerminyPlatnosci
    {
        private DateTime terminPlatnosciField;

        [XmlElement(DataType = "date")]
        public DateTime TerminPlatnosci
        {
            get
            {
                return terminPlatnosciField;
            }
            set
            {
                terminPlatnosciField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TRachunekBankowy
    {
        private string[] itemsField;

        private ItemsChoiceType4[] itemsElementNameField;

        [XmlElement("NrRBPL", typeof(string))]
        [XmlElement("NrRBZagr", typeof(string))]
        [XmlElement("SWIFT", typeof(string), DataType = "token")]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType4[] ItemsElementName
        {
            get
            {
                return itemsElementNameField;
            }
            set
            {
                itemsElementNameField = value;
            }
        }
    }
}
