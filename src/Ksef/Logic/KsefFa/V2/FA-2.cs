using System.Xml.Serialization;

namespace Ksef.Logic.KsefFa.V2 {
    /// <summary>
    /// Dane identyfikujące i adresowe podatnika
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot1 {
        
        private TKodyKrajowUE prefiksPodatnikaField;
        
        private string nrEORIField;
        
        private TPodmiot1 daneIdentyfikacyjneField;
        
        private TAdres adresField;
        
        private FakturaPodmiot1AdresKoresp adresKorespField;
        
        private System.Collections.Generic.List<FakturaPodmiot1DaneKontaktowe> daneKontaktoweField;
        
        private TStatusInfoPodatnika statusInfoPodatnikaField;

        public TKodyKrajowUE PrefiksPodatnika {
            get {
                return this.prefiksPodatnikaField;
            }
            set {
                this.prefiksPodatnikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrEORI {
            get {
                return this.nrEORIField;
            }
            set {
                this.nrEORIField = value;
            }
        }
        
        public TPodmiot1 DaneIdentyfikacyjne {
            get {
                return this.daneIdentyfikacyjneField;
            }
            set {
                this.daneIdentyfikacyjneField = value;
            }
        }
        
        public TAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public FakturaPodmiot1AdresKoresp AdresKoresp {
            get {
                return this.adresKorespField;
            }
            set {
                this.adresKorespField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe")]
        public System.Collections.Generic.List<FakturaPodmiot1DaneKontaktowe> DaneKontaktowe {
            get {
                return this.daneKontaktoweField;
            }
            set {
                this.daneKontaktoweField = value;
            }
        }
        
        public TStatusInfoPodatnika StatusInfoPodatnika {
            get {
                return this.statusInfoPodatnikaField;
            }
            set {
                this.statusInfoPodatnikaField = value;
            }
        }
        
        public FakturaPodmiot1() {
            this.daneKontaktoweField = new System.Collections.Generic.List<FakturaPodmiot1DaneKontaktowe>();
            this.adresKorespField = new FakturaPodmiot1AdresKoresp();
            this.adresField = new TAdres();
            this.daneIdentyfikacyjneField = new TPodmiot1();
            this.prefiksPodatnikaField = TKodyKrajowUE.PL;
        }
    }

    /// <summary>
    /// Dane kontaktowe podatnika
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot1DaneKontaktowe {
        /// <summary>
        /// Adres poczty elektronicznej
        /// </summary>
        private string emailField;
        
        /// <summary>
        /// Numer telefonu
        /// </summary>
        private string telefonField;
        
        /// <summary>
        /// Adres poczty elektronicznej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <summary>
        /// Numer telefonu
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
    }

    /// <summary>
    /// Dane identyfikujące i adresowe nabywcy
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot2 {
        
        private string nrEORIField;
        
        private TPodmiot2 daneIdentyfikacyjneField;
        
        private TAdres adresField;
        
        private TAdres adresKorespField;
        
        private System.Collections.Generic.List<FakturaPodmiot2DaneKontaktowe> daneKontaktoweField;
        
        private string nrKlientaField;
        
        private string iDNabywcyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrEORI {
            get {
                return this.nrEORIField;
            }
            set {
                this.nrEORIField = value;
            }
        }
        
        public TPodmiot2 DaneIdentyfikacyjne {
            get {
                return this.daneIdentyfikacyjneField;
            }
            set {
                this.daneIdentyfikacyjneField = value;
            }
        }
        
        public TAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public TAdres AdresKoresp {
            get {
                return this.adresKorespField;
            }
            set {
                this.adresKorespField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe")]
        public System.Collections.Generic.List<FakturaPodmiot2DaneKontaktowe> DaneKontaktowe {
            get {
                return this.daneKontaktoweField;
            }
            set {
                this.daneKontaktoweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrKlienta {
            get {
                return this.nrKlientaField;
            }
            set {
                this.nrKlientaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IDNabywcy {
            get {
                return this.iDNabywcyField;
            }
            set {
                this.iDNabywcyField = value;
            }
        }
        
        public FakturaPodmiot2() {
            this.daneKontaktoweField = new System.Collections.Generic.List<FakturaPodmiot2DaneKontaktowe>();
            this.adresKorespField = new TAdres();
            this.adresField = new TAdres();
            this.daneIdentyfikacyjneField = new TPodmiot2();
        }
    }

    /// <summary>
    /// Dane kontaktowe nabywcy
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot2DaneKontaktowe {
        /// <summary>
        /// Adres poczty elektronicznej
        /// </summary>
        private string emailField;
        
        /// <summary>
        /// Numer telefonu
        /// </summary>
        private string telefonField;
        
        /// <summary>
        /// Adres poczty elektronicznej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <summary>
        /// Numer telefonu
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
    }

    /// <summary>
    /// Dane dodatkowego podmiotu/-ów uczestniczącego/-ych w obrocie
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot3 {
        
        private string iDNabywcyField;
        
        private string nrEORIField;
        
        private TPodmiot3 daneIdentyfikacyjneField;
        
        private TAdres adresField;
        
        private TAdres adresKorespField;
        
        private System.Collections.Generic.List<FakturaPodmiot3DaneKontaktowe> daneKontaktoweField;
        
        private System.Collections.Generic.List<object> itemsField;
        
        private decimal udzialField;
        
        private string nrKlientaField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IDNabywcy {
            get {
                return this.iDNabywcyField;
            }
            set {
                this.iDNabywcyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrEORI {
            get {
                return this.nrEORIField;
            }
            set {
                this.nrEORIField = value;
            }
        }
        
        public TPodmiot3 DaneIdentyfikacyjne {
            get {
                return this.daneIdentyfikacyjneField;
            }
            set {
                this.daneIdentyfikacyjneField = value;
            }
        }
        
        public TAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public TAdres AdresKoresp {
            get {
                return this.adresKorespField;
            }
            set {
                this.adresKorespField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe")]
        public System.Collections.Generic.List<FakturaPodmiot3DaneKontaktowe> DaneKontaktowe {
            get {
                return this.daneKontaktoweField;
            }
            set {
                this.daneKontaktoweField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpisRoli", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("Rola", typeof(TRolaPodmiotu3))]
        [System.Xml.Serialization.XmlElementAttribute("RolaInna", typeof(sbyte))]
        public System.Collections.Generic.List<object> Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public decimal Udzial {
            get {
                return this.udzialField;
            }
            set {
                this.udzialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrKlienta {
            get {
                return this.nrKlientaField;
            }
            set {
                this.nrKlientaField = value;
            }
        }
        
        public FakturaPodmiot3() {
            this.itemsField = new System.Collections.Generic.List<object>();
            this.daneKontaktoweField = new System.Collections.Generic.List<FakturaPodmiot3DaneKontaktowe>();
            this.adresKorespField = new TAdres();
            this.adresField = new TAdres();
            this.daneIdentyfikacyjneField = new TPodmiot3();
        }
    }

    /// <summary>
    /// Dane kontaktowe osoby lub podmiotu.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot3DaneKontaktowe {
        /// <summary>
        /// Adres poczty elektronicznej
        /// </summary>
        private string emailField;
        
        /// <summary>
        /// Numer telefonu
        /// </summary>
        private string telefonField;
        
        /// <summary>
        /// Adres poczty elektronicznej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <summary>
        /// Numer telefonu
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
    }

    /// <summary>
    /// Dane identyfikujące i adresowe strony upoważnionej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiotUpowazniony {
        
        private string nrEORIField;
        
        private TPodmiot1 daneIdentyfikacyjneField;
        
        private TAdres adresField;
        
        private TAdres adresKorespField;
        
        private System.Collections.Generic.List<FakturaPodmiotUpowaznionyDaneKontaktowe> daneKontaktoweField;
        
        private TRolaPodmiotuUpowaznionego rolaPUField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrEORI {
            get {
                return this.nrEORIField;
            }
            set {
                this.nrEORIField = value;
            }
        }
        
        public TPodmiot1 DaneIdentyfikacyjne {
            get {
                return this.daneIdentyfikacyjneField;
            }
            set {
                this.daneIdentyfikacyjneField = value;
            }
        }
        
        public TAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public TAdres AdresKoresp {
            get {
                return this.adresKorespField;
            }
            set {
                this.adresKorespField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneKontaktowe")]
        public System.Collections.Generic.List<FakturaPodmiotUpowaznionyDaneKontaktowe> DaneKontaktowe {
            get {
                return this.daneKontaktoweField;
            }
            set {
                this.daneKontaktoweField = value;
            }
        }
        
        public TRolaPodmiotuUpowaznionego RolaPU {
            get {
                return this.rolaPUField;
            }
            set {
                this.rolaPUField = value;
            }
        }
        
        public FakturaPodmiotUpowazniony() {
            this.daneKontaktoweField = new System.Collections.Generic.List<FakturaPodmiotUpowaznionyDaneKontaktowe>();
            this.adresKorespField = new TAdres();
            this.adresField = new TAdres();
            this.daneIdentyfikacyjneField = new TPodmiot1();
        }
    }

    /// <summary>
    /// Dane kontaktowe strony upoważnionej
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiotUpowaznionyDaneKontaktowe {
        /// <summary>
        /// Adres poczty elektronicznej strony upoważnionej
        /// </summary>
        private string emailPUField;
        
        /// <summary>
        /// Numer telefonu strony upoważnionej
        /// </summary>
        private string telefonPUField;
        
        /// <summary>
        /// Adres poczty elektronicznej strony upoważnionej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string EmailPU {
            get {
                return this.emailPUField;
            }
            set {
                this.emailPUField = value;
            }
        }
        
        /// <summary>
        /// Numer telefonu strony upoważnionej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TelefonPU {
            get {
                return this.telefonPUField;
            }
            set {
                this.telefonPUField = value;
            }
        }
    }

    /// <summary>
    /// Faktura zawiera ustrukturyzowane informacje na temat zdarzenia wymienionego w podtytule Faktury, ewentualnych okoliczności mogących mieć skutek podatkowy oraz dotyczących podmiotów uczestniczących w obrocie gospodarczym, w tym strony transakcji, strony upoważnionej i podmiotu trzeciego na fakturze.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFA {
        /// <summary>
        /// Kod waluty wg ISO 4217 lub kod PLN
        /// </summary>
        private TKodWaluty kodWalutyField;
        
        /// <summary>
        /// Data wystawienia
        /// </summary>
        private System.DateTime p_1Field;
        
        /// <summary>
        /// Miejsce wystawienia
        /// </summary>
        private string p_1MField;
        
        /// <summary>
        /// Numer kolejny Faktury.
        /// </summary>
        private string p_2Field;
        
        /// <summary>
        /// Numer dokumentu dostawy towarów lub jego identyfikator
        /// </summary>
        private System.Collections.Generic.List<string> wZField;
        
        /// <summary>
        /// Data sprzedaży (P_6) albo okres, którego dotyczy Faktura (OkresFa)
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// Podstawa opodatkowania dla stawki podatku 23% lub 22%
        /// </summary>
        private decimal p_13_1Field;
        
        /// <summary>
        /// Kwota podatku dla stawki podatku 23% lub 22%
        /// </summary>
        private decimal p_14_1Field;
        
        /// <summary>
        /// Kwota podatku (w przeliczeniu na PLN) dla stawki podatku 23% lub 22%
        /// </summary>
        private decimal p_14_1WField;
        
        /// <summary>
        /// Podstawa opodatkowania dla stawki podatku 8% lub 7%
        /// </summary>
        private decimal p_13_2Field;
        
        /// <summary>
        /// Kwota podatku dla stawki podatku 8% lub 7%
        /// </summary>
        private decimal p_14_2Field;
        
        /// <summary>
        /// Kwota podatku (w przeliczeniu na PLN) dla stawki podatku 8% lub 7%
        /// </summary>
        private decimal p_14_2WField;
        
        /// <summary>
        /// Podstawa opodatkowania dla stawki podatku 5%
        /// </summary>
        private decimal p_13_3Field;
        
        /// <summary>
        /// Kwota podatku dla stawki podatku 5%
        /// </summary>
        private decimal p_14_3Field;
        
        /// <summary>
        /// Kwota podatku (w przeliczeniu na PLN) dla stawki podatku 5%
        /// </summary>
        private decimal p_14_3WField;
        
        private decimal p_13_4Field;
        
        private decimal p_14_4Field;
        
        private decimal p_14_4WField;
        
        private decimal p_13_5Field;
        
        private decimal p_14_5Field;
        
        private decimal p_13_6_1Field;
        
        private decimal p_13_6_2Field;
        
        private decimal p_13_6_3Field;
        
        private decimal p_13_7Field;
        
        private decimal p_13_8Field;
        
        private decimal p_13_9Field;
        
        private decimal p_13_10Field;
        
        private decimal p_13_11Field;
        
        /// <summary>
        /// Razem do zapłaty
        /// </summary>
        private decimal p_15Field;
        
        /// <summary>
        /// Kurs waluty obcej
        /// </summary>
        private decimal kursWalutyZField;
        
        private FakturaFAAdnotacje adnotacjeField;
        
        private TRodzajFaktury rodzajFakturyField;
        
        /// <summary>
        /// Przyczyna korekty
        /// </summary>
        private string przyczynaKorektyField;
        
        private TTypKorekty typKorektyField;
        
        /// <summary>
        /// Lista Faktur korygowanych lub Faktury korygowanej w przypadku szczególnym
        /// </summary>
        private System.Collections.Generic.List<FakturaFADaneFaKorygowanej> daneFaKorygowanejField;
        
        /// <summary>
        /// Okres, którego dotyczy Faktura korygowana – jeżeli wyraża się w okresie.
        /// </summary>
        private string okresFaKorygowanejField;
        
        private string nrFaKorygowanyField;
        
        /// <summary>
        /// Podmiot1K
        /// </summary>
        private FakturaFAPodmiot1K podmiot1KField;
        
        /// <summary>
        /// Lista podmiotów 2 i odpowiadających im danych na Fakturze korygowanej
        /// </summary>
        private System.Collections.Generic.List<FakturaFAPodmiot2K> podmiot2KField;
        
        private decimal p_15ZKField;
        
        /// <summary>
        /// Kurs waluty obcej faktury korygowanej
        /// </summary>
        private decimal kursWalutyZKField;
        
        /// <summary>
        /// Dane informujące o kwocie otrzymanego przed dokonaniem dostawy towaru lub wykonaniem usługi całego lub części wynagrodzenia wraz z podatkiem, oraz o kwotach podatku z tytułu otrzymania ww. należności.
        ///             </summary>
        private System.Collections.Generic.List<FakturaFAZaliczkaCzesciowa> zaliczkaCzesciowaField;
        
        private sbyte fPField;
        
        private sbyte tPField;
        
        private System.Collections.Generic.List<TKluczWartosc> dodatkowyOpisField;
        
        private System.Collections.Generic.List<FakturaFAFakturaZaliczkowa> fakturaZaliczkowaField;
        
        private sbyte zwrotAkcyzyField;
        
        /// <summary>
        /// Lista wierszy faktury
        /// </summary>
        private System.Collections.Generic.List<FakturaFAFaWiersz> faWierszField;
        
        /// <summary>
        /// Rozliczenie
        /// </summary>
        private FakturaFARozliczenie rozliczenieField;
        
        /// <summary>
        /// Platnosc
        /// </summary>
        private FakturaFAPlatnosc platnoscField;
        
        /// <summary>
        /// Dane o transakcjach realizowanych w ramach danej faktury
        /// </summary>
        private FakturaFAWarunkiTransakcji warunkiTransakcjiField;
        
        /// <summary>
        /// Dane o zamówieniu lub umowie, na podstawie których dokonano dostawy lub w ramach, których wykonano usługę
        /// </summary>
        private FakturaFAZamowienie zamowienieField;
        
        public TKodWaluty KodWaluty {
            get {
                return this.kodWalutyField;
            }
            set {
                this.kodWalutyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_1 {
            get {
                return this.p_1Field;
            }
            set {
                this.p_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_1M {
            get {
                return this.p_1MField;
            }
            set {
                this.p_1MField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_2 {
            get {
                return this.p_2Field;
            }
            set {
                this.p_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WZ", DataType="token")]
        public System.Collections.Generic.List<string> WZ {
            get {
                return this.wZField;
            }
            set {
                this.wZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OkresFa", typeof(FakturaFAOkresFa))]
        [System.Xml.Serialization.XmlElementAttribute("P_6", typeof(System.DateTime), DataType="date")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public decimal P_13_1 {
            get {
                return this.p_13_1Field;
            }
            set {
                this.p_13_1Field = value;
            }
        }
        
        public decimal P_14_1 {
            get {
                return this.p_14_1Field;
            }
            set {
                this.p_14_1Field = value;
            }
        }
        
        public decimal P_14_1W {
            get {
                return this.p_14_1WField;
            }
            set {
                this.p_14_1WField = value;
            }
        }
        
        public decimal P_13_2 {
            get {
                return this.p_13_2Field;
            }
            set {
                this.p_13_2Field = value;
            }
        }
        
        public decimal P_14_2 {
            get {
                return this.p_14_2Field;
            }
            set {
                this.p_14_2Field = value;
            }
        }
        
        public decimal P_14_2W {
            get {
                return this.p_14_2WField;
            }
            set {
                this.p_14_2WField = value;
            }
        }
        
        public decimal P_13_3 {
            get {
                return this.p_13_3Field;
            }
            set {
                this.p_13_3Field = value;
            }
        }
        
        public decimal P_14_3 {
            get {
                return this.p_14_3Field;
            }
            set {
                this.p_14_3Field = value;
            }
        }
        
        public decimal P_14_3W {
            get {
                return this.p_14_3WField;
            }
            set {
                this.p_14_3WField = value;
            }
        }
        
        public decimal P_13_4 {
            get {
                return this.p_13_4Field;
            }
            set {
                this.p_13_4Field = value;
            }
        }
        
        public decimal P_14_4 {
            get {
                return this.p_14_4Field;
            }
            set {
                this.p_14_4Field = value;
            }
        }
        
        public decimal P_14_4W {
            get {
                return this.p_14_4WField;
            }
            set {
                this.p_14_4WField = value;
            }
        }
        
        public decimal P_13_5 {
            get {
                return this.p_13_5Field;
            }
            set {
                this.p_13_5Field = value;
            }
        }
        
        public decimal P_14_5 {
            get {
                return this.p_14_5Field;
            }
            set {
                this.p_14_5Field = value;
            }
        }
        
        public decimal P_13_6_1 {
            get {
                return this.p_13_6_1Field;
            }
            set {
                this.p_13_6_1Field = value;
            }
        }
        
        public decimal P_13_6_2 {
            get {
                return this.p_13_6_2Field;
            }
            set {
                this.p_13_6_2Field = value;
            }
        }
        
        public decimal P_13_6_3 {
            get {
                return this.p_13_6_3Field;
            }
            set {
                this.p_13_6_3Field = value;
            }
        }
        
        public decimal P_13_7 {
            get {
                return this.p_13_7Field;
            }
            set {
                this.p_13_7Field = value;
            }
        }
        
        public decimal P_13_8 {
            get {
                return this.p_13_8Field;
            }
            set {
                this.p_13_8Field = value;
            }
        }
        
        public decimal P_13_9 {
            get {
                return this.p_13_9Field;
            }
            set {
                this.p_13_9Field = value;
            }
        }
        
        public decimal P_13_10 {
            get {
                return this.p_13_10Field;
            }
            set {
                this.p_13_10Field = value;
            }
        }
        
        public decimal P_13_11 {
            get {
                return this.p_13_11Field;
            }
            set {
                this.p_13_11Field = value;
            }
        }
        
        public decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        public decimal KursWalutyZ {
            get {
                return this.kursWalutyZField;
            }
            set {
                this.kursWalutyZField = value;
            }
        }
        
        public FakturaFAAdnotacje Adnotacje {
            get {
                return this.adnotacjeField;
            }
            set {
                this.adnotacjeField = value;
            }
        }
        
        public TRodzajFaktury RodzajFaktury {
            get {
                return this.rodzajFakturyField;
            }
            set {
                this.rodzajFakturyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PrzyczynaKorekty {
            get {
                return this.przyczynaKorektyField;
            }
            set {
                this.przyczynaKorektyField = value;
            }
        }
        
        public TTypKorekty TypKorekty {
            get {
                return this.typKorektyField;
            }
            set {
                this.typKorektyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DaneFaKorygowanej")]
        public System.Collections.Generic.List<FakturaFADaneFaKorygowanej> DaneFaKorygowanej {
            get {
                return this.daneFaKorygowanejField;
            }
            set {
                this.daneFaKorygowanejField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OkresFaKorygowanej {
            get {
                return this.okresFaKorygowanejField;
            }
            set {
                this.okresFaKorygowanejField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrFaKorygowany {
            get {
                return this.nrFaKorygowanyField;
            }
            set {
                this.nrFaKorygowanyField = value;
            }
        }
        
        public FakturaFAPodmiot1K Podmiot1K {
            get {
                return this.podmiot1KField;
            }
            set {
                this.podmiot1KField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot2K")]
        public System.Collections.Generic.List<FakturaFAPodmiot2K> Podmiot2K {
            get {
                return this.podmiot2KField;
            }
            set {
                this.podmiot2KField = value;
            }
        }
        
        public decimal P_15ZK {
            get {
                return this.p_15ZKField;
            }
            set {
                this.p_15ZKField = value;
            }
        }
        
        public decimal KursWalutyZK {
            get {
                return this.kursWalutyZKField;
            }
            set {
                this.kursWalutyZKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZaliczkaCzesciowa")]
        public System.Collections.Generic.List<FakturaFAZaliczkaCzesciowa> ZaliczkaCzesciowa {
            get {
                return this.zaliczkaCzesciowaField;
            }
            set {
                this.zaliczkaCzesciowaField = value;
            }
        }
        
        public sbyte FP {
            get {
                return this.fPField;
            }
            set {
                this.fPField = value;
            }
        }
        
        public sbyte TP {
            get {
                return this.tPField;
            }
            set {
                this.tPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DodatkowyOpis")]
        public System.Collections.Generic.List<TKluczWartosc> DodatkowyOpis {
            get {
                return this.dodatkowyOpisField;
            }
            set {
                this.dodatkowyOpisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FakturaZaliczkowa")]
        public System.Collections.Generic.List<FakturaFAFakturaZaliczkowa> FakturaZaliczkowa {
            get {
                return this.fakturaZaliczkowaField;
            }
            set {
                this.fakturaZaliczkowaField = value;
            }
        }
        
        public sbyte ZwrotAkcyzy {
            get {
                return this.zwrotAkcyzyField;
            }
            set {
                this.zwrotAkcyzyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FaWiersz")]
        public System.Collections.Generic.List<FakturaFAFaWiersz> FaWiersz {
            get {
                return this.faWierszField;
            }
            set {
                this.faWierszField = value;
            }
        }
        
        public FakturaFARozliczenie Rozliczenie {
            get {
                return this.rozliczenieField;
            }
            set {
                this.rozliczenieField = value;
            }
        }
        
        public FakturaFAPlatnosc Platnosc {
            get {
                return this.platnoscField;
            }
            set {
                this.platnoscField = value;
            }
        }
        
        public FakturaFAWarunkiTransakcji WarunkiTransakcji {
            get {
                return this.warunkiTransakcjiField;
            }
            set {
                this.warunkiTransakcjiField = value;
            }
        }
        
        public FakturaFAZamowienie Zamowienie {
            get {
                return this.zamowienieField;
            }
            set {
                this.zamowienieField = value;
            }
        }
        
        public FakturaFA() {
            this.zamowienieField = new FakturaFAZamowienie();
            this.warunkiTransakcjiField = new FakturaFAWarunkiTransakcji();
            this.platnoscField = new FakturaFAPlatnosc();
            this.rozliczenieField = new FakturaFARozliczenie();
            this.faWierszField = new System.Collections.Generic.List<FakturaFAFaWiersz>();
            this.fakturaZaliczkowaField = new System.Collections.Generic.List<FakturaFAFakturaZaliczkowa>();
            this.dodatkowyOpisField = new System.Collections.Generic.List<TKluczWartosc>();
            this.zaliczkaCzesciowaField = new System.Collections.Generic.List<FakturaFAZaliczkaCzesciowa>();
            this.podmiot2KField = new System.Collections.Generic.List<FakturaFAPodmiot2K>();
            this.podmiot1KField = new FakturaFAPodmiot1K();
            this.daneFaKorygowanejField = new System.Collections.Generic.List<FakturaFADaneFaKorygowanej>();
            this.adnotacjeField = new FakturaFAAdnotacje();
        }
    }

    /// <summary>
    /// Okres, którego dotyczy Faktura – jeżeli jest inny niż pojedyncza data sprzedaży (P_6)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAOkresFa {
        /// <summary>
        /// Data początkowa okresu sprzedaży
        /// </summary>
        private System.DateTime p_6_OdField;
        
        /// <summary>
        /// Data końcowa okresu sprzedaży
        /// </summary>
        private System.DateTime p_6_DoField;
        
        /// <summary>
        /// Data początkowa okresu sprzedaży
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_6_Od {
            get {
                return this.p_6_OdField;
            }
            set {
                this.p_6_OdField = value;
            }
        }
        
        /// <summary>
        /// Data końcowa okresu sprzedaży
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_6_Do {
            get {
                return this.p_6_DoField;
            }
            set {
                this.p_6_DoField = value;
            }
        }
    }

    /// <summary>
    /// Adnotacje na fakturze
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAAdnotacje {
        
        private sbyte p_16Field;
        
        private sbyte p_17Field;
        
        private sbyte p_18Field;
        
        private sbyte p_18AField;
        
        /// <summary>
        /// Zwolnienie
        /// </summary>
        private FakturaFAAdnotacjeZwolnienie zwolnienieField;
        
        /// <summary>
        /// Nowe środki transportu
        /// </summary>
        private FakturaFAAdnotacjeNoweSrodkiTransportu noweSrodkiTransportuField;
        
        private sbyte p_23Field;
        
        /// <summary>
        /// PMarzy
        /// </summary>
        private FakturaFAAdnotacjePMarzy pMarzyField;
        
        public sbyte P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        public sbyte P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        public sbyte P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        public sbyte P_18A {
            get {
                return this.p_18AField;
            }
            set {
                this.p_18AField = value;
            }
        }
        
        public FakturaFAAdnotacjeZwolnienie Zwolnienie {
            get {
                return this.zwolnienieField;
            }
            set {
                this.zwolnienieField = value;
            }
        }
        
        public FakturaFAAdnotacjeNoweSrodkiTransportu NoweSrodkiTransportu {
            get {
                return this.noweSrodkiTransportuField;
            }
            set {
                this.noweSrodkiTransportuField = value;
            }
        }
        
        public sbyte P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        public FakturaFAAdnotacjePMarzy PMarzy {
            get {
                return this.pMarzyField;
            }
            set {
                this.pMarzyField = value;
            }
        }
        
        public FakturaFAAdnotacje() {
            this.pMarzyField = new FakturaFAAdnotacjePMarzy();
            this.noweSrodkiTransportuField = new FakturaFAAdnotacjeNoweSrodkiTransportu();
            this.zwolnienieField = new FakturaFAAdnotacjeZwolnienie();
        }
    }

    /// <summary>
    /// Zwolnienie
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAAdnotacjeZwolnienie {
        
        private object[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("P_19", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_19A", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_19B", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_19C", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_19N", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <summary>
    /// Nowy środek transportu
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAAdnotacjeNoweSrodkiTransportuNowySrodekTransportu {
        
        private System.DateTime p_22AField;
        
        /// <summary>
        /// Numer wiersza faktury, której dotyczą dane o nowym środku transportu
        /// </summary>
        private string p_NrWierszaNSTField;
        
        private string p_22BMKField;
        
        /// <summary>
        /// Model (typ)
        /// </summary>
        private string p_22BMDField;
        
        /// <summary>
        /// Kolor
        /// </summary>
        private string p_22BKField;
        
        /// <summary>
        /// Numer rejestracyjny pojazdu
        /// </summary>
        private string p_22BNRField;
        
        private string p_22BRPField;
        
        private string[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_22A {
            get {
                return this.p_22AField;
            }
            set {
                this.p_22AField = value;
            }
        }
        
        /// <summary>
        /// Numer wiersza faktury, której dotyczą dane o nowym środku transportu
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_NrWierszaNST {
            get {
                return this.p_NrWierszaNSTField;
            }
            set {
                this.p_NrWierszaNSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22BMK {
            get {
                return this.p_22BMKField;
            }
            set {
                this.p_22BMKField = value;
            }
        }
        
        /// <summary>
        /// Model (typ)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22BMD {
            get {
                return this.p_22BMDField;
            }
            set {
                this.p_22BMDField = value;
            }
        }
        
        /// <summary>
        /// Kolor
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22BK {
            get {
                return this.p_22BKField;
            }
            set {
                this.p_22BKField = value;
            }
        }
        
        /// <summary>
        /// Numer rejestracyjny pojazdu
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22BNR {
            get {
                return this.p_22BNRField;
            }
            set {
                this.p_22BNRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22BRP {
            get {
                return this.p_22BRPField;
            }
            set {
                this.p_22BRPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_22B", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22B1", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22B2", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22B3", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22B4", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22BT", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22C", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22C1", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22D", DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_22D1", DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <summary>
    /// PMarzy
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAAdnotacjePMarzy {
        
        private sbyte[] itemsField;
        
        private ItemsChoiceType5[] itemsElementNameField;

        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzyN", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_2", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_1", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_2", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_PMarzy_3_3", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public sbyte[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <summary>
    /// Lista Faktur korygowanych lub Faktury korygowanej w przypadku szczególnym
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFADaneFaKorygowanej {
        /// <summary>
        /// Data wystawienia Faktury korygowanej
        /// </summary>
        private System.DateTime dataWystFaKorygowanejField;
        
        /// <summary>
        /// Numer Faktury korygowanej
        /// </summary>
        private string nrFaKorygowanejField;
        
        private object[] itemsField;
        
        private ItemsChoiceType6[] itemsElementNameField;

        /// <summary>
        /// Data wystawienia Faktury korygowanej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataWystFaKorygowanej {
            get {
                return this.dataWystFaKorygowanejField;
            }
            set {
                this.dataWystFaKorygowanejField = value;
            }
        }
        
        /// <summary>
        /// Numer Faktury korygowanej
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrFaKorygowanej {
            get {
                return this.nrFaKorygowanejField;
            }
            set {
                this.nrFaKorygowanejField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrKSeF", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("NrKSeFFaKorygowanej", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("NrKSeFN", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType6[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <summary>
    /// Podmiot1K
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAPodmiot1K {
        /// <summary>
        /// Kod kraju
        /// </summary>
        private TKodyKrajowUE prefiksPodatnikaField;
        
        private TPodmiot1 daneIdentyfikacyjneField;
        
        /// <summary>
        /// Adres sprzed korekty
        /// </summary>
        private TAdres adresField;
        
        /// <summary>
        /// Kod kraju
        /// </summary>
        public TKodyKrajowUE PrefiksPodatnika {
            get {
                return this.prefiksPodatnikaField;
            }
            set {
                this.prefiksPodatnikaField = value;
            }
        }
        
        public TPodmiot1 DaneIdentyfikacyjne {
            get {
                return this.daneIdentyfikacyjneField;
            }
            set {
                this.daneIdentyfikacyjneField = value;
            }
        }
        
        /// <summary>
        /// Adres sprzed korekty
        /// </summary>
        public TAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        public FakturaFAPodmiot1K() {
            this.adresField = new TAdres();
            this.daneIdentyfikacyjneField = new TPodmiot1();
        }
    }

    /// <summary>
    /// Podmiot2 przed korektą
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAPodmiot2K {
        
        private TPodmiot2 daneIdentyfikacyjneField;
        
        /// <summary>
        /// Adres sprzed korekty
        /// </summary>
        private TAdres adresField;
        
        /// <summary>
        /// ID nabywcy
        /// </summary>
        private string iDNabywcyField;
        
        public TPodmiot2 DaneIdentyfikacyjne {
            get {
                return this.daneIdentyfikacyjneField;
            }
            set {
                this.daneIdentyfikacyjneField = value;
            }
        }
        
        /// <summary>
        /// Adres sprzed korekty
        /// </summary>
        public TAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        /// <summary>
        /// ID nabywcy
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IDNabywcy {
            get {
                return this.iDNabywcyField;
            }
            set {
                this.iDNabywcyField = value;
            }
        }
        
        public FakturaFAPodmiot2K() {
            this.adresField = new TAdres();
            this.daneIdentyfikacyjneField = new TPodmiot2();
        }
    }

    /// <summary>
    /// Dane informujące o kwocie otrzymanego przed dokonaniem dostawy towaru lub wykonaniem usługi całego lub części wynagrodzenia wraz z podatkiem, oraz o kwotach podatku z tytułu otrzymania ww. należności.
    ///             </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAZaliczkaCzesciowa {
        /// <summary>
        /// Data otrzymania zaliczki (zapłaty części ceny)
        /// </summary>
        private System.DateTime p_6ZField;
        
        /// <summary>
        /// Kwota otrzymanej zaliczki (zapłaty części ceny) łącznie z podatkiem
        /// </summary>
        private decimal p_15ZField;
        
        /// <summary>
        /// Kurs waluty obcej
        /// </summary>
        private decimal kursWalutyZWField;
        
        /// <summary>
        /// Data otrzymania zaliczki (zapłaty części ceny)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_6Z {
            get {
                return this.p_6ZField;
            }
            set {
                this.p_6ZField = value;
            }
        }
        
        /// <summary>
        /// Kwota otrzymanej zaliczki (zapłaty części ceny) łącznie z podatkiem
        /// </summary>
        public decimal P_15Z {
            get {
                return this.p_15ZField;
            }
            set {
                this.p_15ZField = value;
            }
        }
        
        /// <summary>
        /// Kurs waluty obcej
        /// </summary>
        public decimal KursWalutyZW {
            get {
                return this.kursWalutyZWField;
            }
            set {
                this.kursWalutyZWField = value;
            }
        }
    }
}
