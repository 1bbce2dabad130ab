/*
 * Reapplies localized captions, descriptions, fonts and images to the basket form's toolbar,
 * buttons, check boxes, grids and tabs from the shared LanguageForm object, then re-runs the
 * layout. Every lookup key is the form's Name joined with a fragment from StringTable, and grid
 * column keys also append the column index. Each property's current value is passed in with its
 * key. The two nested inputs run their own UstLng before the form's own controls are changed.
 */
namespace OrderReports
{
    using System.Windows.Forms;
    using Resources;

    public sealed partial class BasketForm
    {
        /// <summary>
        /// Every key starts with the form's Name, so renaming the form changes every key this
        /// method looks up.
        /// </summary>
        public void UstLng()
        {
            // With no LanguageForm the method returns before touching anything, so the nested
            // inputs are not updated either and the existing texts stay as they are.
            if (LanguageForm == null)
                return;

            QuantityInput.UstLng();
            NameInput.UstLng();

            Text = LanguageForm.GetText(Name, Text);
            Icon = LanguageForm.pAppIco16;

            MainToolBar.Font = LanguageForm.pFontNormal;
            // The toolbar gets the shared image list here, so the ImageIndex values set on its
            // buttons below pick images from that list.
            MainToolBar.ImageList = LanguageForm.ImageList;

            // Toolbar buttons carry their own ToolTipText, so text and description come from
            // GetText and GetDescription with the same key.
            AddButton.Text = LanguageForm.GetText(Name + StringTable.GetString(862), AddButton.Text);
            AddButton.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(862), AddButton.ToolTipText);
            AddButton.ImageIndex = 25;

            DeleteButton.Text = LanguageForm.GetText(Name + StringTable.GetString(884), DeleteButton.Text);
            DeleteButton.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(884), DeleteButton.ToolTipText);
            DeleteButton.ImageIndex = 27;

            ChooseButton.Text = LanguageForm.GetText(Name + StringTable.GetString(906), ChooseButton.Text);
            ChooseButton.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(906), ChooseButton.ToolTipText);
            ChooseButton.ImageIndex = 26;

            ExportButton.Text = LanguageForm.GetText(Name + StringTable.GetString(930), ExportButton.Text);
            ExportButton.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(930), ExportButton.ToolTipText);
            ExportButton.ImageIndex = 28;

            SendButton.Text = LanguageForm.GetText(Name + StringTable.GetString(952), SendButton.Text);
            SendButton.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(952), SendButton.ToolTipText);
            SendButton.ImageIndex = 29;

            StockButton.Text = LanguageForm.GetText(Name + StringTable.GetString(976), StockButton.Text);
            StockButton.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(976), StockButton.ToolTipText);
            StockButton.ImageIndex = 31;

            StatusButton.Text = LanguageForm.GetText(Name + StringTable.GetString(996), StatusButton.Text);
            StatusButton.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(996), StatusButton.ToolTipText);
            StatusButton.ImageIndex = 30;

            PrintButton.Text = LanguageForm.GetText(Name + StringTable.GetString(1018), PrintButton.Text);
            PrintButton.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(1018), PrintButton.ToolTipText);
            PrintButton.ImageIndex = 43;

            // These four menu items get only a caption, with no description or image.
            SendMailItem.Text = LanguageForm.GetText(Name + StringTable.GetString(1038), SendMailItem.Text);
            SendWebItem.Text = LanguageForm.GetText(Name + StringTable.GetString(1066), SendWebItem.Text);
            StockLocalItem.Text = LanguageForm.GetText(Name + StringTable.GetString(1090), StockLocalItem.Text);
            StockOnlineItem.Text = LanguageForm.GetText(Name + StringTable.GetString(1122), StockOnlineItem.Text);

            FetchConfirmationButton.Text = LanguageForm.GetText(Name + StringTable.GetString(1152), FetchConfirmationButton.Text);
            // Plain buttons have no tooltip property, so their hint lives in the HintTip
            // component: the current hint is read with GetToolTip, passed to GetDescription, and
            // the result is written back with SetToolTip.
            HintTip.SetToolTip(FetchConfirmationButton, LanguageForm.GetDescription(Name + StringTable.GetString(1152), HintTip.GetToolTip(FetchConfirmationButton)));
            FetchConfirmationButton.Font = LanguageForm.pFontNormal;
            // Each plain button gets its own image list just before its ImageIndex, unlike the
            // toolbar buttons, which use the toolbar's list.
            FetchConfirmationButton.ImageList = LanguageForm.ImageList;
            FetchConfirmationButton.ImageIndex = 32;

            EditItemButton.Text = LanguageForm.GetText(Name + StringTable.GetString(1174), EditItemButton.Text);
            HintTip.SetToolTip(EditItemButton, LanguageForm.GetDescription(Name + StringTable.GetString(1174), HintTip.GetToolTip(EditItemButton)));
            EditItemButton.Font = LanguageForm.pFontNormal;
            EditItemButton.ImageList = LanguageForm.ImageList;
            EditItemButton.ImageIndex = 34;

            DeleteItemButton.Text = LanguageForm.GetText(Name + StringTable.GetString(1196), DeleteItemButton.Text);
            HintTip.SetToolTip(DeleteItemButton, LanguageForm.GetDescription(Name + StringTable.GetString(1196), HintTip.GetToolTip(DeleteItemButton)));
            DeleteItemButton.Font = LanguageForm.pFontNormal;
            DeleteItemButton.ImageList = LanguageForm.ImageList;
            DeleteItemButton.ImageIndex = 33;

            UnsentCheckBox.Text = LanguageForm.GetText(Name + StringTable.GetString(1218), UnsentCheckBox.Text);
            HintTip.SetToolTip(UnsentCheckBox, LanguageForm.GetDescription(Name + StringTable.GetString(1218), HintTip.GetToolTip(UnsentCheckBox)));
            UnsentCheckBox.Font = LanguageForm.pFontNormal;

            SentCheckBox.Text = LanguageForm.GetText(Name + StringTable.GetString(1240), SentCheckBox.Text);
            HintTip.SetToolTip(SentCheckBox, LanguageForm.GetDescription(Name + StringTable.GetString(1240), HintTip.GetToolTip(SentCheckBox)));
            SentCheckBox.Font = LanguageForm.pFontNormal;

            // Each grid's caption font is set here, and its body font is set separately further
            // down.
            BasketGrid.CaptionText = LanguageForm.GetText(Name + StringTable.GetString(1258), BasketGrid.CaptionText);
            BasketGrid.CaptionFont = LanguageForm.pFontNormal;
            ItemsGrid.CaptionText = LanguageForm.GetText(Name + StringTable.GetString(1274), ItemsGrid.CaptionText);
            ItemsGrid.CaptionFont = LanguageForm.pFontNormal;
            RealizationGrid.CaptionText = LanguageForm.GetText(Name + StringTable.GetString(1296), RealizationGrid.CaptionText);
            RealizationGrid.CaptionFont = LanguageForm.pFontNormal;

            BasketGrid.Font = LanguageForm.pFontNormal;
            GridColumnStylesCollection itemColumns = BasketsTableStyle.GridColumnStyles;
            // Column keys append the index after the shared fragment, so a three-column style uses
            // keys ending in 0, 1 and 2.
            for (int i = 0; i < itemColumns.Count; i++)
                itemColumns[i].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1318) + i.ToString(), itemColumns[i].HeaderText);

            ItemsGrid.Font = LanguageForm.pFontNormal;
            GridColumnStylesCollection priceColumns = ItemsTableStyle.GridColumnStyles;
            // These indexes are fixed rather than taken from Count, so ItemsTableStyle must hold
            // at least fourteen column styles or the indexing fails.
            for (int i = 0; i <= 10; i++)
                priceColumns[i].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1334) + i.ToString(), priceColumns[i].HeaderText);
            priceColumns[11].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1334) + "11", priceColumns[11].HeaderText) + "";
            priceColumns[12].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1334) + "12", priceColumns[12].HeaderText) + "";
            // Column 13 is the only column that gets one more StringTable fragment, added to
            // whatever text GetText returns.
            priceColumns[13].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1334) + "13", priceColumns[13].HeaderText) + StringTable.GetString(1348);

            RealizationGrid.Font = LanguageForm.pFontNormal;
            GridColumnStylesCollection summaryColumns = RealizationTableStyle.GridColumnStyles;
            // Like the basket columns, this loop follows the style's own Count, so it adapts to
            // any number of columns.
            for (int i = 0; i < summaryColumns.Count; i++)
                summaryColumns[i].HeaderText = LanguageForm.GetText(Name + StringTable.GetString(1356) + i.ToString(), summaryColumns[i].HeaderText);

            // Each tab page gets text, description and font from the same key.
            ItemsTab.Text = LanguageForm.GetText(Name + StringTable.GetString(1372), ItemsTab.Text);
            ItemsTab.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(1372), ItemsTab.ToolTipText);
            ItemsTab.Font = LanguageForm.pFontNormal;

            RealizationTab.Text = LanguageForm.GetText(Name + StringTable.GetString(1396), RealizationTab.Text);
            RealizationTab.ToolTipText = LanguageForm.GetDescription(Name + StringTable.GetString(1396), RealizationTab.ToolTipText);
            RealizationTab.Font = LanguageForm.pFontNormal;

            // Layout runs last, after every caption and font above has been assigned.
            LayoutControls();
        }
    }
}
