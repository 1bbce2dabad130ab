#pragma warning disable 1591

namespace sellarex.export.optima {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/OPTIMA.xsd")]
    public enum TYP_DOKUMENTUEnum {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("301")]
        Item301,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public partial class DOKUMENTTypeATRYBUT {
        
        private string kODField;
        
        private string wARTOSCField;
        
        /// <remarks/>
        public string KOD {
            get {
                return this.kODField;
            }
            set {
                this.kODField = value;
            }
        }
        
        /// <remarks/>
        public string WARTOSC {
            get {
                return this.wARTOSCField;
            }
            set {
                this.wARTOSCField = value;
            }
        }
    }
    
    /// <summary>Dokument eksportu ENOVA (frmFaktury.cmdExportToOptimaXML_Click).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("ENOVA", IsNullable=true)]
    public partial class ENOVA {
    }
}

#pragma warning restore 1591
