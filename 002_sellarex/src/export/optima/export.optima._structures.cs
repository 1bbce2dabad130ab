using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace sellarex.export.optima
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class POZYCJATypeJM_ZLOZONA {
        
        private string jM_ZType;
        
        private decimal jM_PRZELICZNIK_LType;
        
        private decimal jM_PRZELICZNIK_MType;
        
        /// <remarks/>
        public string JMZ {
            get {
                return this.jM_ZType;
            }
            set {
                this.jM_ZType = value;
            }
        }
        
        /// <remarks/>
        public decimal JM_PRZELICZNIK_L {
            get {
                return this.jM_PRZELICZNIK_LType;
            }
            set {
                this.jM_PRZELICZNIK_LType = value;
            }
        }
        
        /// <remarks/>
        public decimal JM_PRZELICZNIK_M {
            get {
                return this.jM_PRZELICZNIK_MType;
            }
            set {
                this.jM_PRZELICZNIK_MType = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class DOKUMENTTypeNAGLOWEKODBIORCA {
        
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
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class DOKUMENTTypeNAGLOWEKKATEGORIA {
        
        private string kODField;
        
        private string oPISField;
        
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
        public string OPIS {
            get {
                return this.oPISField;
            }
            set {
                this.oPISField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class DOKUMENTTypeNAGLOWEKPLATNOSC_DOKUMENTU {
        
        private string fORMAField;
        
        private string tERMINField;
        
        /// <remarks/>
        public string FORMA {
            get {
                return this.fORMAField;
            }
            set {
                this.fORMAField = value;
            }
        }
        
        /// <remarks/>
        public string TERMIN {
            get {
                return this.tERMINField;
            }
            set {
                this.tERMINField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class DOKUMENTTypeNAGLOWEKWALUTA_N {
        
        private string sYMBOLField;
        
        private decimal kURS_LField;
        
        private bool kURS_LFieldSpecified;
        
        private decimal kURS_MField;
        
        private bool kURS_MFieldSpecified;
        
        private int pLAT_WAL_OD_PLNField;
        
        private bool pLAT_WAL_OD_PLNFieldSpecified;
        
        private int kURS_NUMERField;
        
        private bool kURS_NUMERFieldSpecified;
        
        private System.DateTime kURS_DATAField;
        
        private bool kURS_DATAFieldSpecified;
        
        /// <remarks/>
        public string SYMBOL {
            get {
                return this.sYMBOLField;
            }
            set {
                this.sYMBOLField = value;
            }
        }
        
        /// <remarks/>
        public decimal KURS_L {
            get {
                return this.kURS_LField;
            }
            set {
                this.kURS_LField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool KURS_LSpecified {
            get {
                return this.kURS_LFieldSpecified;
            }
            set {
                this.kURS_LFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal KURS_M {
            get {
                return this.kURS_MField;
            }
            set {
                this.kURS_MField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool KURS_MSpecified {
            get {
                return this.kURS_MFieldSpecified;
            }
            set {
                this.kURS_MFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int PLAT_WAL_OD_PLN {
            get {
                return this.pLAT_WAL_OD_PLNField;
            }
            set {
                this.pLAT_WAL_OD_PLNField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PLAT_WAL_OD_PLNSpecified {
            get {
                return this.pLAT_WAL_OD_PLNFieldSpecified;
            }
            set {
                this.pLAT_WAL_OD_PLNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int KURS_NUMER {
            get {
                return this.kURS_NUMERField;
            }
            set {
                this.kURS_NUMERField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool KURS_NUMERSpecified {
            get {
                return this.kURS_NUMERFieldSpecified;
            }
            set {
                this.kURS_NUMERFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime KURS_DATA {
            get {
                return this.kURS_DATAField;
            }
            set {
                this.kURS_DATAField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool KURS_DATASpecified {
            get {
                return this.kURS_DATAFieldSpecified;
            }
            set {
                this.kURS_DATAFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class DOKUMENTTypeNAGLOWEKKWOTY {
        
        private decimal rAZEM_NETTO_WALField;
        
        private decimal rAZEM_NETTOField;
        
        private decimal rAZEM_BRUTTOField;
        
        private decimal rAZEM_VATField;
        
        /// <remarks/>
        public decimal RAZEM_NETTO_WAL {
            get {
                return this.rAZEM_NETTO_WALField;
            }
            set {
                this.rAZEM_NETTO_WALField = value;
            }
        }
        
        /// <remarks/>
        public decimal RAZEM_NETTO {
            get {
                return this.rAZEM_NETTOField;
            }
            set {
                this.rAZEM_NETTOField = value;
            }
        }
        
        /// <remarks/>
        public decimal RAZEM_BRUTTO {
            get {
                return this.rAZEM_BRUTTOField;
            }
            set {
                this.rAZEM_BRUTTOField = value;
            }
        }
        
        /// <remarks/>
        public decimal RAZEM_VAT {
            get {
                return this.rAZEM_VATField;
            }
            set {
                this.rAZEM_VATField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class DOKUMENTTypePLATNOSC {
        
        private string fORMAField;
        
        private string tERMINField;
        
        private decimal kWOTAField;
        
        private decimal kWOTA_W_WAL_SYSTEMOWEJField;
        
        private WALUTAType wALUTAField;
        
        /// <remarks/>
        public string FORMA {
            get {
                return this.fORMAField;
            }
            set {
                this.fORMAField = value;
            }
        }
        
        /// <remarks/>
        public string TERMIN {
            get {
                return this.tERMINField;
            }
            set {
                this.tERMINField = value;
            }
        }
        
        /// <remarks/>
        public decimal KWOTA {
            get {
                return this.kWOTAField;
            }
            set {
                this.kWOTAField = value;
            }
        }
        
        /// <remarks/>
        public decimal KWOTA_W_WAL_SYSTEMOWEJ {
            get {
                return this.kWOTA_W_WAL_SYSTEMOWEJField;
            }
            set {
                this.kWOTA_W_WAL_SYSTEMOWEJField = value;
            }
        }
        
        /// <remarks/>
        public WALUTAType WALUTA {
            get {
                return this.wALUTAField;
            }
            set {
                this.wALUTAField = value;
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class DOKUMENTTypeLINIA_VAT {
        
        private decimal nETTOField;
        
        private decimal vATField;
        
        private decimal bRUTTOField;
        
        private bool bRUTTOFieldSpecified;
        
        private decimal nETTO_WALField;
        
        private bool nETTO_WALFieldSpecified;
        
        private decimal vAT_WALField;
        
        private bool vAT_WALFieldSpecified;
        
        private decimal bRUTTO_WALField;
        
        private bool bRUTTO_WALFieldSpecified;
        
        private STAWKA_VATType sTAWKA_VATField;
        
        /// <remarks/>
        public decimal NETTO {
            get {
                return this.nETTOField;
            }
            set {
                this.nETTOField = value;
            }
        }
        
        /// <remarks/>
        public decimal VAT {
            get {
                return this.vATField;
            }
            set {
                this.vATField = value;
            }
        }
        
        /// <remarks/>
        public decimal BRUTTO {
            get {
                return this.bRUTTOField;
            }
            set {
                this.bRUTTOField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool BRUTTOSpecified {
            get {
                return this.bRUTTOFieldSpecified;
            }
            set {
                this.bRUTTOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal NETTO_WAL {
            get {
                return this.nETTO_WALField;
            }
            set {
                this.nETTO_WALField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool NETTO_WALSpecified {
            get {
                return this.nETTO_WALFieldSpecified;
            }
            set {
                this.nETTO_WALFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal VAT_WAL {
            get {
                return this.vAT_WALField;
            }
            set {
                this.vAT_WALField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool VAT_WALSpecified {
            get {
                return this.vAT_WALFieldSpecified;
            }
            set {
                this.vAT_WALFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal BRUTTO_WAL {
            get {
                return this.bRUTTO_WALField;
            }
            set {
                this.bRUTTO_WALField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool BRUTTO_WALSpecified {
            get {
                return this.bRUTTO_WALFieldSpecified;
            }
            set {
                this.bRUTTO_WALFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public STAWKA_VATType STAWKA_VAT {
            get {
                return this.sTAWKA_VATField;
            }
            set {
                this.sTAWKA_VATField = value;
            }
        }
    }
}
