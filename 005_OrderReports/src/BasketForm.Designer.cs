using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using prisanex;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using csUtility ;
using NLog ;
using OrderReports.Resources;


namespace OrderReports
{
    // BasketForm
    public sealed partial class BasketForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BasketForm));
            this.BasketGrid = new System.Windows.Forms.DataGrid();
            this.SendMenu = new System.Windows.Forms.ContextMenu();
            this.SendMailItem = new System.Windows.Forms.MenuItem();
            this.SendWebItem = new System.Windows.Forms.MenuItem();
            this.StockMenu = new System.Windows.Forms.ContextMenu();
            this.StockOnlineItem = new System.Windows.Forms.MenuItem();
            this.StockLocalItem = new System.Windows.Forms.MenuItem();
            this.IconList = new System.Windows.Forms.ImageList(this.Components);
            this.ItemsGrid = new System.Windows.Forms.DataGrid();
            this.DeleteItemButton = new System.Windows.Forms.Button();
            this.EditItemButton = new System.Windows.Forms.Button();
            this.MainToolBar = new System.Windows.Forms.ToolBar();
            this.AddButton = new System.Windows.Forms.ToolBarButton();
            this.ChooseButton = new System.Windows.Forms.ToolBarButton();
            this.DeleteButton = new System.Windows.Forms.ToolBarButton();
            this.SendButton = new System.Windows.Forms.ToolBarButton();
            this.ExportButton = new System.Windows.Forms.ToolBarButton();
            this.StatusButton = new System.Windows.Forms.ToolBarButton();
            this.StockButton = new System.Windows.Forms.ToolBarButton();
            this.PrintButton = new System.Windows.Forms.ToolBarButton();
            this.FolderPicker = new System.Windows.Forms.FolderBrowserDialog();
            this.UnsentCheckBox = new System.Windows.Forms.CheckBox();
            this.SentCheckBox = new System.Windows.Forms.CheckBox();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.ItemsTab = new System.Windows.Forms.TabPage();
            this.RealizationTab = new System.Windows.Forms.TabPage();
            this.RealizationGrid = new System.Windows.Forms.DataGrid();
            this.FetchConfirmationButton = new System.Windows.Forms.Button();
            this.TabIcons = new System.Windows.Forms.ImageList(this.Components);
            this.HintTip = new System.Windows.Forms.ToolTip(this.Components);
            this.FileOpener = new System.Windows.Forms.OpenFileDialog();
            this.ButtonIcons = new System.Windows.Forms.ImageList(this.Components);
            this.HiddenCancelButton = new System.Windows.Forms.Button();
            this.ExportMenu = new System.Windows.Forms.ContextMenu();
            this.ExportOdbcItem = new System.Windows.Forms.MenuItem();
            this.ExportTextItem = new System.Windows.Forms.MenuItem();
            this.ExportClipboardItem = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.BasketGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGrid)).BeginInit();
            this.MainTabs.SuspendLayout();
            this.ItemsTab.SuspendLayout();
            this.RealizationTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RealizationGrid)).BeginInit();
            this.SuspendLayout();
            //
            // BasketGrid
            //
            this.BasketGrid.AllowSorting = false;
            this.BasketGrid.AlternatingBackColor = System.Drawing.Color.Lavender;
            this.BasketGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.BasketGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BasketGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BasketGrid.CaptionBackColor = System.Drawing.Color.White;
            this.BasketGrid.CaptionFont = new System.Drawing.Font(StringTable.GetString(130), 8F);
            this.BasketGrid.CaptionForeColor = System.Drawing.Color.Navy;
            this.BasketGrid.CaptionText = StringTable.GetString(1420);
            this.BasketGrid.DataMember = "";
            this.BasketGrid.ForeColor = System.Drawing.Color.Black;
            this.BasketGrid.GridLineColor = System.Drawing.Color.Black;
            this.BasketGrid.GridLineStyle = System.Windows.Forms.DataGridLineStyle.None;
            this.BasketGrid.HeaderBackColor = System.Drawing.Color.Silver;
            this.BasketGrid.HeaderForeColor = System.Drawing.Color.Black;
            this.BasketGrid.LinkColor = System.Drawing.Color.Navy;
            this.BasketGrid.Location = new System.Drawing.Point(16, 72);
            this.BasketGrid.Name = StringTable.GetString(1258);
            this.BasketGrid.ParentRowsBackColor = System.Drawing.Color.White;
            this.BasketGrid.ParentRowsForeColor = System.Drawing.Color.Black;
            this.BasketGrid.ReadOnly = true;
            this.BasketGrid.SelectionBackColor = System.Drawing.Color.Navy;
            this.BasketGrid.SelectionForeColor = System.Drawing.Color.White;
            this.BasketGrid.Size = new System.Drawing.Size(760, 168);
            this.BasketGrid.TabIndex = 0;
            this.BasketGrid.CurrentCellChanged += new System.EventHandler(this.OnBasketCellChanged);
            this.BasketGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleBasketMouseDown);
            //
            // SendMenu
            //
            this.SendMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.SendMailItem,
                this.SendWebItem});
            //
            // SendMailItem
            //
            this.SendMailItem.Index = 0;
            this.SendMailItem.Text = StringTable.GetString(1464);
            this.SendMailItem.Click += new System.EventHandler(this.OnSendMailClick);
            //
            // SendWebItem
            //
            this.SendWebItem.Index = 1;
            this.SendWebItem.Text = StringTable.GetString(1480);
            this.SendWebItem.Click += new System.EventHandler(this.OnSendWebClick);
            //
            // StockMenu
            //
            this.StockMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.StockOnlineItem,
                this.StockLocalItem});
            //
            // StockOnlineItem
            //
            this.StockOnlineItem.Index = 0;
            this.StockOnlineItem.Text = StringTable.GetString(1498);
            this.StockOnlineItem.Click += new System.EventHandler(this.OnStockOnlineClick);
            //
            // StockLocalItem
            //
            this.StockLocalItem.Index = 1;
            this.StockLocalItem.Text = StringTable.GetString(1538);
            this.StockLocalItem.Click += new System.EventHandler(this.OnStockLocalClick);
            //
            // IconList
            //
            this.IconList.ImageSize = new System.Drawing.Size(24, 24);
            this.IconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetString(1580))));
            this.IconList.TransparentColor = System.Drawing.Color.Transparent;
            //
            // ItemsGrid
            //
            this.ItemsGrid.AllowSorting = false;
            this.ItemsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemsGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ItemsGrid.CaptionBackColor = System.Drawing.Color.White;
            this.ItemsGrid.CaptionFont = new System.Drawing.Font(StringTable.GetString(130), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ItemsGrid.CaptionForeColor = System.Drawing.Color.Navy;
            this.ItemsGrid.CaptionText = StringTable.GetString(1628);
            this.ItemsGrid.DataMember = "";
            this.ItemsGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.ItemsGrid.Location = new System.Drawing.Point(8, 56);
            this.ItemsGrid.Name = StringTable.GetString(1274);
            this.ItemsGrid.ReadOnly = true;
            this.ItemsGrid.Size = new System.Drawing.Size(768, 201);
            this.ItemsGrid.TabIndex = 0;
            this.ItemsGrid.Click += new System.EventHandler(this.OnItemsGridClick);
            this.ItemsGrid.CurrentCellChanged += new System.EventHandler(this.OnItemsCellChanged);
            this.ItemsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleItemsMouseDown);
            //
            // DeleteItemButton
            //
            this.DeleteItemButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.DeleteItemButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DeleteItemButton.Location = new System.Drawing.Point(96, 16);
            this.DeleteItemButton.Name = StringTable.GetString(1196);
            this.DeleteItemButton.Size = new System.Drawing.Size(80, 30);
            this.DeleteItemButton.TabIndex = 0;
            this.DeleteItemButton.Text = StringTable.GetString(1668);
            this.DeleteItemButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTip.SetToolTip(this.DeleteItemButton, StringTable.GetString(1682));
            this.DeleteItemButton.Click += new System.EventHandler(this.OnDeleteItemClick);
            //
            // EditItemButton
            //
            this.EditItemButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.EditItemButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EditItemButton.Location = new System.Drawing.Point(8, 16);
            this.EditItemButton.Name = StringTable.GetString(1174);
            this.EditItemButton.Size = new System.Drawing.Size(80, 30);
            this.EditItemButton.TabIndex = 0;
            this.EditItemButton.Text = StringTable.GetString(1734);
            this.EditItemButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTip.SetToolTip(this.EditItemButton, StringTable.GetString(1750));
            this.EditItemButton.Click += new System.EventHandler(this.OnEditItemClick);
            //
            // MainToolBar
            //
            this.MainToolBar.AutoSize = false;
            this.MainToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.AddButton,
                this.ChooseButton,
                this.DeleteButton,
                this.SendButton,
                this.ExportButton,
                this.StatusButton,
                this.StockButton,
                this.PrintButton});
            this.MainToolBar.DropDownArrows = true;
            this.MainToolBar.ImageList = this.IconList;
            this.MainToolBar.Location = new System.Drawing.Point(0, 0);
            this.MainToolBar.Name = StringTable.GetString(1814);
            this.MainToolBar.ShowToolTips = true;
            this.MainToolBar.Size = new System.Drawing.Size(792, 36);
            this.MainToolBar.TabIndex = 4;
            this.MainToolBar.TabStop = true;
            this.MainToolBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.MainToolBar.Wrappable = false;
            this.MainToolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.OnToolBarButtonClick);
            //
            // AddButton
            //
            this.AddButton.ImageIndex = 0;
            this.AddButton.Tag = "";
            this.AddButton.Text = StringTable.GetString(1832);
            this.AddButton.ToolTipText = StringTable.GetString(1846);
            //
            // ChooseButton
            //
            this.ChooseButton.ImageIndex = 1;
            this.ChooseButton.Text = StringTable.GetString(1892);
            this.ChooseButton.ToolTipText = StringTable.GetString(1908);
            //
            // DeleteButton
            //
            this.DeleteButton.ImageIndex = 2;
            this.DeleteButton.Text = StringTable.GetString(1946);
            this.DeleteButton.ToolTipText = StringTable.GetString(1958);
            //
            // SendButton
            //
            this.SendButton.DropDownMenu = this.SendMenu;
            this.SendButton.ImageIndex = 6;
            this.SendButton.Text = StringTable.GetString(1992);
            this.SendButton.ToolTipText = StringTable.GetString(2008);
            //
            // ExportButton
            //
            this.ExportButton.ImageIndex = 5;
            this.ExportButton.Text = StringTable.GetString(2050);
            this.ExportButton.ToolTipText = StringTable.GetString(2068);
            //
            // StatusButton
            //
            this.StatusButton.ImageIndex = 8;
            this.StatusButton.Text = StringTable.GetString(2124);
            this.StatusButton.ToolTipText = StringTable.GetString(2140);
            //
            // StockButton
            //
            this.StockButton.DropDownMenu = this.StockMenu;
            this.StockButton.ImageIndex = 4;
            this.StockButton.Text = StringTable.GetString(2194);
            this.StockButton.ToolTipText = StringTable.GetString(2208);
            //
            // PrintButton
            //
            this.PrintButton.Text = StringTable.GetString(2262);
            this.PrintButton.ToolTipText = StringTable.GetString(2278);
            //
            // UnsentCheckBox
            //
            this.UnsentCheckBox.Checked = true;
            this.UnsentCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UnsentCheckBox.Location = new System.Drawing.Point(568, 40);
            this.UnsentCheckBox.Name = StringTable.GetString(1218);
            this.UnsentCheckBox.Size = new System.Drawing.Size(88, 24);
            this.UnsentCheckBox.TabIndex = 5;
            this.UnsentCheckBox.Text = StringTable.GetString(2316);
            this.HintTip.SetToolTip(this.UnsentCheckBox, StringTable.GetString(2340));
            this.UnsentCheckBox.CheckedChanged += new System.EventHandler(this.OnUnsentCheckedChanged);
            //
            // SentCheckBox
            //
            this.SentCheckBox.Checked = true;
            this.SentCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SentCheckBox.Location = new System.Drawing.Point(664, 40);
            this.SentCheckBox.Name = StringTable.GetString(1240);
            this.SentCheckBox.TabIndex = 6;
            this.SentCheckBox.Text = StringTable.GetString(2392);
            this.HintTip.SetToolTip(this.SentCheckBox, StringTable.GetString(2410));
            this.SentCheckBox.CheckedChanged += new System.EventHandler(this.OnSentCheckedChanged);
            //
            // MainTabs
            //
            this.MainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabs.Controls.Add(this.ItemsTab);
            this.MainTabs.Controls.Add(this.RealizationTab);
            this.MainTabs.Location = new System.Drawing.Point(0, 248);
            this.MainTabs.Name = StringTable.GetString(2456);
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(792, 304);
            this.MainTabs.TabIndex = 1;
            //
            // ItemsTab
            //
            this.ItemsTab.Controls.Add(this.ItemsGrid);
            this.ItemsTab.Controls.Add(this.EditItemButton);
            this.ItemsTab.Controls.Add(this.DeleteItemButton);
            this.ItemsTab.Location = new System.Drawing.Point(4, 22);
            this.ItemsTab.Name = StringTable.GetString(1372);
            this.ItemsTab.Size = new System.Drawing.Size(784, 278);
            this.ItemsTab.TabIndex = 0;
            this.ItemsTab.Text = StringTable.GetString(2482);
            //
            // RealizationTab
            //
            this.RealizationTab.Controls.Add(this.RealizationGrid);
            this.RealizationTab.Controls.Add(this.FetchConfirmationButton);
            this.RealizationTab.Location = new System.Drawing.Point(4, 22);
            this.RealizationTab.Name = StringTable.GetString(1396);
            this.RealizationTab.Size = new System.Drawing.Size(784, 278);
            this.RealizationTab.TabIndex = 1;
            this.RealizationTab.Text = StringTable.GetString(2500);
            //
            // RealizationGrid
            //
            this.RealizationGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.RealizationGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RealizationGrid.CaptionBackColor = System.Drawing.Color.White;
            this.RealizationGrid.CaptionFont = new System.Drawing.Font(StringTable.GetString(130), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.RealizationGrid.CaptionForeColor = System.Drawing.Color.Navy;
            this.RealizationGrid.CaptionText = StringTable.GetString(2524);
            this.RealizationGrid.DataMember = "";
            this.RealizationGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.RealizationGrid.Location = new System.Drawing.Point(8, 56);
            this.RealizationGrid.Name = StringTable.GetString(1296);
            this.RealizationGrid.ReadOnly = true;
            this.RealizationGrid.Size = new System.Drawing.Size(768, 200);
            this.RealizationGrid.TabIndex = 1;
            this.RealizationGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleRealizationMouseDown);
            //
            // FetchConfirmationButton
            //
            this.FetchConfirmationButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.FetchConfirmationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.FetchConfirmationButton.Location = new System.Drawing.Point(8, 16);
            this.FetchConfirmationButton.Name = StringTable.GetString(1152);
            this.FetchConfirmationButton.Size = new System.Drawing.Size(88, 30);
            this.FetchConfirmationButton.TabIndex = 0;
            this.FetchConfirmationButton.Text = StringTable.GetString(2586);
            this.FetchConfirmationButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTip.SetToolTip(this.FetchConfirmationButton, StringTable.GetString(2604));
            this.FetchConfirmationButton.Click += new System.EventHandler(this.OnFetchConfirmationClick);
            //
            // TabIcons
            //
            this.TabIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
            this.TabIcons.ImageSize = new System.Drawing.Size(16, 16);
            this.TabIcons.TransparentColor = System.Drawing.Color.Transparent;
            //
            // ButtonIcons
            //
            this.ButtonIcons.ImageSize = new System.Drawing.Size(24, 24);
            this.ButtonIcons.TransparentColor = System.Drawing.Color.Transparent;
            //
            // HiddenCancelButton
            //
            this.HiddenCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.HiddenCancelButton.Location = new System.Drawing.Point(536, 40);
            this.HiddenCancelButton.Name = StringTable.GetString(108);
            this.HiddenCancelButton.Size = new System.Drawing.Size(0, 0);
            this.HiddenCancelButton.TabIndex = 7;
            this.HiddenCancelButton.Text = StringTable.GetString(108);
            //
            // ExportMenu
            //
            this.ExportMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.ExportOdbcItem,
                this.ExportTextItem,
                this.ExportClipboardItem});
            //
            // ExportOdbcItem
            //
            this.ExportOdbcItem.Index = 0;
            this.ExportOdbcItem.Text = StringTable.GetString(2676);
            this.ExportOdbcItem.Click += new System.EventHandler(this.OnExportOdbcClick);
            //
            // ExportTextItem
            //
            this.ExportTextItem.Index = 1;
            this.ExportTextItem.Text = StringTable.GetString(2720);
            this.ExportTextItem.Click += new System.EventHandler(this.OnExportTextClick);
            //
            // ExportClipboardItem
            //
            this.ExportClipboardItem.Index = 2;
            this.ExportClipboardItem.Text = StringTable.GetString(2764);
            this.ExportClipboardItem.Click += new System.EventHandler(this.OnExportClipboardClick);
            //
            // BasketForm
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            base.CancelButton = this.HiddenCancelButton;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.UnsentCheckBox);
            this.Controls.Add(this.HiddenCancelButton);
            this.Controls.Add(this.SentCheckBox);
            this.Controls.Add(this.MainToolBar);
            this.Controls.Add(this.BasketGrid);
            this.Controls.Add(this.MainTabs);
            this.MinimumSize = new System.Drawing.Size(750, 550);
            this.Name = StringTable.GetString(2804);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString(2822);
            this.Load += new System.EventHandler(this.OnFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.BasketGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsGrid)).EndInit();
            this.MainTabs.ResumeLayout(false);
            this.ItemsTab.ResumeLayout(false);
            this.RealizationTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RealizationGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
} // namespace OrderReports
