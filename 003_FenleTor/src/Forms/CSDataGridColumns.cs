using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenleTor.Forms {
	/// <summary>
	/// Kolumna obrazków: wartość komórki to indeks obrazka w ImageList.
	/// Gdy Resizable = false, szerokość kolumny trzyma się szerokości obrazków.
	/// </summary>
	public class CSDataGridIconColumn : DataGridColumnStyle, Sizing.IResizable {
		private ImageList imageList;
		private bool resizable = true;

		public CSDataGridIconColumn() {
			WidthChanged += new EventHandler(IconColumn_WidthChanged);
		}

		[DefaultValue(null)]
		public ImageList ImageList {
			get { return imageList; }
			set { imageList = value; Invalidate(); }
		}

		[DefaultValue(true)]
		public bool Resizable {
			get { return resizable; }
			set { resizable = value; IconColumn_WidthChanged(this, EventArgs.Empty); }
		}

		private int IconWidth {
			get { return (imageList != null ? imageList.ImageSize.Width : 16) + 4; }
		}

		private void IconColumn_WidthChanged(object sender, EventArgs e) {
			if (!resizable && Width != IconWidth)
				Width = IconWidth;
		}

		/// <summary>Obrazek wiersza albo null (brak listy, wartość pusta lub spoza listy).</summary>
		private Image GetIcon(CurrencyManager source, int rowNum) {
			object v = GetColumnValueAtRow(source, rowNum);
			if (imageList == null || v == null || v == DBNull.Value)
				return null;
			int i = Convert.ToInt32(v);
			return i >= 0 && i < imageList.Images.Count ? imageList.Images[i] : null;
		}

		protected override void Abort(int rowNum) {
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum) {
			return true;
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string displayText, bool cellIsVisible) {
		}

		protected override Size GetPreferredSize(Graphics g, object value) {
			return new Size(IconWidth, GetPreferredHeight(g, value));
		}

		protected override int GetMinimumHeight() {
			return (imageList != null ? imageList.ImageSize.Height : 16) + 2;
		}

		protected override int GetPreferredHeight(Graphics g, object value) {
			return GetMinimumHeight();
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum) {
			Paint(g, bounds, source, rowNum, false);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight) {
			Paint(g, bounds, source, rowNum, SystemBrushes.Window, SystemBrushes.WindowText, alignToRight);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight) {
			g.FillRectangle(backBrush, bounds);
			Image img = GetIcon(source, rowNum);
			if (img != null)
				g.DrawImage(img, bounds.X + (bounds.Width - img.Width) / 2, bounds.Y + (bounds.Height - img.Height) / 2, img.Width, img.Height);
		}
	}

	/// <summary>
	/// Kolumna tylko do odczytu rysująca wartość jako tekst (z formatem). Wygląd wiersza zmieniają
	/// jego flagi (CSDataGridColumnFlags): pole csflags wiersza CSArrayTekst albo kolumna "csflags" tabeli.
	/// </summary>
	public class CSDataGridLabelColumn : DataGridColumnStyle {
		private string format = "";
		private Color rowColor2 = Color.LightYellow;
		private Color rowColor3 = Color.MistyRose;

		[DefaultValue("")]
		public string Format {
			get { return format; }
			set { format = value ?? ""; Invalidate(); }
		}

		public Color RowColor2 {
			get { return rowColor2; }
			set { rowColor2 = value; Invalidate(); }
		}

		public Color RowColor3 {
			get { return rowColor3; }
			set { rowColor3 = value; Invalidate(); }
		}

		/// <summary>Flagi wiersza.</summary>
		public static CSDataGridColumnFlags GetRowFlags(CurrencyManager source, int rowNum) {
			object row = source.List[rowNum];
			if (row is CSArrayTekst)
				return (CSDataGridColumnFlags)((CSArrayTekst)row).csflags;
			DataRowView drv = row as DataRowView;
			if (drv != null && drv.DataView.Table.Columns.Contains("csflags") && drv["csflags"] != DBNull.Value)
				return (CSDataGridColumnFlags)Convert.ToInt32(drv["csflags"]);
			return CSDataGridColumnFlags.None;
		}

		/// <summary>Tekst komórki po formatowaniu.</summary>
		public string GetText(CurrencyManager source, int rowNum) {
			object v = GetColumnValueAtRow(source, rowNum);
			if (v == null || v == DBNull.Value)
				return NullText;
			IFormattable f = v as IFormattable;
			return f != null && format.Length > 0 ? f.ToString(format, null) : v.ToString();
		}

		protected override void Abort(int rowNum) {
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum) {
			return true;
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string displayText, bool cellIsVisible) {
		}

		protected override Size GetPreferredSize(Graphics g, object value) {
			Font f = DataGridTableStyle != null && DataGridTableStyle.DataGrid != null ? DataGridTableStyle.DataGrid.Font : Control.DefaultFont;
			Size s = TextRenderer.MeasureText(Convert.ToString(value), f);
			return new Size(s.Width + 6, s.Height + 2);
		}

		protected override int GetMinimumHeight() {
			return (DataGridTableStyle != null && DataGridTableStyle.DataGrid != null ? DataGridTableStyle.DataGrid.Font : Control.DefaultFont).Height + 2;
		}

		protected override int GetPreferredHeight(Graphics g, object value) {
			return GetMinimumHeight();
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum) {
			Paint(g, bounds, source, rowNum, false);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight) {
			Paint(g, bounds, source, rowNum, SystemBrushes.Window, SystemBrushes.WindowText, alignToRight);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight) {
			CSDataGridColumnFlags flags = GetRowFlags(source, rowNum);
			if (flags == CSDataGridColumnFlags.RowColor2 || flags == CSDataGridColumnFlags.RowColor3) {
				using (Brush b = new SolidBrush(flags == CSDataGridColumnFlags.RowColor2 ? rowColor2 : rowColor3))
					g.FillRectangle(b, bounds);
			} else {
				g.FillRectangle(backBrush, bounds);
			}
			Font font = DataGridTableStyle != null && DataGridTableStyle.DataGrid != null ? DataGridTableStyle.DataGrid.Font : Control.DefaultFont;
			bool bold = flags == CSDataGridColumnFlags.FontBold;
			Font f = bold ? new Font(font, FontStyle.Bold) : font;
			StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);
			sf.Alignment = Alignment == HorizontalAlignment.Right ? StringAlignment.Far : Alignment == HorizontalAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
			sf.LineAlignment = StringAlignment.Center;
			sf.Trimming = StringTrimming.EllipsisCharacter;
			g.DrawString(GetText(source, rowNum), f, foreBrush, new RectangleF(bounds.X + 2, bounds.Y, bounds.Width - 4, bounds.Height), sf);
			sf.Dispose();
			if (bold)
				f.Dispose();
		}
	}
}
