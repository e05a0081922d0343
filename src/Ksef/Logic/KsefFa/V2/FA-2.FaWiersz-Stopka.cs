namespace Ksef.Logic.KsefFa.V2 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAFaWiersz {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NrWierszaFa {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UU_ID {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_6A {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_7 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Indeks {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GTIN {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PKWiU {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CN {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PKOB {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_8A {
            get;
            set;
        }
        
        public decimal P_8B {
            get;
            set;
        }
        
        public decimal P_9A {
            get;
            set;
        }
        
        public decimal P_9B {
            get;
            set;
        }

        public decimal P_10 {
            get;
            set;
        }

        public decimal P_11 {
            get;
            set;
        }
        
        public decimal P_11A {
            get;
            set;
        }

        public decimal P_11Vat {
            get;
            set;
        }
        
        public TStawkaPodatku P_12 {
            get;
            set;
        }
        
        public decimal P_12_XII {
            get;
            set;
        }
        
        public sbyte P_12_Zal_15 {
            get;
            set;
        }
        
        public decimal KwotaAkcyzy {
            get;
            set;
        }
        
        public TGTU GTU {
            get;
            set;
        }
        
        public TOznaczenieProcedury Procedura {
            get;
            set;
        }
        
        public decimal KursWaluty {
            get;
            set;
        }
        
        public sbyte StanPrzed {
            get;
            set;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFARozliczenie {
        
        [System.Xml.Serialization.XmlElementAttribute("Obciazenia")]
        public System.Collections.Generic.List<FakturaFARozliczenieObciazenia> Obciazenia {
            get;
            set;
        }
        
        public decimal SumaObciazen {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Odliczenia")]
        public System.Collections.Generic.List<FakturaFARozliczenieOdliczenia> Odliczenia {
            get;
            set;
        }
        
        public decimal SumaOdliczen {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DoRozliczenia")]
        [System.Xml.Serialization.XmlElementAttribute("DoZaplaty")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get;
            set;
        }

        public FakturaFARozliczenie() {
            this.Obciazenia = new System.Collections.Generic.List<FakturaFARozliczenieObciazenia>();
            this.Odliczenia = new System.Collections.Generic.List<FakturaFARozliczenieOdliczenia>();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFARozliczenieObciazenia {
        
        public decimal Kwota {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powod {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFARozliczenieOdliczenia {
        
        public decimal Kwota {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powod {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAPlatnosc {
        
        [System.Xml.Serialization.XmlElementAttribute("DataZaplaty", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Zaplacono", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("ZaplataCzesciowa", typeof(FakturaFAPlatnoscZaplataCzesciowa))]
        [System.Xml.Serialization.XmlElementAttribute("ZnacznikZaplatyCzesciowej", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType8[] ItemsElementName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TerminPlatnosci")]
        public System.Collections.Generic.List<FakturaFAPlatnoscTerminPlatnosci> TerminPlatnosci {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FormaPlatnosci", typeof(TFormaPlatnosci))]
        [System.Xml.Serialization.XmlElementAttribute("OpisPlatnosci", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PlatnoscInna", typeof(sbyte))]
        public System.Collections.Generic.List<object> Items1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RachunekBankowy")]
        public System.Collections.Generic.List<TRachunekBankowy> RachunekBankowy {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RachunekBankowyFaktora")]
        public System.Collections.Generic.List<TRachunekBankowy> RachunekBankowyFaktora {
            get;
            set;
        }
        
        public FakturaFAPlatnoscSkonto Skonto {
            get;
            set;
        }

        public FakturaFAPlatnosc() {
            this.TerminPlatnosci = new System.Collections.Generic.List<FakturaFAPlatnoscTerminPlatnosci>();
            this.Items1 = new System.Collections.Generic.List<object>();
            this.RachunekBankowy = new System.Collections.Generic.List<TRachunekBankowy>();
            this.RachunekBankowyFaktora = new System.Collections.Generic.List<TRachunekBankowy>();
            this.Skonto = new FakturaFAPlatnoscSkonto();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAPlatnoscZaplataCzesciowa {
        
        public decimal KwotaZaplatyCzesciowej {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZaplatyCzesciowej {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAPlatnoscTerminPlatnosci {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Termin {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TerminOpis {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAPlatnoscSkonto {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string WarunkiSkonta {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string WysokoscSkonta {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAWarunkiTransakcji {
        
        [System.Xml.Serialization.XmlElementAttribute("Umowy")]
        public System.Collections.Generic.List<FakturaFAWarunkiTransakcjiUmowy> Umowy {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zamowienia")]
        public System.Collections.Generic.List<FakturaFAWarunkiTransakcjiZamowienia> Zamowienia {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NrPartiiTowaru", DataType="token")]
        public System.Collections.Generic.List<string> NrPartiiTowaru {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string WarunkiDostawy {
            get;
            set;
        }
        
        public decimal KursUmowny {
            get;
            set;
        }
        
        public TKodWaluty WalutaUmowna {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Transport")]
        public System.Collections.Generic.List<FakturaFAWarunkiTransakcjiTransport> Transport {
            get;
            set;
        }
        
        public sbyte PodmiotPosredniczacy {
            get;
            set;
        }

        public FakturaFAWarunkiTransakcji() {
            this.Umowy = new System.Collections.Generic.List<FakturaFAWarunkiTransakcjiUmowy>();
            this.Zamowienia = new System.Collections.Generic.List<FakturaFAWarunkiTransakcjiZamowienia>();
            this.Transport = new System.Collections.Generic.List<FakturaFAWarunkiTransakcjiTransport>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAWarunkiTransakcjiUmowy {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUmowy {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrUmowy {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAWarunkiTransakcjiZamowienia {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZamowienia {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrZamowienia {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAWarunkiTransakcjiTransport {
        
        [System.Xml.Serialization.XmlElementAttribute("OpisInnegoTransportu", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("RodzajTransportu", typeof(TRodzajTransportu))]
        [System.Xml.Serialization.XmlElementAttribute("TransportInny", typeof(sbyte))]
        public System.Collections.Generic.List<object> Items {
            get;
            set;
        }
        
        public FakturaFAWarunkiTransakcjiTransportPrzewoznik Przewoznik {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrZleceniaTransportu {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LadunekInny", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("OpisInnegoLadunku", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("OpisLadunku", typeof(TLadunek))]
        public System.Collections.Generic.List<object> Items1 {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string JednostkaOpakowania {
            get;
            set;
        }
        
        public System.DateTime DataGodzRozpTransportu {
            get;
            set;
        }
        
        public System.DateTime DataGodzZakTransportu {
            get;
            set;
        }
        
        public TAdres WysylkaZ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("WysylkaPrzez")]
        public System.Collections.Generic.List<TAdres> WysylkaPrzez {
            get;
            set;
        }
        
        public TAdres WysylkaDo {
            get;
            set;
        }

        public FakturaFAWarunkiTransakcjiTransport() {
            this.Items = new System.Collections.Generic.List<object>();
            this.Przewoznik = new FakturaFAWarunkiTransakcjiTransportPrzewoznik();
            this.Items1 = new System.Collections.Generic.List<object>();
            this.WysylkaZ = new TAdres();
            this.WysylkaPrzez = new System.Collections.Generic.List<TAdres>();
            this.WysylkaDo = new TAdres();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAWarunkiTransakcjiTransportPrzewoznik {
        
        public TPodmiot2 DaneIdentyfikacyjne {
            get;
            set;
        }
        
        public TAdres AdresPrzewoznika {
            get;
            set;
        }

        public FakturaFAWarunkiTransakcjiTransportPrzewoznik() {
            this.DaneIdentyfikacyjne = new TPodmiot2();
            this.AdresPrzewoznika = new TAdres();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAZamowienie {
        
        public decimal WartoscZamowienia {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZamowienieWiersz")]
        public System.Collections.Generic.List<FakturaFAZamowienieZamowienieWiersz> ZamowienieWiersz {
            get;
            set;
        }

        public FakturaFAZamowienie() {
            this.ZamowienieWiersz = new System.Collections.Generic.List<FakturaFAZamowienieZamowienieWiersz>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAZamowienieZamowienieWiersz {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NrWierszaZam {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string UU_IDZ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_7Z {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IndeksZ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string GTINZ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PKWiUZ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CNZ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PKOBZ {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_8AZ {
            get;
            set;
        }
        
        public decimal P_8BZ {
            get;
            set;
        }
        
        public decimal P_9AZ {
            get;
            set;
        }
        
        public decimal P_11NettoZ {
            get;
            set;
        }
        
        public decimal P_11VatZ {
            get;
            set;
        }
        
        public TStawkaPodatku P_12Z {
            get;
            set;
        }
        
        public decimal P_12Z_XII {
            get;
            set;
        }
        
        public sbyte P_12Z_Zal_15 {
            get;
            set;
        }
        
        public TGTU GTUZ {
            get;
            set;
        }
        
        public TOznaczenieProceduryZ ProceduraZ {
            get;
            set;
        }
        
        public decimal KwotaAkcyzyZ {
            get;
            set;
        }
        
        public sbyte StanPrzedZ {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaStopka {
        
        [System.Xml.Serialization.XmlElementAttribute("Informacje")]
        public System.Collections.Generic.List<FakturaStopkaInformacje> Informacje {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Rejestry")]
        public System.Collections.Generic.List<FakturaStopkaRejestry> Rejestry {
            get;
            set;
        }

        public FakturaStopka() {
            this.Informacje = new System.Collections.Generic.List<FakturaStopkaInformacje>();
            this.Rejestry = new System.Collections.Generic.List<FakturaStopkaRejestry>();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaStopkaInformacje {
        
        public string StopkaFaktury {
            get;
            set;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaStopkaRejestry {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa {
            get;
            set;
        }
        
        public string KRS {
            get;
            set;
        }
        
        public string REGON {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string BDO {
            get;
            set;
        }
    }
}
