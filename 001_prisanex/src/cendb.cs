/*
 * Holds the filter settings and language context for price-list queries against a Firebird
 * connection. The constructor only resets the fields, with no database access. Init maps a
 * language number to a language code and a code page, then looks up the ID of a price list whose
 * code ends in that language code. The setters and properties store filter values for later
 * queries. ConvertText re-reads database text through the selected code page.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using NLog;
using DataAccess;

namespace prisanex
{
    public partial class cendb
    {
        public Logger logger;
        private FbConnection fbConnection;
        private Control parentControl;
        private DataSet dataSet;
        private bool cennikWczytany;
        private int jezykNr;
        private string pAttJezykKod;
        private string pAttIDCennik;
        private string pAttIDMarka;
        private string pAttIDGrupa;
        private string pAttIDProducent;
        private string pAttKodNr;
        private string pAttKodNazwa;
        private string pAttKodOpis;
        private string pAttKodNrKatalogowy;
        private string pAttKodStatus;
        private string pAttKodAsort;
        private string pAttMiejscePrz;
        private int pAttIDGrupaParent;
        private string pAttGrupaPoziom;
        /// <summary>
        /// Target code page for ConvertText, replaced on every SetLang call; only language 8
        /// switches it to 1251.
        /// </summary>
        private Encoding jezykEnc = Encoding.GetEncoding(1250); //default
        /// <summary>
        /// Source code page for ConvertText, fixed at 1250 and never changed by the shown code.
        /// </summary>
        private Encoding bazaEnc = Encoding.GetEncoding(1250);
        private FbDataReader cennikReader;
        private sellarex.DatasetCennik datasetCennik = new sellarex.DatasetCennik();
        private int wczytaneWiersze;
        private string ostatniFirkod = ""; // kod firmy ostatnio czytanego cennika

        /// <summary>
        /// False only when a price list was found and the language is "pol": language 0 with a
        /// matching list gives false, while language 1, or language 0 with no match, gives true.
        /// </summary>
        private bool pCennikTowOszacuj
        {
            get
            {
                if (pAttIDCennik.Length > 0 && pAttJezykKod == "pol")
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// The string filters start empty rather than null, so checks such as pAttIDCennik.Length
        /// in pCennikTowOszacuj do not throw before Init runs; the group parent starts at -1.
        /// </summary>
        public cendb(Control parent, FbConnection conn)
        {
            logger = LogManager.GetLogger("db");
            parentControl = parent;
            fbConnection = conn;
            cennikWczytany = false;
            dataSet = new DataSet();
            pAttIDMarka = "";
            pAttIDGrupa = "";
            pAttIDGrupaParent = -1;
            pAttGrupaPoziom = "";
            pAttIDProducent = "";
            pAttKodNr = "";
            pAttKodNazwa = "";
            pAttKodOpis = "";
            pAttMiejscePrz = "";
            pAttKodNrKatalogowy = "";
            pAttKodStatus = "";
            pAttKodAsort = "";
            pAttJezykKod = "";
            pAttIDCennik = "";
        }

        /// <summary>
        /// pAttIDCennik stays empty until this is called, because the lookup runs only through
        /// SetLang.
        /// </summary>
        public void Init(int lang)
        {
            jezykNr = lang;
            SetLang(jezykNr);
        }

        private void SetLang(int lang)
        {
            // Codes 0 to 9 map to fixed values, with 9 giving an empty language code; any other
            // number falls back to Polish.
            switch (lang) {
            case 0:
                pAttJezykKod = "pol";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            case 1:
                pAttJezykKod = "eng";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            case 2:
                pAttJezykKod = "svk";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            case 3:
                pAttJezykKod = "cze";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            case 4:
                pAttJezykKod = "ger";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            case 5:
                pAttJezykKod = "lit";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            case 6:
                pAttJezykKod = "she";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            case 7:
                pAttJezykKod = "chi";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            case 8:
                pAttJezykKod = "rus";
                jezykEnc = Encoding.GetEncoding(1251);
                break;
            case 9:
                pAttJezykKod = "";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            default: //default
                pAttJezykKod = "pol";
                jezykEnc = Encoding.GetEncoding(1250);
                break;
            }

            // Reloading the price list here keeps pAttIDCennik in step with the language just
            // chosen.
            CennikTextSet();
        }

        private void CennikTextSet()
        {
            DatabaseHelper query = new DatabaseHelper(parentControl);
            DataView view;

            // Clearing the old rows first stops a row left from an earlier language from being
            // read as view[0] below.
            if (dataSet.Tables["Cennik"] != null)
            {
                dataSet.Tables["Cennik"].Clear();
            }

            // RIGHT(UPPER(KOD), 3) compares the last three characters case-insensitively, so a
            // code ending in "ENG" matches language 1; FIRST(1) keeps at most one row.
            string sql = String.Format(
                "SELECT FIRST(1) B.ID FROM CEN_CENNIK B WHERE (RIGHT(UPPER(B.KOD), 3) = UPPER('{0}'))", pAttJezykKod);

            query.FillTable(sql, "Cennik", dataSet, fbConnection);
            view = null;

            if (dataSet.Tables["Cennik"] != null && dataSet.Tables["Cennik"].DefaultView.Count > 0)
            {
                view = dataSet.Tables["Cennik"].DefaultView;
                pAttIDCennik = view[0][0].ToString();
                return;
            }

            // With no match, the ID is reset to empty, so pCennikTowOszacuj returns true.
            pAttIDCennik = "";
        }

        //! konwersja tekstu z bazy na strone kodowa wybranego jezyka
        private string ConvertText(string tekst)
        {
            string wynik = "";

            byte[] bajty;
            char[] znaki = null;

            // Text is encoded with code page 1250 and decoded with the language code page; for
            // every language except 8 this is the same code page, so the text comes back
            // unchanged, while for 8 the same bytes are read as 1251.
            bajty = bazaEnc.GetBytes(tekst);
            znaki = jezykEnc.GetChars(bajty);
            wynik = new string(znaki);

            return wynik;
        }

        public void CennikTowMarkaSet(string kodmarka)
        {
            pAttIDMarka = kodmarka;
        }

        /// <summary>
        /// Choosing a group by code clears the parent ID and level, so only one way of selecting a
        /// group is active at a time.
        /// </summary>
        public void CennikTowGrupaSet(string kodgrupa)
        {
            pAttIDGrupa = kodgrupa;
            pAttIDGrupaParent = -1;
            pAttGrupaPoziom = "";
        }

        /// <summary>
        /// Choosing a group by parent ID clears the code-based group; levels 0 to 8 map to short
        /// level codes, and 9 or any other value gives an empty level.
        /// </summary>
        public void CennikTowGrupaSet(int idgrupa, int level)
        {
            pAttIDGrupa = "";
            pAttIDGrupaParent = idgrupa;
            switch (level) {
            case 0:
                pAttGrupaPoziom = "woj";
                break;
            case 1:  // klientowo
                pAttGrupaPoziom = "kli";
                break;
            case 2:  //powiat
                pAttGrupaPoziom = "pow";
                break;
            case 3:  //gmina
                pAttGrupaPoziom = "gmi";
                break;
            case 4:  //miasto
                pAttGrupaPoziom = "mto";
                break;
            case 5:   //ulica
                pAttGrupaPoziom = "uli";
                break;
            case 6:   //przedsiebiorstwo
                pAttGrupaPoziom = "int";
                break;
            case 7:   //dzial
                pAttGrupaPoziom = "dzi";
                break;
            case 8:
                pAttGrupaPoziom = "id";
                break;
            case 9:
                pAttGrupaPoziom = "";
                break;
            default:
                pAttGrupaPoziom = "";
                break;
            }
        }     
        public void CennikTowProducentSet(string kodproducent)
        {
            pAttIDProducent = kodproducent;
        }

        /// <summary>
        /// Write-only, unlike pKodOpis and the properties after it, which can also be read back.
        /// </summary>
        public string pKodNr
        {
            set { pAttKodNr = value; }
        }
        public string pKodNazwa
        {
            set { pAttKodNazwa = value; }
        }
        public string pKodOpis
        {
            get { return pAttKodOpis; }
            set { pAttKodOpis = value; }
        }
        public string pKodNrKatalogowy
        {
            get { return pAttKodNrKatalogowy; }
            set { pAttKodNrKatalogowy = value; }
        }
        public string pKodStatus
        {
            get { return pAttKodStatus; }
            set { pAttKodStatus = value; }
        }
        public string pKodAsort
        {
            get { return pAttKodAsort; }
            set { pAttKodAsort = value; }
        }
    }
}
