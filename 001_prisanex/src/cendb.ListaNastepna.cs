/*
 * Loads a price list page by page from an already open data reader. Each call of
 * CennikListaGetReaderNext replaces the CENNIK table of a typed dataset with the next batch of up
 * to 100 records and fills each row from columns whose names StringTable resolves. It then lets an
 * optional sellarex object adjust each row, and finally runs two text columns through ConvertText.
 * The other two methods return the default view of a dataSet table whose name StringTable gives,
 * or null when that table is absent or the list is not loaded.
 */
using System;
using System.Data;
using prisanex.Resources;

namespace prisanex
{
    public partial class cendb
    {
        //! Pobranie nastepnej listy cennika
        public void CennikListaGetReaderNext(sellarex.sellarex cp)
        {
            DataView view = null;
            int chunk = 0;
            sellarex.DatasetCennik.CENNIKRow row = null;
            int index = 0;

            // With no reader there is nothing to page through, so the method returns without
            // clearing or changing the dataset.
            if (cennikReader == null)
            {
                return;
            }

            if (cennikReader.HasRows)
            {
                chunk = 0;
                // Clearing first makes the table hold only the current batch, so each call
                // replaces the previous page instead of appending to it.
                datasetCennik.CENNIK.Clear();
                // The count is tested before Read, and && stops evaluation once chunk reaches 100,
                // so the 101st record is not consumed and stays for the next call.
                while (chunk < 100 && cennikReader.Read())
                {
                    //! utworzenie wiersza listy cennik
                    row = datasetCennik.CENNIK.NewCENNIKRow();
                    // SYMBOL and NAZWA are taken without a DBNull check; DBNull.ToString gives an
                    // empty string, so a null cell becomes "".
                    row.SYMBOL = CennikField(3010).ToString();
                    row.NAZWA = CennikField(3026).ToString();
                    // CENA, CENA_R, CENA_M and RABAT are not read from the reader but start at
                    // zero; CennikCenaSet later receives the fully filled row.
                    row.CENA = 0f;
                    // Optional columns are assigned only when the cell is not DBNull, so a null
                    // cell leaves that column of the new row at its default.
                    if (!Convert.IsDBNull(CennikField(3042)))
                    {
                        row.JEDNOSTKA = CennikField(3042).ToString();
                    }
                    row.CENA_R = 0f;
                    row.CENA_M = 0f;
                    if (!Convert.IsDBNull(CennikField(3050)))
                    {
                        row.CENA_S = Convert.ToSingle(CennikField(3050));
                    }
                    if (!Convert.IsDBNull(CennikField(3060)))
                    {
                        row.KOD = CennikField(3060).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3076)))
                    {
                        row.NARZUT = Convert.ToSingle(CennikField(3076));
                    }
                    row.RABAT = 0f;
                    if (!Convert.IsDBNull(CennikField(3086)))
                    {
                        row.GRUPA = CennikField(3086).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3094)))
                    {
                        row.PODGRUPA = CennikField(3094).ToString();
                    }
                    // AKTYWNY is set to 1 for every row read here.
                    row.AKTYWNY = 1;
                    if (!Convert.IsDBNull(CennikField(3108)))
                    {
                        row.PRODUCENT = CennikField(3108).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3120)))
                    {
                        row.FIRMA = CennikField(3120).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(344)))
                    {
                        row.OPIS = CennikField(344).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(374)))
                    {
                        row.UWAGI = CennikField(374).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3134)))
                    {
                        row.KOD_KRESKOWY = CennikField(3134).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(394)))
                    {
                        row.PKWIU = CennikField(394).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(404)))
                    {
                        row.STAWKA_VAT = Convert.ToInt32(CennikField(404));
                    }
                    if (!Convert.IsDBNull(CennikField(414)))
                    {
                        row.ID_GRUPY = Convert.ToInt32(CennikField(414));
                    }
                    if (!Convert.IsDBNull(CennikField(3142)))
                    {
                        row.WALUTA = CennikField(3142).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3154)))
                    {
                        row.KURS = Convert.ToSingle(CennikField(3154));
                    }
                    if (!Convert.IsDBNull(CennikField(3170)))
                    {
                        row.KATALOG = CennikField(3170).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3182)))
                    {
                        row.NR_KATALOGOWY = CennikField(3182).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3192)))
                    {
                        row.WAGA = Convert.ToDecimal(CennikField(3192));
                    }
                    if (!Convert.IsDBNull(CennikField(3208)))
                    {
                        row.INDEKS = CennikField(3208).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3226)))
                    {
                        row.OBJETOSC = Convert.ToDecimal(CennikField(3226));
                    }
                    if (!Convert.IsDBNull(CennikField(3236)))
                    {
                        row.KRAJ = CennikField(3236).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3252)))
                    {
                        row.NORMA = CennikField(3252).ToString();
                    }
                    if (!Convert.IsDBNull(CennikField(3268)))
                    {
                        row.ID_PRODUCENTA = Convert.ToInt32(CennikField(3268));
                    }
                    if (!Convert.IsDBNull(CennikField(3282)))
                    {
                        row.CENA_ZAKUPU = Convert.ToSingle(CennikField(3282));
                    }
                    if (!Convert.IsDBNull(CennikField(3304)))
                    {
                        row.ZRODLO = CennikField(3304).ToString();
                    }
                    // These two columns are looked up by a literal name instead of through
                    // CennikField.
                    if (!Convert.IsDBNull(cennikReader["GRUPACENNOWA"]))
                    {
                        row.GRUPACENNOWA = cennikReader["GRUPACENNOWA"].ToString();
                    }
                    if (!Convert.IsDBNull(cennikReader["ILOSC_OPAK"]))
                    {
                        row.ILOSC_OPAK = cennikReader["ILOSC_OPAK"].ToString();
                    }

                    // This runs after every reader column has been copied, so it sees the complete
                    // row.
                    CennikCenaSet(row);
                    if (cp != null)
                    {
                        //! pobranie wiersza bazy na podstawie danych z cennika
                        cp.GetCenRow(ref row, StringTable.GetString(3324));
                    }
                    datasetCennik.CENNIK.AddCENNIKRow(row);
                    chunk = chunk + 1;
                }
                // AcceptChanges marks the freshly added rows as unchanged, so the batch does not
                // count as pending inserts.
                datasetCennik.AcceptChanges();
                // The counter moves forward by the full batch size of 100 on every call that finds
                // rows.
                wczytaneWiersze = wczytaneWiersze + 100;
            }

            view = null;
            if (datasetCennik.CENNIK == null)
            {
                return;
            }
            view = datasetCennik.CENNIK.DefaultView;
            // Conversion covers every row of the view after loading and is skipped when
            // NoTextConversion returns true.
            if (!NoTextConversion())
            {
                for (index = 0; index < view.Count; index++)
                {
                    // Each value is read as a string and written back through the DataRowView. A
                    // DBNull cell is passed to ConvertText as an empty string.
                    view[index][StringTable.GetString(3334)] = ConvertText(view[index][StringTable.GetString(3334)].ToString());
                    view[index][StringTable.GetString(3348)] = ConvertText(view[index][StringTable.GetString(3348)].ToString());
                }
            }
        }

        /// <summary>
        /// Reads a column of the reader's current record by the name StringTable.GetString returns
        /// for id. It is only valid while the reader is positioned on a row.
        /// </summary>
        private object CennikField(int id)
        {
            return cennikReader[StringTable.GetString(id)];
        }

        //! pobranie listy cennik w postaci DataView
        public DataView CennikListaGetTable()
        {
            DataView view = null;
            // Returns null when the named table does not exist in dataSet, so callers must check
            // the result before using it.
            if (dataSet.Tables[StringTable.GetString(2948)] == null)
            {
                return view;
            }
            view = dataSet.Tables[StringTable.GetString(2948)].DefaultView;
            return view;
        }

        public DataView CennikListaShow()
        {
            DataView view = null;
            // Returns null until cennikWczytany is true. Otherwise it returns the view of the same
            // StringTable-named table that CennikListaGetTable uses.
            if (!cennikWczytany)
            {
                return view;
            }
            view = dataSet.Tables[StringTable.GetString(2948)].DefaultView;
            return view;
        }
    }
}
