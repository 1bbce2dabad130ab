/*
 * Reads archives and product price rows for the partial sellarex class. ExtractArchive unpacks an
 * archive with SevenZipSharp into a sibling folder ending in "_TMP" and reports the path of the
 * first entry through its ref parameter. LoadPriceInfo queries the TOWCEN table for one product
 * code and fills the class's towar* fields. Two of those fields, purchase price and markup, are
 * decrypted through szyfr and then scaled down by 1000.
 */
using System;
using System.IO;
using System.Data;
using csUtility;
using NLog;
using SevenZip;

namespace sellarex
{
    public sealed partial class sellarex
    {
        /// <summary>
        /// Needs 7z.dll in katalogProgramu; it throws before opening the archive if the file is
        /// missing.
        /// </summary>
        private void ExtractArchive(string archivePath, ref string extractedPath)
        {
            string str = default;
            SevenZipExtractor sevenZipExtractor = default;
            try
            {
                FileInfo info = new FileInfo(archivePath);
                // For example, C:\dane\plik.7z gives the folder C:\dane\plik.7z_TMP next to the
                // archive.
                str = info.FullName + "_TMP";
                if (!File.Exists(Path.Combine(katalogProgramu, "7z.dll")))
                {
                    logger.Error(string.Concat("7zip 라이브러리 파일이 존재하지 않습니다. ", Path.Combine(katalogProgramu, "7z.dll")));
                    throw new Exception(string.Concat("관리자에게 문의하시기 바랍니다. ", Path.Combine(katalogProgramu, "7z.dll")));
                }
                SevenZipExtractor.SetLibraryPath(Path.Combine(katalogProgramu, "7z.dll"));
                sevenZipExtractor = new SevenZipExtractor(archivePath);
                // An archive with no entries returns early, so extractedPath keeps whatever value
                // the caller passed in.
                if (sevenZipExtractor.ArchiveFileData.Count <= 0)
                {
                    return;
                }
                // Only the first entry is reported, reduced by Path.GetFileName to its bare file
                // name under the temp folder, even when the archive holds more entries.
                extractedPath = Path.Combine(str, Path.GetFileName(sevenZipExtractor.ArchiveFileNames[0]));
                if (!Directory.Exists(str))
                {
                    Directory.CreateDirectory(str);
                }
                sevenZipExtractor.ExtractArchive(str);
            }
            catch (SevenZipException e1)
            {
                // Only SevenZipException is logged and wrapped in a plain Exception here; any
                // other exception passes through unchanged.
                logger.Error(string.Concat("압축 파일 7zip이 깨졌음 ", e1.Message, " ", e1.StackTrace));
                throw new Exception(e1.Message, e1);
            }
            finally
            {
                // Runs on every path, including the early return, so the extractor and the archive
                // it opened are always released.
                if (sevenZipExtractor != null) sevenZipExtractor.Dispose();
            }
        }

        /// <summary>
        /// Resets all towar* fields to defaults first and then overwrites them from the first
        /// matching TOWCEN row, if there is one.
        /// </summary>
        private void LoadPriceInfo(string towKod)
        {
            string cmdtext = default;
            DataSet dataset = default;
            DataView dataview = default;
            int num = default;
            string cenaZakupuTekst = default;

            cmdtext = @"SELECT KOD, ";
            cmdtext += @"CENA, ";
            cmdtext += @"WAL, ";
            cmdtext += @"CZAK, ";
            cmdtext += @"WALZAK, ";
            cmdtext += @"RABMAX, ";
            cmdtext += @"VAT, ";
            cmdtext += @"PRODUCENT, ";
            cmdtext += @"OPIS, ";
            cmdtext += @"GRUPA, ";
            cmdtext += @"NARZUT, ";
            cmdtext += @"SERIA, ";
            cmdtext += @"TYP, ";
            cmdtext += @"KOSZT, ";
            cmdtext += @"CENARDZ, ";
            cmdtext += @"WALRDZ ";
            cmdtext += @"FROM TOWCEN ";
            cmdtext += @"WHERE ";
            // Single quotes in the code are doubled so the value stays inside the SQL string
            // literal; a null code is inserted as nothing, giving KOD = ('').
            cmdtext += @"KOD = ('" + (towKod == null ? towKod : towKod.Replace("'", "''")) + @"')";
            dataset = new DataSet();
            dataAccess.FillDataSet(cmdtext, dataset);
            dataview = dataset.Tables[0].DefaultView;

            towarTyp = "";
            towarKod = towKod;
            listaKodow = PobierzListeKodow(towKod);
            towarSeria = "";
            towarCena = 0d;
            towarKoszt = 0d;
            towarWaluta = "-";
            towarCenaZakupu = 0d;
            towarWalutaZakupu = "-";
            towarNarzut = 0d;
            towarRabatMax = System.DBNull.Value;
            towarVat = 22d;
            towarProducent = System.DBNull.Value;
            towarGrupa = "-";
            towarCenaRdzenia = 0d;
            towarWalutaRdzenia = "-";

            // With no matching row, the caller sees the defaults above, for example VAT 22 and
            // currency "-".
            if (dataview.Count <= 0)
            {
                return;
            }
            num = 0;

            // Column indices follow the SELECT order: 0 KOD, 1 CENA, 2 WAL, 3 CZAK, and so on up
            // to 15 WALRDZ.
            if (dataview[num][12] != System.DBNull.Value)
            {
                towarTyp = dataview[num][12].ToString();
            }
            if (dataview[num][0] != System.DBNull.Value)
            {
                towarKod = dataview[num][0].ToString();
            }
            if (dataview[num][11] != System.DBNull.Value)
            {
                towarSeria = dataview[num][11].ToString();
            }
            if (dataview[num][1] != System.DBNull.Value)
            {
                towarCena = Convert.ToDouble(dataview[num][1]);
            }
            if (dataview[num][2] != System.DBNull.Value)
            {
                towarWaluta = dataview[num][2].ToString();
            }
            if (dataview[num][13] != System.DBNull.Value)
            {
                towarKoszt = Convert.ToDouble(dataview[num][13]);
            }
            if (dataview[num][3] != System.DBNull.Value)
            {
                // CZAK holds encrypted text. A decrypted "12500" parses to 12500 and is scaled to
                // 12.5; text that is not a number makes Double.Parse throw.
                cenaZakupuTekst = szyfr.Decrypt(dataview[num][3].ToString());
                towarCenaZakupu = Double.Parse(cenaZakupuTekst) * 0.001;
            }
            if (dataview[num][4] != System.DBNull.Value)
            {
                towarWalutaZakupu = dataview[num][4].ToString();
            }
            if (dataview[num][10] != System.DBNull.Value)
            {
                towarNarzut = Double.Parse(szyfr.Decrypt(dataview[num][10].ToString())) * 0.001;
            }
            // These four are assigned without a DBNull check: RABMAX and PRODUCENT keep DBNull as
            // an object, and a null GRUPA becomes an empty string through ToString.
            towarRabatMax = dataview[num][5];
            towarVat = dataAccess.ToDouble(dataview[num][6]);
            towarProducent = dataview[num][7];
            towarGrupa = dataview[num][9].ToString();
            if (dataview[num][14] != System.DBNull.Value)
            {
                towarCenaRdzenia = Convert.ToDouble(dataview[num][14]);
            }
            if (dataview[num][15] != System.DBNull.Value)
            {
                towarWalutaRdzenia = dataview[num][15].ToString();
            }
        }
    }
}
