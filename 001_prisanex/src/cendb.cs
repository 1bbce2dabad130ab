using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using NLog;
using TSqlClientData = DataAccess.DatabaseHelper;

namespace prisanex
{
    public partial class cendb
    {
        public Logger logger;
        private FbConnection uHmsnJWMS;
        private Control in2EQwGX2;
        private DataSet r1j2GOaEn;
        private bool OhRLDIYNy;
        private int wNR8lnxIV;
        private string pAttPolTxt;
        private string Nb7flqxCv;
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
        private string pAttTowarPublikujInternet;
        private Encoding TegiEnc = Encoding.GetEncoding(1250); //default
        private Encoding PrzekazujaceEnc = Encoding.GetEncoding(1250);
        private FbDataReader lJuITGhw6;
        private sellarex.DatasetCennik Jr39oDaad = new sellarex.DatasetCennik();
        private int sU0kqcHAI;
        private string RIAwOjXxw = ""; // kod firmy ostatnio czytanego cennika

        private bool pCennikTowOszacuj
        {
            get
            {
                if (Nb7flqxCv.Length > 0 && pAttPolTxt == "pol")
                {
                    return false;
                }

                return true;
            }
        }

        public cendb(Control parent, FbConnection conn)
        {
            logger = LogManager.GetLogger("db");
            in2EQwGX2 = parent;
            uHmsnJWMS = conn;
            OhRLDIYNy = false;
            r1j2GOaEn = new DataSet();
            pAttIDMarka = "";
            pAttIDGrupa = "";
            pAttIDGrupaParent = -1;
            pAttTowarPublikujInternet = "";
            pAttIDProducent = "";
            pAttKodNr = "";
            pAttKodNazwa = "";
            pAttKodOpis = "";
            pAttMiejscePrz = "";
            pAttKodNrKatalogowy = "";
            pAttKodStatus = "";
            pAttKodAsort = "";
            pAttPolTxt = "";
            Nb7flqxCv = "";
        }

        public void Init(int lang)
        {
            wNR8lnxIV = lang;
            SetLang(wNR8lnxIV);
        }

        private void SetLang(int o)
        {
            switch (o) {
            case 0:
                pAttPolTxt = "pol";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            case 1:
                pAttPolTxt = "eng";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            case 2:
                pAttPolTxt = "svk";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            case 3:
                pAttPolTxt = "cze";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            case 4:
                pAttPolTxt = "ger";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            case 5:
                pAttPolTxt = "lit";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            case 6:
                pAttPolTxt = "she";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            case 7:
                pAttPolTxt = "chi";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            case 8:
                pAttPolTxt = "rus";
                TegiEnc = Encoding.GetEncoding(1251);
                break;
            case 9:
                pAttPolTxt = "";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            default: //default
                pAttPolTxt = "pol";
                TegiEnc = Encoding.GetEncoding(1250);
                break;
            }

            CennikTextSet();
        }

        private void CennikTextSet()
        {
            TSqlClientData query = new TSqlClientData(in2EQwGX2);
            DataView view;

            if (r1j2GOaEn.Tables["Cennik"] != null)
            {
                r1j2GOaEn.Tables["Cennik"].Clear();
            }

            string sql = String.Format(
                "SELECT FIRST(1) B.ID FROM CEN_CENNIK B WHERE (RIGHT(UPPER(B.KOD), 3) = UPPER('{0}'))", pAttPolTxt);

            query.Select(sql, "Cennik", r1j2GOaEn, uHmsnJWMS);
            view = null;

            if (r1j2GOaEn.Tables["Cennik"] != null && r1j2GOaEn.Tables["Cennik"].DefaultView.Count > 0)
            {
                view = r1j2GOaEn.Tables["Cennik"].DefaultView;
                Nb7flqxCv = view[0][0].ToString();
                return;
            }

            Nb7flqxCv = "";
        }

        private string KonwertujTekst(string o)
        {
            string x = "";

            byte[] tegiBytes;
            char[] tegiChars = null;

            tegiBytes = PrzekazujaceEnc.GetBytes(o);
            tegiChars = TegiEnc.GetChars(tegiBytes);
            x = new string(tegiChars);

            return x;
        }

        public void CennikTowMarkaSet(string kodmarka)
        {
            pAttIDMarka = kodmarka;
        }

        public void CennikTowGrupaSet(string kodgrupa)
        {
            pAttIDGrupa = kodgrupa;
            pAttIDGrupaParent = -1;
            pAttTowarPublikujInternet = "";
        }

        public void CennikTowGrupaSet(int idgrupa, int level)
        {
            pAttIDGrupa = "";
            pAttIDGrupaParent = idgrupa;
            switch (level) {
            case 0:
                pAttTowarPublikujInternet = "woj";
                break;
            case 1:  // klientowo
                pAttTowarPublikujInternet = "kli";
                break;
            case 2:  //powiat
                pAttTowarPublikujInternet = "pow";
                break;
            case 3:  //gmina
                pAttTowarPublikujInternet = "gmi";
                break;
            case 4:  //miasto
                pAttTowarPublikujInternet = "mto";
                break;
            case 5:   //ulica
                pAttTowarPublikujInternet = "uli";
                break;
            case 6:   //przedsiebiorstwo
                pAttTowarPublikujInternet = "int";
                break;
            case 7:   //dzial
                pAttTowarPublikujInternet = "dzi";
                break;
            case 8:
                pAttTowarPublikujInternet = "id";
                break;
            case 9:
                pAttTowarPublikujInternet = "";
                break;
            default:
                pAttTowarPublikujInternet = "";
                break;
            }
        }     
        public void CennikTowProducentSet(string kodproducent)
        {
            pAttIDProducent = kodproducent;
        }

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
