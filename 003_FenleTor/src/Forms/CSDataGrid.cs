using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace FenleTor.Forms
{
    [ToolboxItemFilter("System.Windows.Forms")]
    [global::System.Drawing.ToolboxBitmap(typeof(FenleTor.Forms.CSDataGrid), "CSDataGrid")]
    [ToolboxItem(true)]
    public class CSDataGrid : DataGrid
    {
        /// <summary>
        /// collection editor for CSDataGridTableStyle
        /// </summary>
        class TableStyleCollectionEditor : CollectionEditor
        {
            public TableStyleCollectionEditor(Type type) : base(type)
            {
            }

            // override the method to restrict the created item types
            protected override Type[] CreateNewItemTypes() {
                // The designer's Add button then offers only this table style type.
                return new Type[] { typeof(global::FenleTor.Forms.CSDataGridTableStyle) };
            }
        }

        /// <summary>
        /// Pod Mono DataGrid.Edit przy wejściu w pustą listę sięga poza wiersze: pusta lista nie zaczyna edycji.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            // Skipping the base call also means Enter handlers are not raised here.
            if (DataSource == null || BindingContext[DataSource, DataMember].Count == 0) return;
            base.OnEnter(e);
        }

        /// <summary>
        /// Pod Mono klawisz w pustej liście (Escape, Tab, End …) prowadzi w DataGrid.Edit poza wiersze: pusta lista nie obsługuje klawiszy.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning true marks the key as handled, so on an empty or unbound grid even Tab and
            // Escape never reach the form.
            if (DataSource == null || BindingContext[DataSource, DataMember].Count == 0) return true;
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Pod Mono wyjątek w DataGrid przy zmianie listy zostawia ustawioną flagę setting_current_cell i kliknięcia
        /// nie zmieniają już bieżącego wiersza: siatka wiązana od nowa zaczyna bez niej.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // If this runtime's DataGrid has no such private field, the lookup returns null and
            // nothing is reset. The reset must come before the base call so rebinding starts with
            // the flag cleared.
            typeof(DataGrid).GetField("setting_current_cell", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(this, false);
            base.OnDataSourceChanged(e);
        }
    }
}
