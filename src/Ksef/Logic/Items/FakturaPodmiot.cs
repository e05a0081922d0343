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
    public class FakturaPodmiot1
    {
        private TPodmiot1 daneIdentyfikacyjneField;

        private TAdres adresField;

        private string emailField;

        private string[] telefonField;

        public TPodmiot1 DaneIdentyfikacyjne
        {
            get
            {
                return daneIdentyfikacyjneField;
            }
            set
            {
                daneIdentyfikacyjneField = value;
            }
        }

        public TAdres Adres
        {
            get
            {
                return adresField;
            }
            set
            {
                adresField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Email
        {
            get
            {
                return emailField;
            }
            set
            {
                emailField = value;
            }
        }

        [XmlElement("Telefon", DataType = "token")]
        public string[] Telefon
        {
            get
            {
                return telefonField;
            }
            set
            {
                telefonField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiot2
    {
        private TPodmiot2 daneIdentyfikacyjneField;

        private TAdres adresField;

        private string emailField;

        private string[] telefonField;

        public TPodmiot2 DaneIdentyfikacyjne
        {
            get
            {
                return daneIdentyfikacyjneField;
            }
            set
            {
                daneIdentyfikacyjneField = value;
            }
        }

        public TAdres Adres
        {
            get
            {
                return adresField;
            }
            set
            {
                adresField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Email
        {
            get
            {
                return emailField;
            }
            set
            {
                emailField = value;
            }
        }

        [XmlElement("Telefon", DataType = "token")]
        public string[] Telefon
        {
            get
            {
                return telefonField;
            }
            set
            {
                telefonField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiot3
    {
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class FakturaPodmiotUpowazniony
    {
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TPodmiot1
    {
        private string nIPField;

        private string[] itemsField;

        private ItemsChoiceType[] itemsElementNameField;

        public string NIP
        {
            get
            {
                return nIPField;
            }
            set
            {
                nIPField = value;
            }
        }

        [XmlElement("ImiePierwsze", DataType = "token")]
        [XmlElement("Nazwisko", DataType = "token")]
        [XmlElement("PelnaNazwa", DataType = "token")]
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
        public ItemsChoiceType[] ItemsElementName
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TPodmiot2
    {
        private object itemField;

        private ItemChoiceType itemElementNameField;

        private string[] itemsField;

        private ItemsChoiceType1[] itemsElementNameField;

        [XmlElement("BrakID", typeof(sbyte))]
        [XmlElement("NIP", typeof(string))]
        [XmlElement("NrID", typeof(string), DataType = "token")]
        [XmlChoiceIdentifier("ItemElementName")]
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

        [XmlIgnore]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return itemElementNameField;
            }
            set
            {
                itemElementNameField = value;
            }
        }

        [XmlElement("ImiePierwsze", DataType = "token")]
        [XmlElement("Nazwisko", DataType = "token")]
        [XmlElement("PelnaNazwa", DataType = "token")]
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
        public ItemsChoiceType1[] ItemsElementName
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

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TAdres
    {
        private object itemField;

        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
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
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TAdresPolski
    {
        private string powiatField;

        private string gminaField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        private string miejscowoscField;

        private string kodPocztowyField;

        private string pocztaField;

        [XmlElement(DataType = "token")]
        public string Powiat
        {
            get
            {
                return powiatField;
            }
            set
            {
                powiatField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Gmina
        {
            get
            {
                return gminaField;
            }
            set
            {
                gminaField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Ulica
        {
            get
            {
                return ulicaField;
            }
            set
            {
                ulicaField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string NrDomu
        {
            get
            {
                return nrDomuField;
            }
            set
            {
                nrDomuField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string NrLokalu
        {
            get
            {
                return nrLokaluField;
            }
            set
            {
                nrLokaluField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Miejscowosc
        {
            get
            {
                return miejscowoscField;
            }
            set
            {
                miejscowoscField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string KodPocztowy
        {
            get
            {
                return kodPocztowyField;
            }
            set
            {
                kodPocztowyField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Poczta
        {
            get
            {
                return pocztaField;
            }
            set
            {
                pocztaField = value;
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/11/29/11089/")]
    public class TAdresZagraniczny
    {
        private string kodPocztowyField;

        private string miejscowoscField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        [XmlElement(DataType = "token")]
        public string KodPocztowy
        {
            get
            {
                return kodPocztowyField;
            }
            set
            {
                kodPocztowyField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Miejscowosc
        {
            get
            {
                return miejscowoscField;
            }
            set
            {
                miejscowoscField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Ulica
        {
            get
            {
                return ulicaField;
            }
            set
            {
                ulicaField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string NrDomu
        {
            get
            {
                return nrDomuField;
            }
            set
            {
                nrDomuField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string NrLokalu
        {
            get
            {
                return nrLokaluField;
            }
            set
            {
                nrLokaluField = value;
            }
        }
    }
}
