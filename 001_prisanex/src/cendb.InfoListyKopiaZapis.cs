/*
 * Loads lookup data from the Firebird connection into named tables of the shared dataSet and
 * returns each table's DefaultView, and writes three tables to an XML backup file. Each loader
 * clears its previous table, builds SQL text, runs it through a DataAccess.DatabaseHelper made
 * from parentControl, and returns the view, or null when the table is absent. CennikDBDataUtw and
 * CennikStanyDataAkt both fill CENNIK_DATA_UTW, so whichever runs later replaces the other's rows.
 * CennikKatalogArtSkladGetTable runs no query and only exposes the CENNIK_KAT_ART rows already
 * loaded by CennikArtFromKatalog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace prisanex
{
  public partial class cendb
  {
    ///CENNIK Z KATALOGIEM ART SKLADNIKA - wsad dla dostawcy

      public DataView CennikKatalogArtSkladGetTable()
      {
          DataView view = null;

          if (dataSet.Tables["CENNIK_KAT_ART"] != null)
          {
              view = dataSet.Tables["CENNIK_KAT_ART"].DefaultView;
              // The DefaultView is shared by all users of the table, so a filter set elsewhere
              // would hide rows; an empty filter shows every row again.
              view.RowFilter = "";
          }

          return view;
      }


      ///POBRANIE CENNIKA z katalogami ART SKLADNIKOW ORAZ CEN WYLICZONYCH
      public DataView CennikArtFromKatalog(string towkod)
      {
          DataView view = null;

          DataAccess.DatabaseHelper qry = new DataAccess.DatabaseHelper(parentControl);
          
          string strsql;

          // Only the rows are cleared because the column list of this query never changes, so the
          // existing columns can be reused.
          if (dataSet.Tables["CENNIK_KAT_ART"] != null)
              dataSet.Tables["CENNIK_KAT_ART"].Clear();

          // A null code becomes an empty string, and single quotes are doubled so the code stays
          // one SQL literal, e.g. AB'1 becomes 'AB''1'.
          strsql = "SELECT K.KA_KOD, K.PXZLNOTGKAT, K.KA_NAZWA, K.KA_ILOSC FROM KATALOG_ART K JOIN TOWAR T ON (T.ID = K.TOWAR) WHERE T.KODTOW = '" + (towkod ?? "").Replace("'", "''") + "'";

          qry.FillTable(strsql, "CENNIK_KAT_ART", dataSet, fbConnection);

          view = null;

          if (dataSet.Tables["CENNIK_KAT_ART"] != null)
              view = dataSet.Tables["CENNIK_KAT_ART"].DefaultView;

          return view;
      }


      ///POBRANIE INFORMACJI O CENNIKU - STO ORAZ JEGO KONTRAHENT I WARUNKI HANDLOWE
      public DataView CennikInfoGet(string kodtow)
      {
          DataView view = null;

          DataAccess.DatabaseHelper qry = new DataAccess.DatabaseHelper(parentControl);

          string strsql;

          if (dataSet.Tables["CENNIK_INFO"] != null)
          {
              dataSet.Tables["CENNIK_INFO"].Clear();
              // Columns are dropped as well because the column set depends on NoTextConversion:
              // cond_hurt and CENNIK are selected only when it returns false, and columns left
              // from an earlier call with the other setting would otherwise remain.
              dataSet.Tables["CENNIK_INFO"].Columns.Clear();
          }

          strsql = "SELECT t.nazwa AS MAGKOD, t.cenas, t.prg_min, t.prg_max, c.ren_kod , c.nazwa AS RENNAZWA";
          if (!NoTextConversion())
              strsql = strsql + " ,c.cond_hurt";
          strsql = strsql + ", c.MAG_REN_KOD";
          if (!NoTextConversion())
              strsql = strsql + ", '" + EscapeSql(pAttIDCennik) + "' AS CENNIK";
          strsql = strsql + " FROM  mr_tw_new t";
          // Price-list rows are joined only when nieaktywna is NULL or 0, so rows marked inactive
          // are left out.
          strsql = strsql + " INNER JOIN mr_magcennikinfo c ON (t.cennikref = c.id_cennik and ((t.nieaktywna IS NULL) or (t.nieaktywna = 0)) )";
          strsql = strsql + " INNER JOIN mr_tow x ON (t.towref=x.id_towary)";
          // The company code in ostatniFirkod limits the goods to one company, and the goods code
          // in the WHERE clause picks the item.
          strsql = strsql + " AND x.firkod = '" + EscapeSql(ostatniFirkod) + "'";
          strsql = strsql + " WHERE x.kod='" + (kodtow ?? "").Replace("'", "''") + "'";

          qry.FillTable(strsql, "CENNIK_INFO", dataSet, fbConnection);

          view = null;

          if (dataSet.Tables["CENNIK_INFO"] != null)
          {
              view = dataSet.Tables["CENNIK_INFO"].DefaultView;

              if (!NoTextConversion())
              {
                  // The view's row count is read once, and the loop only rewrites values without
                  // adding or removing rows.
                  int max = view.Count;
                  for (int i = 0; i < max; i++)
                  {
                      // Each MAGKOD value is replaced through the DataRowView, so the converted
                      // text is stored in the table row itself and not only in the view.
                      view[i]["MAGKOD"] = ConvertText((view[i]["MAGKOD"]).ToString());
                  }
              }
          }

          return view;
           
      }


      ///POBRANE CENNIKI KONTRAHENTA do ewentualnych przeszukań - przy zakupach i fakturowaniu
      public DataView CennikKontrahGet(int ilosc)
      {
          DataView view = null;

          DataAccess.DatabaseHelper qry = new DataAccess.DatabaseHelper(parentControl);

          string strsql;

          if (dataSet.Tables["CENNIK_KONTRAH"] != null)
              dataSet.Tables["CENNIK_KONTRAH"].Clear();

          // ilosc is an int, so it is joined into the SQL without quotes; FIRST limits the result,
          // e.g. 50 gives the first 50 contractors in name order.
          strsql = "SELECT FIRST " + ilosc + " K.KOD, K.NAZWA, K.CENNIK, C.NAZWA AS CENNIK_NAZWA, K.RABAT FROM CENNIK_KONTRAH K LEFT JOIN CEN_CENNIK C ON (C.ID = K.CENNIK) ORDER BY K.NAZWA";

          qry.FillTable(strsql, "CENNIK_KONTRAH", dataSet, fbConnection);

          view = null;

          if (dataSet.Tables["CENNIK_KONTRAH"] != null)
              view = dataSet.Tables["CENNIK_KONTRAH"].DefaultView;

          return view;
      }



      ///POBIERA PODSTAWOWE INFORMACJE DLA SEKCJI CENOTWORZY
      public DataView CennikDBDataUtw()
      {
          DataView view = null;


          DataAccess.DatabaseHelper qry = new DataAccess.DatabaseHelper(parentControl);

          string strsql;

          if (dataSet.Tables["CENNIK_DATA_UTW"] != null)
              dataSet.Tables["CENNIK_DATA_UTW"].Clear();

          // MON$DATABASE is the Firebird monitoring table for the connected database, giving its
          // file name and creation date.
          strsql = "SELECT MON$DATABASE_NAME AS NAZWA, MON$CREATION_DATE AS DATA FROM MON$DATABASE";

          qry.FillTable(strsql, "CENNIK_DATA_UTW", dataSet, fbConnection);

          view = null;

          if (dataSet.Tables["CENNIK_DATA_UTW"] != null)
              view = dataSet.Tables["CENNIK_DATA_UTW"].DefaultView;

          return view;
      }

      ///lista stanow danych aktualny stan + lista stanow archiwalnych - z datami
      public DataView CennikStanyDataAkt()
      {
          DataView view = null;


          DataAccess.DatabaseHelper qry = new DataAccess.DatabaseHelper(parentControl);

          string strsql;

          if (dataSet.Tables["CENNIK_DATA_UTW"] != null)
              dataSet.Tables["CENNIK_DATA_UTW"].Clear();

          // UNION joins current groups from IMPN with archived groups and drops duplicate rows;
          // ORDER BY 2 DESC sorts on the date column, newest first.
          strsql = "SELECT GRUPA AS NAZWA, DATA_AKT AS DATA FROM IMPN UNION SELECT GRUPA, DATA_AKT FROM STANY_ARCHIW ORDER BY 2 DESC";

          qry.FillTable(strsql, "CENNIK_DATA_UTW", dataSet, fbConnection);

          view = null;

          if (dataSet.Tables["CENNIK_DATA_UTW"] != null)
              view = dataSet.Tables["CENNIK_DATA_UTW"].DefaultView;

          return view;
      }



      ///LISTA WALUT UZYWANYCH BIEZACO W MAGAZYNIE / EWENTUALNIE NA ZAPAS W REZERWIE
      ///PRZY UTWORZENIU REZERWY LUB AKTYWACJI STANU
      public DataView CennikWalutyLista()
      {
          DataView view = null;

          DataAccess.DatabaseHelper qry = new DataAccess.DatabaseHelper(parentControl);

          string strsql;

          if (dataSet.Tables["CENNIK_WALUTY"] != null)
              dataSet.Tables["CENNIK_WALUTY"].Clear();

          strsql = "SELECT WAL_KOD AS KOD, NAZWA, KURS FROM CENNIK_WALUTY ORDER BY WAL_KOD";

          qry.FillTable(strsql, "CENNIK_WALUTY", dataSet, fbConnection);

          view = null;

          if (dataSet.Tables["CENNIK_WALUTY"] != null)
              view = dataSet.Tables["CENNIK_WALUTY"].DefaultView;

          return view;
      }


      ///CENNIK - METODY SPECJALNE!!!!
      //tworzenie pliku BACKUP danych
      public bool CennikKoszBackupWrite(string file)
      {
          // A local DataSet keeps the backup tables apart from the shared dataSet used by the
          // views above.
          DataSet ds = new DataSet();


          DataAccess.DatabaseHelper qry = new DataAccess.DatabaseHelper(parentControl);

          string strsql;

          //backup min BAZA z CENNIK_BRUT BAZOWE PRODUKTU

          if (ds.Tables["CENNIK_BRUT"] != null)
              ds.Tables["CENNIK_BRUT"].Clear();

          strsql = "SELECT * FROM CENNIK_BRUT";
          qry.FillTable(strsql, "CENNIK_BRUT", ds, fbConnection);

          //backup CENNIKINSTRUKCJA max!

          if (ds.Tables["CENNIK_INSTRUKCJA"] != null)
              ds.Tables["CENNIK_INSTRUKCJA"].Clear();

          strsql = "SELECT * FROM CENNIK_INSTRUKCJA";

          qry.FillTable(strsql, "CENNIK_INSTRUKCJA", ds, fbConnection);

          //DODANIE TABELI PRZEWAL

          if (ds.Tables["CENNIK_PRZEWAL"] != null)
              ds.Tables["CENNIK_PRZEWAL"].Clear();

          strsql = "SELECT * FROM CENNIK_PRZEWAL";

          qry.FillTable(strsql, "CENNIK_PRZEWAL", ds, fbConnection);

          try
          {
              // The old backup file is deleted before writing so the new file replaces it.
              DirFileDelete(file); //kasuj plik backup
              // WriteSchema stores the table schema with the data, so the file can be read back
              // with its columns and types.
              ds.WriteXml(file, XmlWriteMode.WriteSchema);
              logger.Info("Utworzono backup " + file);

          }
          catch (Exception e)
          {
              // Any failure in deleting or writing is logged with its stack trace, shown to the
              // user, and reported as false.
              logger.Error("BACKUP: " + MessageErrFinall(e) + " Tworzenie pliku " + e.StackTrace);//save log
              MessageBox.Show(MessageErrFinall(e));
              return false;
          }

          // After a successful write the rows of the local copy are released.
          ds.Clear();
          return true;
      }
    }
}
