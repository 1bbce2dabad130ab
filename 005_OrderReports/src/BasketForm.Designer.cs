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
            this.ListMenu = new System.Windows.Forms.ContextMenu();
            this.RowDeleteItem = new System.Windows.Forms.MenuItem();
            this.EmptyMenuItem = new System.Windows.Forms.MenuItem();
            this.HeaderContextMenu = new System.Windows.Forms.ContextMenu();
            this.HeaderHideItem = new System.Windows.Forms.MenuItem();
            this.HeaderShowItem = new System.Windows.Forms.MenuItem();
            this.IconList = new System.Windows.Forms.ImageList(this.Components);
            this.DetailGrid = new System.Windows.Forms.DataGrid();
            this.RestoreButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.MainToolBar = new System.Windows.Forms.ToolBar();
            this.AddButton = new System.Windows.Forms.ToolBarButton();
            this.EditButton = new System.Windows.Forms.ToolBarButton();
            this.DeleteButton = new System.Windows.Forms.ToolBarButton();
            this.RefreshButton = new System.Windows.Forms.ToolBarButton();
            this.EmptyButton = new System.Windows.Forms.ToolBarButton();
            this.CloseButton = new System.Windows.Forms.ToolBarButton();
            this.ExportButton = new System.Windows.Forms.ToolBarButton();
            this.HelpButton = new System.Windows.Forms.ToolBarButton();
            this.FolderPicker = new System.Windows.Forms.FolderBrowserDialog();
            this.SelectAllCheckBox = new System.Windows.Forms.CheckBox();
            this.ShowDeletedCheckBox = new System.Windows.Forms.CheckBox();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.ItemsTab = new System.Windows.Forms.TabPage();
            this.SettingsTab = new System.Windows.Forms.TabPage();
            this.secondaryGrid = new System.Windows.Forms.DataGrid();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.TabIcons = new System.Windows.Forms.ImageList(this.Components);
            this.HintTip = new System.Windows.Forms.ToolTip(this.Components);
            this.FileOpener = new System.Windows.Forms.OpenFileDialog();
            this.ButtonIcons = new System.Windows.Forms.ImageList(this.Components);
            this.BrowseButton = new System.Windows.Forms.Button();
            this.ColumnContextMenu = new System.Windows.Forms.ContextMenu();
            this.ColumnCloseItem = new System.Windows.Forms.MenuItem();
            this.ColumnHideItem = new System.Windows.Forms.MenuItem();
            this.ColumnShowItem = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.BasketGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
            this.MainTabs.SuspendLayout();
            this.ItemsTab.SuspendLayout();
            this.SettingsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryGrid)).BeginInit();
            this.SuspendLayout();
            //
            // BasketGrid
            //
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
            this.BasketGrid.CurrentCellChanged += new System.EventHandler(this.OnTrashRowSelected);
            this.BasketGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleBasketMouseDown);
            //
            // ListMenu
            //
            this.ListMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.RowDeleteItem,
                this.EmptyMenuItem});
            //
            // RowDeleteItem
            //
            this.RowDeleteItem.Index = 0;
            this.RowDeleteItem.Text = StringTable.GetString(1464);
            this.RowDeleteItem.Click += new System.EventHandler(this.OnSelectionChanged);
            //
            // EmptyMenuItem
            //
            this.EmptyMenuItem.Index = 1;
            this.EmptyMenuItem.Text = StringTable.GetString(1480);
            this.EmptyMenuItem.Click += new System.EventHandler(this.OnRowRefresh);
            //
            // HeaderContextMenu
            //
            this.HeaderContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.HeaderHideItem,
                this.HeaderShowItem});
            //
            // HeaderHideItem
            //
            this.HeaderHideItem.Index = 0;
            this.HeaderHideItem.Text = StringTable.GetString(1498);
            this.HeaderHideItem.Click += new System.EventHandler(this.OnTabActivated);
            //
            // HeaderShowItem
            //
            this.HeaderShowItem.Index = 1;
            this.HeaderShowItem.Text = StringTable.GetString(1538);
            this.HeaderShowItem.Click += new System.EventHandler(this.OnTabLoad);
            //
            // IconList
            //
            this.IconList.ImageSize = new System.Drawing.Size(24, 24);
            this.IconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringTable.GetString(1580))));
            this.IconList.TransparentColor = System.Drawing.Color.Transparent;
            //
            // DetailGrid
            //
            this.DetailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailGrid.CaptionBackColor = System.Drawing.Color.White;
            this.DetailGrid.CaptionFont = new System.Drawing.Font(StringTable.GetString(130), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DetailGrid.CaptionForeColor = System.Drawing.Color.Navy;
            this.DetailGrid.CaptionText = StringTable.GetString(1628);
            this.DetailGrid.DataMember = "";
            this.DetailGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.DetailGrid.Location = new System.Drawing.Point(8, 56);
            this.DetailGrid.Name = StringTable.GetString(1274);
            this.DetailGrid.ReadOnly = true;
            this.DetailGrid.Size = new System.Drawing.Size(768, 201);
            this.DetailGrid.TabIndex = 0;
            this.DetailGrid.Click += new System.EventHandler(this.OnGridResized);
            this.DetailGrid.CurrentCellChanged += new System.EventHandler(this.OnMainGridNavigated);
            this.DetailGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleSecondaryMouseDown);
            //
            // RestoreButton
            //
            this.RestoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RestoreButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RestoreButton.Location = new System.Drawing.Point(96, 16);
            this.RestoreButton.Name = StringTable.GetString(1196);
            this.RestoreButton.Size = new System.Drawing.Size(80, 30);
            this.RestoreButton.TabIndex = 0;
            this.RestoreButton.Text = StringTable.GetString(1668);
            this.RestoreButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTip.SetToolTip(this.RestoreButton, StringTable.GetString(1682));
            this.RestoreButton.Click += new System.EventHandler(this.OnRestoreClick);
            //
            // CancelButton
            //
            this.CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CancelButton.Location = new System.Drawing.Point(8, 16);
            this.CancelButton.Name = StringTable.GetString(1174);
            this.CancelButton.Size = new System.Drawing.Size(80, 30);
            this.CancelButton.TabIndex = 0;
            this.CancelButton.Text = StringTable.GetString(1734);
            this.CancelButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTip.SetToolTip(this.CancelButton, StringTable.GetString(1750));
            this.CancelButton.Click += new System.EventHandler(this.OnSaveRowData);
            //
            // MainToolBar
            //
            this.MainToolBar.AutoSize = false;
            this.MainToolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                this.AddButton,
                this.EditButton,
                this.DeleteButton,
                this.RefreshButton,
                this.EmptyButton,
                this.CloseButton,
                this.ExportButton,
                this.HelpButton});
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
            // EditButton
            //
            this.EditButton.ImageIndex = 1;
            this.EditButton.Text = StringTable.GetString(1892);
            this.EditButton.ToolTipText = StringTable.GetString(1908);
            //
            // DeleteButton
            //
            this.DeleteButton.ImageIndex = 2;
            this.DeleteButton.Text = StringTable.GetString(1946);
            this.DeleteButton.ToolTipText = StringTable.GetString(1958);
            //
            // RefreshButton
            //
            this.RefreshButton.DropDownMenu = this.ListMenu;
            this.RefreshButton.ImageIndex = 6;
            this.RefreshButton.Text = StringTable.GetString(1992);
            this.RefreshButton.ToolTipText = StringTable.GetString(2008);
            //
            // EmptyButton
            //
            this.EmptyButton.ImageIndex = 5;
            this.EmptyButton.Text = StringTable.GetString(2050);
            this.EmptyButton.ToolTipText = StringTable.GetString(2068);
            //
            // CloseButton
            //
            this.CloseButton.ImageIndex = 8;
            this.CloseButton.Text = StringTable.GetString(2124);
            this.CloseButton.ToolTipText = StringTable.GetString(2140);
            //
            // ExportButton
            //
            this.ExportButton.DropDownMenu = this.HeaderContextMenu;
            this.ExportButton.ImageIndex = 4;
            this.ExportButton.Text = StringTable.GetString(2194);
            this.ExportButton.ToolTipText = StringTable.GetString(2208);
            //
            // HelpButton
            //
            this.HelpButton.Text = StringTable.GetString(2262);
            this.HelpButton.ToolTipText = StringTable.GetString(2278);
            //
            // SelectAllCheckBox
            //
            this.SelectAllCheckBox.Checked = true;
            this.SelectAllCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SelectAllCheckBox.Location = new System.Drawing.Point(568, 40);
            this.SelectAllCheckBox.Name = StringTable.GetString(1218);
            this.SelectAllCheckBox.Size = new System.Drawing.Size(88, 24);
            this.SelectAllCheckBox.TabIndex = 5;
            this.SelectAllCheckBox.Text = StringTable.GetString(2316);
            this.HintTip.SetToolTip(this.SelectAllCheckBox, StringTable.GetString(2340));
            this.SelectAllCheckBox.CheckedChanged += new System.EventHandler(this.OnRefreshClick);
            //
            // ShowDeletedCheckBox
            //
            this.ShowDeletedCheckBox.Checked = true;
            this.ShowDeletedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowDeletedCheckBox.Location = new System.Drawing.Point(664, 40);
            this.ShowDeletedCheckBox.Name = StringTable.GetString(1240);
            this.ShowDeletedCheckBox.TabIndex = 6;
            this.ShowDeletedCheckBox.Text = StringTable.GetString(2392);
            this.HintTip.SetToolTip(this.ShowDeletedCheckBox, StringTable.GetString(2410));
            this.ShowDeletedCheckBox.CheckedChanged += new System.EventHandler(this.OnReloadClick);
            //
            // MainTabs
            //
            this.MainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabs.Controls.Add(this.ItemsTab);
            this.MainTabs.Controls.Add(this.SettingsTab);
            this.MainTabs.Location = new System.Drawing.Point(0, 248);
            this.MainTabs.Name = StringTable.GetString(2456);
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(792, 304);
            this.MainTabs.TabIndex = 1;
            //
            // ItemsTab
            //
            this.ItemsTab.Controls.Add(this.DetailGrid);
            this.ItemsTab.Controls.Add(this.CancelButton);
            this.ItemsTab.Controls.Add(this.RestoreButton);
            this.ItemsTab.Location = new System.Drawing.Point(4, 22);
            this.ItemsTab.Name = StringTable.GetString(1372);
            this.ItemsTab.Size = new System.Drawing.Size(784, 278);
            this.ItemsTab.TabIndex = 0;
            this.ItemsTab.Text = StringTable.GetString(2482);
            //
            // SettingsTab
            //
            this.SettingsTab.Controls.Add(this.secondaryGrid);
            this.SettingsTab.Controls.Add(this.ApplyButton);
            this.SettingsTab.Location = new System.Drawing.Point(4, 22);
            this.SettingsTab.Name = StringTable.GetString(1396);
            this.SettingsTab.Size = new System.Drawing.Size(784, 278);
            this.SettingsTab.TabIndex = 1;
            this.SettingsTab.Text = StringTable.GetString(2500);
            //
            // secondaryGrid
            //
            this.secondaryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.secondaryGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.secondaryGrid.CaptionBackColor = System.Drawing.Color.White;
            this.secondaryGrid.CaptionFont = new System.Drawing.Font(StringTable.GetString(130), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.secondaryGrid.CaptionForeColor = System.Drawing.Color.Navy;
            this.secondaryGrid.CaptionText = StringTable.GetString(2524);
            this.secondaryGrid.DataMember = "";
            this.secondaryGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.secondaryGrid.Location = new System.Drawing.Point(8, 56);
            this.secondaryGrid.Name = StringTable.GetString(1296);
            this.secondaryGrid.ReadOnly = true;
            this.secondaryGrid.Size = new System.Drawing.Size(768, 200);
            this.secondaryGrid.TabIndex = 1;
            this.secondaryGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandleTertiaryMouseDown);
            //
            // ApplyButton
            //
            this.ApplyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ApplyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ApplyButton.Location = new System.Drawing.Point(8, 16);
            this.ApplyButton.Name = StringTable.GetString(1152);
            this.ApplyButton.Size = new System.Drawing.Size(88, 30);
            this.ApplyButton.TabIndex = 0;
            this.ApplyButton.Text = StringTable.GetString(2586);
            this.ApplyButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTip.SetToolTip(this.ApplyButton, StringTable.GetString(2604));
            this.ApplyButton.Click += new System.EventHandler(this.OnRowSelected);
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
            // BrowseButton
            //
            this.BrowseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BrowseButton.Location = new System.Drawing.Point(536, 40);
            this.BrowseButton.Name = StringTable.GetString(108);
            this.BrowseButton.Size = new System.Drawing.Size(0, 0);
            this.BrowseButton.TabIndex = 7;
            this.BrowseButton.Text = StringTable.GetString(108);
            //
            // ColumnContextMenu
            //
            this.ColumnContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                this.ColumnCloseItem,
                this.ColumnHideItem,
                this.ColumnShowItem});
            //
            // ColumnCloseItem
            //
            this.ColumnCloseItem.Index = 0;
            this.ColumnCloseItem.Text = StringTable.GetString(2676);
            this.ColumnCloseItem.Click += new System.EventHandler(this.OnExitClick);
            //
            // ColumnHideItem
            //
            this.ColumnHideItem.Index = 1;
            this.ColumnHideItem.Text = StringTable.GetString(2720);
            this.ColumnHideItem.Click += new System.EventHandler(this.OnHelpClick);
            //
            // ColumnShowItem
            //
            this.ColumnShowItem.Index = 2;
            this.ColumnShowItem.Text = StringTable.GetString(2764);
            this.ColumnShowItem.Click += new System.EventHandler(this.OnPrintClick);
            //
            // BasketForm
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            base.CancelButton = this.BrowseButton;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.SelectAllCheckBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.ShowDeletedCheckBox);
            this.Controls.Add(this.MainToolBar);
            this.Controls.Add(this.BasketGrid);
            this.Controls.Add(this.MainTabs);
            this.MinimumSize = new System.Drawing.Size(750, 550);
            this.Name = StringTable.GetString(2804);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.GetString(2822);
            this.Load += new System.EventHandler(this.OnFilterClick);
            ((System.ComponentModel.ISupportInitialize)(this.BasketGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
            this.MainTabs.ResumeLayout(false);
            this.ItemsTab.ResumeLayout(false);
            this.SettingsTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.secondaryGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
} // namespace OrderReports
