using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using FirebirdSql.Data.FirebirdClient;

namespace OrderReports
{
    public sealed partial class BasketForm : Form
    {
        private void OnRestoreClick(object e, EventArgs o)
        {
            string t;
            string u;
            int v;

            if (DetailGrid.CurrentRowIndex == -1)
            {
                return;
            }
            t = "";
            u = DetailGrid[DetailGrid.CurrentRowIndex, 3].ToString();
            t = t + Resources.StringTable.GetString(11250);
            t = t + Resources.StringTable.GetString(5374) + DetailGrid[DetailGrid.CurrentRowIndex, 1].ToString().Replace("'", "''") + Resources.StringTable.GetString(3386);
            t = t + Resources.StringTable.GetString(11294) + u.Replace("'", "''") + "'";
            DataAccess.ExecuteSql(t);
            CachedView.Sort = Resources.StringTable.GetString(5554);
            v = CachedView.Find(u);
            if (v != -1)
            {
                CachedView.Delete(v);
            }
            FillRowValues(BasketGrid.CurrentRowIndex);
        }

        private void OnSaveRowData(object e, EventArgs o)
        {
            long t;

            if (DetailGrid.CurrentRowIndex == -1)
            {
                return;
            }
            ApplyItemSelection(DetailGrid.CurrentRowIndex);
            t = LastRowId;
            LastRowId = Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]);
            int u = 0;
            int v = 0;
            try
            {
                u = (int)DetailGrid[DetailGrid.CurrentRowIndex, 14];
            }
            catch
            {
                u = 0;
            }

            try
            {
                v = (int)DetailGrid[DetailGrid.CurrentRowIndex, 15];
            }
            catch
            {
                v = 0;
            }
            AddPoz(DetailGrid[DetailGrid.CurrentRowIndex, 3].ToString(), 0, 0, DetailGrid[DetailGrid.CurrentRowIndex, 4].ToString(), DetailGrid[DetailGrid.CurrentRowIndex, 5].ToString(), 0d, 0d, 0d, 0d, Resources.StringTable.GetString(11326), false, ExportFolder, "", u, v);
            FillRowValues(BasketGrid.CurrentRowIndex);
            LastRowId = t;
        }

        private void OnRefreshClick(object e, EventArgs o)
        {
            RefreshAll();
        }

        private void OnReloadClick(object e, EventArgs o)
        {
            RefreshAll();
        }

        private void OnRowSelected(object e, EventArgs o)
        {
            int t;
            long u;

            if (BasketGrid.CurrentRowIndex == -1)
            {
                return;
            }
            t = BasketGrid.CurrentRowIndex;
            u = Convert.ToInt64(BasketGrid[t, 1]);
            if (FillOrderRow(u, BasketGrid[BasketGrid.CurrentRowIndex, 11], BasketGrid[BasketGrid.CurrentRowIndex, 12], t))
            {
                LoadDetails(u);
            }
        }

        private void OnFilterClick(object e, EventArgs o)
        {
            RefreshAll();
        }

        #region Toolbar button click

        private void OnToolBarButtonClick(object e, ToolBarButtonClickEventArgs o)
        {
            long lokId;
            Rectangle rect;

            switch (MainToolBar.Buttons.IndexOf(o.Button))
            {
                case 0:
                    AddKosz(FallbackText, ConfigFile);
                    LoadBasketData();
                    if (ItemsView.Count > 0)
                    {
                        spMOpN5doc = -1;
                        SelectRow(ItemsView.Find(LastRowId));
                    }
                    break;
                case 1:
                    if (ValidateSelection())
                    {
                        LastRowId = Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]);
                        ConfigFile = BasketGrid[BasketGrid.CurrentRowIndex, 10].ToString();
                        this.DialogResult = DialogResult.OK;
                    }
                    break;
                case 2:
                    if (BasketGrid.CurrentRowIndex != -1)
                    {
                        ConfirmAndDelete(Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]));
                    }
                    break;
                case 3:
                    rect = RefreshButton.Rectangle;
                    ListMenu.Show(MainToolBar, new Point(rect.X, rect.Height));
                    break;
                case 4:
                    rect = EmptyButton.Rectangle;
                    SEC0AECEcE.Show(MainToolBar, new Point(rect.X, rect.Height));
                    break;
                case 5:
                    if (ValidateSelection())
                    {
                        lokId = Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]);

                        var itemState = new KoszItemState(lokId, ConfigFile, FallbackText, FilterText2);
                        itemState.ShowDialog();
                        itemState.Dispose();
                        spMOpN5doc = -1;
                        SelectRow(BasketGrid.CurrentRowIndex);
                        FillRowValues(BasketGrid.CurrentRowIndex);
                    }
                    break;
                case 6:
                    rect = ExportButton.Rectangle;
                    HeaderContextMenu.Show(MainToolBar, new Point(rect.X, rect.Height));
                    break;
                case 7:
                    if (BasketGrid.CurrentRowIndex != -1)
                    {
                        LoadRecords(Convert.ToInt64(BasketGrid[BasketGrid.CurrentRowIndex, 1]));
                    }
                    break;
            }
        }

        #endregion

        #region Backup

        public bool CennikKoszBackupWrite(string file)
        {
            DataSet ds;
            string query;

            ds = new DataSet();
            if (ds.Tables[Resources.StringTable.GetString(5730)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(5730)].Clear();
            }
            query = Resources.StringTable.GetString(11336);
            DataAccess.FillDataSet(query, ds, Resources.StringTable.GetString(5730));
            if (ds.Tables[Resources.StringTable.GetString(6176)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(6176)].Clear();
            }
            query = Resources.StringTable.GetString(11374);
            DataAccess.FillDataSet(query, ds, Resources.StringTable.GetString(6176));
            if (ds.Tables[Resources.StringTable.GetString(11420)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(11420)].Clear();
            }
            query = Resources.StringTable.GetString(11438);
            DataAccess.FillDataSet(query, ds, Resources.StringTable.GetString(11420));
            try
            {
                File.Delete(file);
                ds.WriteXml(file, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                string t = Convert.ToString(ex);
                string u = LanguageForm.GetText(Convert.ToString(Tag) + Resources.StringTable.GetString(5432), Resources.StringTable.GetString(850));
                MessageBox.Show(t, u, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            ds.Dispose();
            return true;
        }

        public bool CennikKoszBackupRead(string file)
        {
            DataSet ds;
            FbTransaction trans;

            ds = new DataSet();
            if (ds.Tables[Resources.StringTable.GetString(5730)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(5730)].Clear();
            }
            if (ds.Tables[Resources.StringTable.GetString(6176)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(6176)].Clear();
            }
            if (ds.Tables[Resources.StringTable.GetString(11420)] != null)
            {
                ds.Tables[Resources.StringTable.GetString(11420)].Clear();
            }
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(file, settings))
                {
                    ds.ReadXml(reader, XmlReadMode.ReadSchema);
                }
            }
            catch (FileLoadException ex)
            {
                string t = Convert.ToString(ex);
                string u = LanguageForm.GetText(Convert.ToString(this.Tag) + Resources.StringTable.GetString(5432), Resources.StringTable.GetString(850));
                MessageBox.Show(t, u, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            catch (FileNotFoundException)
            {
                return false;
            }
            trans = Connection.BeginTransaction();
            if (!SaveTableRows(Resources.StringTable.GetString(5730), ds.Tables[Resources.StringTable.GetString(5730)], trans))
            {
                trans.Rollback();
                return false;
            }
            if (!SaveTableRows(Resources.StringTable.GetString(6176), ds.Tables[Resources.StringTable.GetString(6176)], trans))
            {
                trans.Rollback();
                return false;
            }
            if (!SaveTableRows(Resources.StringTable.GetString(11420), ds.Tables[Resources.StringTable.GetString(11420)], trans))
            {
                trans.Rollback();
                return false;
            }
            ds.Dispose();
            trans.Commit();
            // generator ZAM_ID nie poniżej odtworzonych numerów: następny koszyk (AddKosz) dostaje wolny numer
            DataAccess.GetScalar("SELECT GEN_ID(ZAM_ID, MAXVALUE(COALESCE(MAX(ZAM_ID), 0) - GEN_ID(ZAM_ID, 0), 0)) FROM ZAM");
            return true;
        }

        #endregion
    }
}
