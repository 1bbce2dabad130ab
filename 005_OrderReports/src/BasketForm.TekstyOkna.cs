namespace OrderReports
{
    using System.Windows.Forms;
    using Resources;

    public sealed partial class BasketForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UstLng()
        {
            if (LanguageForm == null)
                return;

            QuantityInput.UstLng();
            NameInput.UstLng();

            Text = LanguageForm.GetText(Name, Text);
            Icon = LanguageForm.Icon;

            MainToolBar.Font = LanguageForm.Font;
            MainToolBar.ImageList = LanguageForm.ImageList;

            AddButton.Text = LanguageForm.GetText(Name + StringTable.GetString(862), AddButton.Text);
            AddButton.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(862), AddButton.ToolTipText);
            AddButton.ImageIndex = 25;

            DeleteButton.Text = LanguageForm.GetText(Name + StringTable.GetString(884), DeleteButton.Text);
            DeleteButton.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(884), DeleteButton.ToolTipText);
            DeleteButton.ImageIndex = 27;

            EditButton.Text = LanguageForm.GetText(Name + StringTable.GetString(906), EditButton.Text);
            EditButton.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(906), EditButton.ToolTipText);
            EditButton.ImageIndex = 26;

            EmptyButton.Text = LanguageForm.GetText(Name + StringTable.GetString(930), EmptyButton.Text);
            EmptyButton.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(930), EmptyButton.ToolTipText);
            EmptyButton.ImageIndex = 28;

            RefreshButton.Text = LanguageForm.GetText(Name + StringTable.GetString(952), RefreshButton.Text);
            RefreshButton.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(952), RefreshButton.ToolTipText);
            RefreshButton.ImageIndex = 29;

            ExportButton.Text = LanguageForm.GetText(Name + StringTable.GetString(976), ExportButton.Text);
            ExportButton.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(976), ExportButton.ToolTipText);
            ExportButton.ImageIndex = 31;

            CloseButton.Text = LanguageForm.GetText(Name + StringTable.GetString(996), CloseButton.Text);
            CloseButton.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(996), CloseButton.ToolTipText);
            CloseButton.ImageIndex = 30;

            HelpButton.Text = LanguageForm.GetText(Name + StringTable.GetString(1018), HelpButton.Text);
            HelpButton.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(1018), HelpButton.ToolTipText);
            HelpButton.ImageIndex = 43;

            RowDeleteItem.Text = LanguageForm.GetText(Name + StringTable.GetString(1038), RowDeleteItem.Text);
            EmptyMenuItem.Text = LanguageForm.GetText(Name + StringTable.GetString(1066), EmptyMenuItem.Text);
            HeaderShowItem.Text = LanguageForm.GetText(Name + StringTable.GetString(1090), HeaderShowItem.Text);
            HeaderHideItem.Text = LanguageForm.GetText(Name + StringTable.GetString(1122), HeaderHideItem.Text);

            ApplyButton.Text = LanguageForm.GetText(Name + StringTable.GetString(1152), ApplyButton.Text);
            HintTip.SetToolTip(ApplyButton, LanguageForm.GetToolTip(Name + StringTable.GetString(1152), HintTip.GetToolTip(ApplyButton)));
            ApplyButton.Font = LanguageForm.Font;
            ApplyButton.ImageList = LanguageForm.ImageList;
            ApplyButton.ImageIndex = 32;

            CancelButton.Text = LanguageForm.GetText(Name + StringTable.GetString(1174), CancelButton.Text);
            HintTip.SetToolTip(CancelButton, LanguageForm.GetToolTip(Name + StringTable.GetString(1174), HintTip.GetToolTip(CancelButton)));
            CancelButton.Font = LanguageForm.Font;
            CancelButton.ImageList = LanguageForm.ImageList;
            CancelButton.ImageIndex = 34;

            OkButton.Text = LanguageForm.GetText(Name + StringTable.GetString(1196), OkButton.Text);
            HintTip.SetToolTip(OkButton, LanguageForm.GetToolTip(Name + StringTable.GetString(1196), HintTip.GetToolTip(OkButton)));
            OkButton.Font = LanguageForm.Font;
            OkButton.ImageList = LanguageForm.ImageList;
            OkButton.ImageIndex = 33;

            SelectAllCheckBox.Text = LanguageForm.GetText(Name + StringTable.GetString(1218), SelectAllCheckBox.Text);
            HintTip.SetToolTip(SelectAllCheckBox, LanguageForm.GetToolTip(Name + StringTable.GetString(1218), HintTip.GetToolTip(SelectAllCheckBox)));
            SelectAllCheckBox.Font = LanguageForm.Font;

            ShowDeletedCheckBox.Text = LanguageForm.GetText(Name + StringTable.GetString(1240), ShowDeletedCheckBox.Text);
            HintTip.SetToolTip(ShowDeletedCheckBox, LanguageForm.GetToolTip(Name + StringTable.GetString(1240), HintTip.GetToolTip(ShowDeletedCheckBox)));
            ShowDeletedCheckBox.Font = LanguageForm.Font;

            BasketGrid.CaptionText = LanguageForm.GetText(Name + StringTable.GetString(1258), BasketGrid.CaptionText);
            BasketGrid.CaptionFont = LanguageForm.Font;
            DetailGrid.CaptionText = LanguageForm.GetText(Name + StringTable.GetString(1274), DetailGrid.CaptionText);
            DetailGrid.CaptionFont = LanguageForm.Font;
            secondaryGrid.CaptionText = LanguageForm.GetText(Name + StringTable.GetString(1296), secondaryGrid.CaptionText);
            secondaryGrid.CaptionFont = LanguageForm.Font;

            BasketGrid.Font = LanguageForm.Font;
            GridColumnStylesCollection itemColumns = ItemTableStyle.GridColumnStyles;
            for (int e = 0; e < itemColumns.Count; e++)
                itemColumns[e].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1318) + e.ToString(), itemColumns[e].HeaderText);

            DetailGrid.Font = LanguageForm.Font;
            GridColumnStylesCollection priceColumns = PriceTableStyle.GridColumnStyles;
            for (int i = 0; i <= 10; i++)
                priceColumns[i].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1334) + i.ToString(), priceColumns[i].HeaderText);
            priceColumns[11].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1334) + "11", priceColumns[11].HeaderText) + "";
            priceColumns[12].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1334) + "12", priceColumns[12].HeaderText) + "";
            priceColumns[13].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1334) + "13", priceColumns[13].HeaderText) + StringTable.GetString(1348);

            secondaryGrid.Font = LanguageForm.Font;
            GridColumnStylesCollection summaryColumns = SummaryTableStyle.GridColumnStyles;
            for (int o = 0; o < summaryColumns.Count; o++)
                summaryColumns[o].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1356) + o.ToString(), summaryColumns[o].HeaderText);

            ItemsTab.Text = LanguageForm.GetText(Name + StringTable.GetString(1372), ItemsTab.Text);
            ItemsTab.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(1372), ItemsTab.ToolTipText);
            ItemsTab.Font = LanguageForm.Font;

            SettingsTab.Text = LanguageForm.GetText(Name + StringTable.GetString(1396), SettingsTab.Text);
            SettingsTab.ToolTipText = LanguageForm.GetToolTip(Name + StringTable.GetString(1396), SettingsTab.ToolTipText);
            SettingsTab.Font = LanguageForm.Font;

            LayoutControls();
        }
    }
}
