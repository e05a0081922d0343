namespace Ksef.Logic.KsefFa.V2 {
    using System.Xml.Serialization;
    
    /// <summary>
    /// Adres do korespondencji podatnika
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaPodmiot1AdresKoresp : TAdres {
    }
    
    /// <summary>
    /// Numery faktur zaliczkowych
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAFakturaZaliczkowa {
    }
    
    /// <summary>
    /// Wewnątrzwspólnotowe dostawy nowych środków transportu
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/06/29/12648/")]
    public class FakturaFAAdnotacjeNoweSrodkiTransportu {
        
        private System.Collections.Generic.List<FakturaFAAdnotacjeNoweSrodkiTransportuNowySrodekTransportu> nowySrodekTransportuField;
        
        [System.Xml.Serialization.XmlElementAttribute("NowySrodekTransportu")]
        public System.Collections.Generic.List<FakturaFAAdnotacjeNoweSrodkiTransportuNowySrodekTransportu> NowySrodekTransportu {
            get {
                return this.nowySrodekTransportuField;
            }
            set {
                this.nowySrodekTransportuField = value;
            }
        }
        
        public FakturaFAAdnotacjeNoweSrodkiTransportu() {
            this.nowySrodekTransportuField = new System.Collections.Generic.List<FakturaFAAdnotacjeNoweSrodkiTransportuNowySrodekTransportu>();
        }
    }
}
