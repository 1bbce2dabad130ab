#pragma warning disable 1591

namespace sellarex.export.optima {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class KONTRAHENTTypeADRES {
        
        private string kodPocztowy;
        
        private string miasto;
        
        private string ulica;
        
        private string kraj;

        public string KOD_POCZTOWY {
            get {
                return this.kodPocztowy;
            }
            set {
                this.kodPocztowy = value;
            }
        }

        public string MIASTO {
            get {
                return this.miasto;
            }
            set {
                this.miasto = value;
            }
        }

        public string ULICA {
            get {
                return this.ulica;
            }
            set {
                this.ulica = value;
            }
        }

        public string KRAJ {
            get {
                return this.kraj;
            }
            set {
                this.kraj = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class WALUTAType {
        
        private string symbol;
        
        private decimal kursL;
        
        private bool kursLSpecified;
        
        private decimal kursM;
        
        private bool kursMSpecified;

        public string SYMBOL {
            get {
                return this.symbol;
            }
            set {
                this.symbol = value;
            }
        }

        public decimal KURS_L {
            get {
                return this.kursL;
            }
            set {
                this.kursL = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KURS_LSpecified {
            get {
                return this.kursLSpecified;
            }
            set {
                this.kursLSpecified = value;
            }
        }

        public decimal KURS_M {
            get {
                return this.kursM;
            }
            set {
                this.kursM = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KURS_MSpecified {
            get {
                return this.kursMSpecified;
            }
            set {
                this.kursMSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class STAWKA_VATType {
        
        private decimal stawka;
        
        private int flaga;
        
        private decimal zrodlowa;
        
        private bool zrodlowaSpecified;

        public decimal STAWKA {
            get {
                return this.stawka;
            }
            set {
                this.stawka = value;
            }
        }

        public int FLAGA {
            get {
                return this.flaga;
            }
            set {
                this.flaga = value;
            }
        }

        public decimal ZRODLOWA {
            get {
                return this.zrodlowa;
            }
            set {
                this.zrodlowa = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZRODLOWASpecified {
            get {
                return this.zrodlowaSpecified;
            }
            set {
                this.zrodlowaSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class POZYCJAType {
        
        private int lp;
        
        private bool lpSpecified;
        
        private POZYCJATypeTOWAR towar;
        
        private STAWKA_VATType stawkaVat;
        
        private POZYCJATypeCENY ceny;
        
        private WALUTAType waluta;
        
        private decimal rabat;
        
        private bool rabatSpecified;
        
        private decimal wartoscNetto;
        
        private bool wartoscNettoSpecified;
        
        private decimal wartoscBrutto;
        
        private bool wartoscBruttoSpecified;
        
        private decimal wartoscNettoWal;
        
        private bool wartoscNettoWalSpecified;
        
        private decimal wartoscBruttoWal;
        
        private bool wartoscBruttoWalSpecified;
        
        private decimal ilosc;
        
        private string jm;
        
        private int jmCalkowite;
        
        private bool jmCalkowiteSpecified;
        
        private POZYCJATypeJM_ZLOZONA jmZlozona;

        public int LP {
            get {
                return this.lp;
            }
            set {
                this.lp = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LPSpecified {
            get {
                return this.lpSpecified;
            }
            set {
                this.lpSpecified = value;
            }
        }

        public POZYCJATypeTOWAR TOWAR {
            get {
                return this.towar;
            }
            set {
                this.towar = value;
            }
        }

        public STAWKA_VATType STAWKA_VAT {
            get {
                return this.stawkaVat;
            }
            set {
                this.stawkaVat = value;
            }
        }

        public POZYCJATypeCENY CENY {
            get {
                return this.ceny;
            }
            set {
                this.ceny = value;
            }
        }

        public WALUTAType WALUTA {
            get {
                return this.waluta;
            }
            set {
                this.waluta = value;
            }
        }

        public decimal RABAT {
            get {
                return this.rabat;
            }
            set {
                this.rabat = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RABATSpecified {
            get {
                return this.rabatSpecified;
            }
            set {
                this.rabatSpecified = value;
            }
        }

        public decimal WARTOSC_NETTO {
            get {
                return this.wartoscNetto;
            }
            set {
                this.wartoscNetto = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WARTOSC_NETTOSpecified {
            get {
                return this.wartoscNettoSpecified;
            }
            set {
                this.wartoscNettoSpecified = value;
            }
        }

        public decimal WARTOSC_BRUTTO {
            get {
                return this.wartoscBrutto;
            }
            set {
                this.wartoscBrutto = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WARTOSC_BRUTTOSpecified {
            get {
                return this.wartoscBruttoSpecified;
            }
            set {
                this.wartoscBruttoSpecified = value;
            }
        }

        public decimal WARTOSC_NETTO_WAL {
            get {
                return this.wartoscNettoWal;
            }
            set {
                this.wartoscNettoWal = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WARTOSC_NETTO_WALSpecified {
            get {
                return this.wartoscNettoWalSpecified;
            }
            set {
                this.wartoscNettoWalSpecified = value;
            }
        }

        public decimal WARTOSC_BRUTTO_WAL {
            get {
                return this.wartoscBruttoWal;
            }
            set {
                this.wartoscBruttoWal = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WARTOSC_BRUTTO_WALSpecified {
            get {
                return this.wartoscBruttoWalSpecified;
            }
            set {
                this.wartoscBruttoWalSpecified = value;
            }
        }

        public decimal ILOSC {
            get {
                return this.ilosc;
            }
            set {
                this.ilosc = value;
            }
        }

        public string JM {
            get {
                return this.jm;
            }
            set {
                this.jm = value;
            }
        }

        public int JM_CALKOWITE {
            get {
                return this.jmCalkowite;
            }
            set {
                this.jmCalkowite = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JM_CALKOWITESpecified {
            get {
                return this.jmCalkowiteSpecified;
            }
            set {
                this.jmCalkowiteSpecified = value;
            }
        }

        public POZYCJATypeJM_ZLOZONA JM_ZLOZONA {
            get {
                return this.jmZlozona;
            }
            set {
                this.jmZlozona = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class POZYCJATypeTOWAR {
        
        private string kod;
        
        private string nazwa;
        
        private string opis;
        
        private string ean;
        
        private string sww;
        
        private string numerKatalogowy;

        public string KOD {
            get {
                return this.kod;
            }
            set {
                this.kod = value;
            }
        }

        public string NAZWA {
            get {
                return this.nazwa;
            }
            set {
                this.nazwa = value;
            }
        }

        public string OPIS {
            get {
                return this.opis;
            }
            set {
                this.opis = value;
            }
        }

        public string EAN {
            get {
                return this.ean;
            }
            set {
                this.ean = value;
            }
        }

        public string SWW {
            get {
                return this.sww;
            }
            set {
                this.sww = value;
            }
        }

        public string NUMER_KATALOGOWY {
            get {
                return this.numerKatalogowy;
            }
            set {
                this.numerKatalogowy = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/OPTIMA.xsd")]
    public class POZYCJATypeCENY {
        
        private decimal poczatkowaWalCennika;
        
        private bool poczatkowaWalCennikaSpecified;
        
        private decimal poczatkowaWalDokumentu;
        
        private bool poczatkowaWalDokumentuSpecified;
        
        private decimal poRabacieWalCennika;
        
        private bool poRabacieWalCennikaSpecified;
        
        private decimal poRabaciePln;
        
        private bool poRabaciePlnSpecified;
        
        private decimal poRabacieWalDokumentu;
        
        private bool poRabacieWalDokumentuSpecified;

        public decimal POCZATKOWA_WAL_CENNIKA {
            get {
                return this.poczatkowaWalCennika;
            }
            set {
                this.poczatkowaWalCennika = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POCZATKOWA_WAL_CENNIKASpecified {
            get {
                return this.poczatkowaWalCennikaSpecified;
            }
            set {
                this.poczatkowaWalCennikaSpecified = value;
            }
        }

        public decimal POCZATKOWA_WAL_DOKUMENTU {
            get {
                return this.poczatkowaWalDokumentu;
            }
            set {
                this.poczatkowaWalDokumentu = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POCZATKOWA_WAL_DOKUMENTUSpecified {
            get {
                return this.poczatkowaWalDokumentuSpecified;
            }
            set {
                this.poczatkowaWalDokumentuSpecified = value;
            }
        }

        public decimal PO_RABACIE_WAL_CENNIKA {
            get {
                return this.poRabacieWalCennika;
            }
            set {
                this.poRabacieWalCennika = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PO_RABACIE_WAL_CENNIKASpecified {
            get {
                return this.poRabacieWalCennikaSpecified;
            }
            set {
                this.poRabacieWalCennikaSpecified = value;
            }
        }

        public decimal PO_RABACIE_PLN {
            get {
                return this.poRabaciePln;
            }
            set {
                this.poRabaciePln = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PO_RABACIE_PLNSpecified {
            get {
                return this.poRabaciePlnSpecified;
            }
            set {
                this.poRabaciePlnSpecified = value;
            }
        }

        public decimal PO_RABACIE_WAL_DOKUMENTU {
            get {
                return this.poRabacieWalDokumentu;
            }
            set {
                this.poRabacieWalDokumentu = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PO_RABACIE_WAL_DOKUMENTUSpecified {
            get {
                return this.poRabacieWalDokumentuSpecified;
            }
            set {
                this.poRabacieWalDokumentuSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
