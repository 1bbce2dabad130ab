#pragma warning disable 1591

namespace sellarex.export.optima {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/OPTIMA.xsd", IsNullable=false)]
    public partial class ROOT {
        
        private DOKUMENTType dOKUMENTField;
        
        /// <remarks/>
        public DOKUMENTType DOKUMENT {
            get {
                return this.dOKUMENTField;
            }
            set {
                this.dOKUMENTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/OPTIMA.xsd")]
    public partial class DOKUMENTType {
        
        private DOKUMENTTypeNAGLOWEK nAGLOWEKField;
        
        private POZYCJAType[] pOZYCJEField;
        
        private DOKUMENTTypePLATNOSC[] pLATNOSCIField;
        
        private DOKUMENTTypeLINIA_VAT[] tABELKA_VATField;
        
        private DOKUMENTTypeATRYBUT[] aTRYBUTYField;
        
        /// <remarks/>
        public DOKUMENTTypeNAGLOWEK NAGLOWEK {
            get {
                return this.nAGLOWEKField;
            }
            set {
                this.nAGLOWEKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("POZYCJA", IsNullable=false)]
        public POZYCJAType[] POZYCJE {
            get {
                return this.pOZYCJEField;
            }
            set {
                this.pOZYCJEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PLATNOSC", IsNullable=false)]
        public DOKUMENTTypePLATNOSC[] PLATNOSCI {
            get {
                return this.pLATNOSCIField;
            }
            set {
                this.pLATNOSCIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("LINIA_VAT", IsNullable=false)]
        public DOKUMENTTypeLINIA_VAT[] TABELKA_VAT {
            get {
                return this.tABELKA_VATField;
            }
            set {
                this.tABELKA_VATField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ATRYBUT", IsNullable=false)]
        public DOKUMENTTypeATRYBUT[] ATRYBUTY {
            get {
                return this.aTRYBUTYField;
            }
            set {
                this.aTRYBUTYField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public partial class DOKUMENTTypeNAGLOWEK {
        
        private TYP_DOKUMENTUEnum tYP_DOKUMENTUField;
        
        private int rODZAJ_DOKUMENTUField;
        
        private string nUMER_PELNYField;
        
        private System.DateTime dATA_DOKUMENTUField;
        
        private bool dATA_DOKUMENTUFieldSpecified;
        
        private System.DateTime dATA_WYSTAWIENIAField;
        
        private System.DateTime dATA_WPLYWUField;
        
        private bool dATA_WPLYWUFieldSpecified;
        
        private System.DateTime dATA_OPERACJIField;
        
        private int kOREKTAField;
        
        private bool kOREKTAFieldSpecified;
        
        private int dETALField;
        
        private bool dETALFieldSpecified;
        
        private int tYP_NETTO_BRUTTOField;
        
        private bool tYP_NETTO_BRUTTOFieldSpecified;
        
        private decimal rABATField;
        
        private bool rABATFieldSpecified;
        
        private string oPISField;
        
        private DOKUMENTTypeNAGLOWEKPLATNIK pLATNIKField;
        
        private DOKUMENTTypeNAGLOWEKODBIORCA oDBIORCAField;
        
        private DOKUMENTTypeNAGLOWEKKATEGORIA kATEGORIAField;
        
        private DOKUMENTTypeNAGLOWEKPLATNOSC_DOKUMENTU pLATNOSC_DOKUMENTUField;
        
        private DOKUMENTTypeNAGLOWEKWALUTA_N wALUTA_NField;
        
        private DOKUMENTTypeNAGLOWEKKWOTY kWOTYField;
        
        private string mAGAZYN_ZRODLOWYField;
        
        private string mAGAZYN_DOCELOWYField;
        
        private decimal kAUCJE_PLATNOSCIField;
        
        private bool kAUCJE_PLATNOSCIFieldSpecified;
        
        private decimal bLOKADA_PLATNOSCIField;
        
        private bool bLOKADA_PLATNOSCIFieldSpecified;
        
        private decimal vAT_DLA_DOK_WALField;
        
        private bool vAT_DLA_DOK_WALFieldSpecified;
        
        /// <remarks/>
        public TYP_DOKUMENTUEnum TYP_DOKUMENTU {
            get {
                return this.tYP_DOKUMENTUField;
            }
            set {
                this.tYP_DOKUMENTUField = value;
            }
        }
        
        /// <remarks/>
        public int RODZAJ_DOKUMENTU {
            get {
                return this.rODZAJ_DOKUMENTUField;
            }
            set {
                this.rODZAJ_DOKUMENTUField = value;
            }
        }
        
        /// <remarks/>
        public string NUMER_PELNY {
            get {
                return this.nUMER_PELNYField;
            }
            set {
                this.nUMER_PELNYField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DATA_DOKUMENTU {
            get {
                return this.dATA_DOKUMENTUField;
            }
            set {
                this.dATA_DOKUMENTUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DATA_DOKUMENTUSpecified {
            get {
                return this.dATA_DOKUMENTUFieldSpecified;
            }
            set {
                this.dATA_DOKUMENTUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DATA_WYSTAWIENIA {
            get {
                return this.dATA_WYSTAWIENIAField;
            }
            set {
                this.dATA_WYSTAWIENIAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DATA_WPLYWU {
            get {
                return this.dATA_WPLYWUField;
            }
            set {
                this.dATA_WPLYWUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DATA_WPLYWUSpecified {
            get {
                return this.dATA_WPLYWUFieldSpecified;
            }
            set {
                this.dATA_WPLYWUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DATA_OPERACJI {
            get {
                return this.dATA_OPERACJIField;
            }
            set {
                this.dATA_OPERACJIField = value;
            }
        }
        
        /// <remarks/>
        public int KOREKTA {
            get {
                return this.kOREKTAField;
            }
            set {
                this.kOREKTAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KOREKTASpecified {
            get {
                return this.kOREKTAFieldSpecified;
            }
            set {
                this.kOREKTAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int DETAL {
            get {
                return this.dETALField;
            }
            set {
                this.dETALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DETALSpecified {
            get {
                return this.dETALFieldSpecified;
            }
            set {
                this.dETALFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int TYP_NETTO_BRUTTO {
            get {
                return this.tYP_NETTO_BRUTTOField;
            }
            set {
                this.tYP_NETTO_BRUTTOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYP_NETTO_BRUTTOSpecified {
            get {
                return this.tYP_NETTO_BRUTTOFieldSpecified;
            }
            set {
                this.tYP_NETTO_BRUTTOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal RABAT {
            get {
                return this.rABATField;
            }
            set {
                this.rABATField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RABATSpecified {
            get {
                return this.rABATFieldSpecified;
            }
            set {
                this.rABATFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OPIS {
            get {
                return this.oPISField;
            }
            set {
                this.oPISField = value;
            }
        }
        
        /// <remarks/>
        public DOKUMENTTypeNAGLOWEKPLATNIK PLATNIK {
            get {
                return this.pLATNIKField;
            }
            set {
                this.pLATNIKField = value;
            }
        }
        
        /// <remarks/>
        public DOKUMENTTypeNAGLOWEKODBIORCA ODBIORCA {
            get {
                return this.oDBIORCAField;
            }
            set {
                this.oDBIORCAField = value;
            }
        }
        
        /// <remarks/>
        public DOKUMENTTypeNAGLOWEKKATEGORIA KATEGORIA {
            get {
                return this.kATEGORIAField;
            }
            set {
                this.kATEGORIAField = value;
            }
        }
        
        /// <remarks/>
        public DOKUMENTTypeNAGLOWEKPLATNOSC_DOKUMENTU PLATNOSC_DOKUMENTU {
            get {
                return this.pLATNOSC_DOKUMENTUField;
            }
            set {
                this.pLATNOSC_DOKUMENTUField = value;
            }
        }
        
        /// <remarks/>
        public DOKUMENTTypeNAGLOWEKWALUTA_N WALUTA_N {
            get {
                return this.wALUTA_NField;
            }
            set {
                this.wALUTA_NField = value;
            }
        }
        
        /// <remarks/>
        public DOKUMENTTypeNAGLOWEKKWOTY KWOTY {
            get {
                return this.kWOTYField;
            }
            set {
                this.kWOTYField = value;
            }
        }
        
        /// <remarks/>
        public string MAGAZYN_ZRODLOWY {
            get {
                return this.mAGAZYN_ZRODLOWYField;
            }
            set {
                this.mAGAZYN_ZRODLOWYField = value;
            }
        }
        
        /// <remarks/>
        public string MAGAZYN_DOCELOWY {
            get {
                return this.mAGAZYN_DOCELOWYField;
            }
            set {
                this.mAGAZYN_DOCELOWYField = value;
            }
        }
        
        /// <remarks/>
        public decimal KAUCJE_PLATNOSCI {
            get {
                return this.kAUCJE_PLATNOSCIField;
            }
            set {
                this.kAUCJE_PLATNOSCIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KAUCJE_PLATNOSCISpecified {
            get {
                return this.kAUCJE_PLATNOSCIFieldSpecified;
            }
            set {
                this.kAUCJE_PLATNOSCIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal BLOKADA_PLATNOSCI {
            get {
                return this.bLOKADA_PLATNOSCIField;
            }
            set {
                this.bLOKADA_PLATNOSCIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BLOKADA_PLATNOSCISpecified {
            get {
                return this.bLOKADA_PLATNOSCIFieldSpecified;
            }
            set {
                this.bLOKADA_PLATNOSCIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal VAT_DLA_DOK_WAL {
            get {
                return this.vAT_DLA_DOK_WALField;
            }
            set {
                this.vAT_DLA_DOK_WALField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VAT_DLA_DOK_WALSpecified {
            get {
                return this.vAT_DLA_DOK_WALFieldSpecified;
            }
            set {
                this.vAT_DLA_DOK_WALFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public partial class DOKUMENTTypeNAGLOWEKPLATNIK {
        
        private KONTRAHENTType kONTRAHENTField;
        
        /// <remarks/>
        public KONTRAHENTType KONTRAHENT {
            get {
                return this.kONTRAHENTField;
            }
            set {
                this.kONTRAHENTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/OPTIMA.xsd")]
    public partial class KONTRAHENTType {
        
        private string kODField;
        
        private string nIPField;
        
        private string gLNField;
        
        private string nAZWAField;
        
        private KONTRAHENTTypeADRES aDRESField;
        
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
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        public string GLN {
            get {
                return this.gLNField;
            }
            set {
                this.gLNField = value;
            }
        }
        
        /// <remarks/>
        public string NAZWA {
            get {
                return this.nAZWAField;
            }
            set {
                this.nAZWAField = value;
            }
        }
        
        /// <remarks/>
        public KONTRAHENTTypeADRES ADRES {
            get {
                return this.aDRESField;
            }
            set {
                this.aDRESField = value;
            }
        }
    }
}

#pragma warning restore 1591
