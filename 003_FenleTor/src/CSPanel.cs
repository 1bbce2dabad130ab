/*
 * A Windows Forms panel with a gradient header strip that holds a caption label, an
 * expand/collapse button and a close button. Collapsing remembers the current height, shrinks the
 * panel to the header's height and hides each child whose Name differs from the header's;
 * expanding restores that height and shows them again. Each path raises its own event. Closing
 * raises a cancellable Closing event before hiding the panel and raising Closed. cStatus holds the
 * expanded state that the click handlers, the IsExpanded property and DrawButtons all read, while
 * ArrangeHeader and DrawButtons rebuild the header layout and glyph bitmaps whenever their inputs
 * change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace FenleTor
{
	#region CSPanelExpandEventArgs
	[System.ComponentModel.ToolboxItem(false)]
	public class CSPanelExpandEventArgs : System.EventArgs
	{
		/// <summary>
		/// New state of the panel: true when raised through Expanded, false through Collapsed.
		/// </summary>
		public bool Expanded;
		public CSPanelExpandEventArgs(bool IsExpanded)
		{
			Expanded = IsExpanded;
		}
	}
	#endregion

	#region CSPanel
	[ToolboxBitmap(typeof(CSPanel))]
	public class CSPanel : System.Windows.Forms.Panel
	{
		#region Members
		private Panel pnlHeader;
		private PictureBox btnClose;
		private PictureBox btnExpand;
		private Label lblHeaderText;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Height restored by Expand; set in the constructor and again at each Collapse, before the
		/// panel shrinks.
		/// </summary>
		private int cFullHeight = 0;
		/// <summary>
		/// True while expanded; starts expanded.
		/// </summary>
		private bool cStatus = true;
		#endregion

		#region Color
		Color clrHeaderBackColor = Color.FromArgb(255, 102, 145, 215);
		Color clrHeaderFadeColor = Color.FromArgb(255, 9, 42, 127);
		Color clrButtonBorderColor = Color.FromArgb(255, 172, 191, 227);
		Color clrBorderColor = Color.FromArgb(255, 1, 45, 150);
		#endregion

		#region Images
		/// <summary>
		/// Glyph bitmaps owned by this control, replaced by DrawButtons and released in Dispose.
		/// </summary>
		Bitmap expandup;
		Bitmap expanddown;
		Bitmap closeimg;
		#endregion

		#region Header Options
		private bool cShowButtonClose = true;
		private bool cShowButtonExpand = true;
		private bool cFullHeaderExpand;
		#endregion

		#region Events
		public delegate void CSPanelExpandEventHandler(object sender, CSPanelExpandEventArgs e);

		[System.ComponentModel.Category("CSPanel")]
		public event CSPanelExpandEventHandler Expanded;
		[System.ComponentModel.Category("CSPanel")]
		public event CSPanelExpandEventHandler Collapsed;
		[System.ComponentModel.Category("CSPanel")]
		public event System.ComponentModel.CancelEventHandler Closing;
		[System.ComponentModel.Category("CSPanel")]
		public event System.EventHandler Closed;
		protected virtual void OnExpanded(CSPanelExpandEventArgs e)
		{
			if (this.Expanded != null)
				Expanded(this, e);
		}
		protected virtual void OnCollapsed(CSPanelExpandEventArgs e)
		{
			if (this.Collapsed != null)
				Collapsed(this, e);
		}
		protected virtual void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (this.Closing != null)
				Closing(this, e);
		}
		protected virtual void OnClosed(System.EventArgs e)
		{
			if (this.Closed != null)
				Closed(this, e);
		}
		#endregion

		#region Constructors
		public CSPanel()
		{
			InitializeComponent();

			// InitializeComponent has just set the size to 200x216, so the restore height starts
			// at 216. ArrangeHeader then replaces the placeholder button and label locations, and
			// DrawButtons gives the buttons their first images.
			cFullHeight = this.Height;
			ArrangeHeader();
			DrawButtons();
		}
        #endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				// The glyph bitmaps are released only on explicit disposal, not from a finalizer.
				DisposeButtonImages();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Drawing
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Pen pBorderPen = new Pen(clrBorderColor, 1);
			// A 1-pixel pen draws one pixel past the rectangle's width and height, so subtracting
			// 1 keeps the right and bottom edges inside the client area.
			e.Graphics.DrawRectangle(pBorderPen, 0, 0, this.Width - 1, this.Height - 1);
			pBorderPen.Dispose();
		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Repaint the whole panel so the border follows the new edges instead of leaving stale
			// lines.
			this.Invalidate();
		}
		private void DrawHeader(object sender, PaintEventArgs e)
		{
			// The gradient runs vertically from the header's top (back color) to its bottom (fade
			// color); the fixed x of 1 only defines the direction.
			System.Drawing.Drawing2D.LinearGradientBrush hBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(1, 0), new Point(1, pnlHeader.Height), clrHeaderBackColor, clrHeaderFadeColor);
			e.Graphics.FillRectangle(hBrush, 0, 0, pnlHeader.Width, pnlHeader.Height);
			hBrush.Dispose();
		}
		#endregion

		#region ArrangeHeader
		private void ArrangeHeader()
		{
			// Buttons are 14 px square and are placed from the right edge in 17 px steps, a 3 px
			// gap each. Example with a 200x24 header: top = (24-14)/2 = 5, close at x 183, expand
			// at x 166, label width 166-3 = 163 starting at x 3.
			int left = pnlHeader.Width;
			int top = (pnlHeader.Height - 14) / 2;
			if (cShowButtonClose)
			{
				left -= 17;
				btnClose.Location = new Point(left, top);
			}
			if (cShowButtonExpand)
			{
				left -= 17;
				btnExpand.Location = new Point(left, top);
			}
			// Hidden buttons take no space, so the label widens to fill their slot.
			left -= 3;
			lblHeaderText.Size = new Size(left, pnlHeader.Height);
			lblHeaderText.Location = new Point(3, 0);
		}
		#endregion

		#region Buttons
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void btnExpand_Click(object sender, System.EventArgs e)
		{
			// Toggle: an expanded panel collapses, a collapsed one expands.
			if (cStatus)
				Collapse();
			else
				Expand();
		}
		private void pnlHeader_Click(object sender, System.EventArgs e)
		{
			// Header and label clicks toggle only when FullHeaderExpand is on; otherwise only the
			// expand button does.
			if (this.FullHeaderExpand)
			{
				if (cStatus)
					Collapse();
				else
					Expand();
			}
		}
		private void lblHeaderText_Click(object sender, System.EventArgs e)
		{
			if (this.FullHeaderExpand)
			{
				if (cStatus)
					Collapse();
				else
					Expand();
			}
		}
		#endregion

		#region Collapse/Expand/Close
		private void Collapse()
		{
			// Callers reach Collapse only while expanded, so the stored value is the expanded
			// height.
			cFullHeight = this.Height;
			this.Height = pnlHeader.Height;
			cStatus = false;
			btnExpand.Image = expanddown;

			foreach (Control c in this.Controls)
			{
				if (c.Name != pnlHeader.Name)
				{
					c.Visible = false;
				}
			}

			this.OnCollapsed(new CSPanelExpandEventArgs(cStatus));
		}
		private void Expand()
		{
			this.Height = cFullHeight;
			cStatus = true;
			btnExpand.Image = expandup;

			foreach (Control c in this.Controls)
			{
				if (c.Name != pnlHeader.Name)
				{
					c.Visible = true;
				}
			}

			this.OnExpanded(new CSPanelExpandEventArgs(cStatus));
		}
		private void Close()
		{
			// A Closing handler can set Cancel to keep the panel shown. Closing only hides the
			// panel; it is not disposed or removed from its parent.
			CancelEventArgs e = new CancelEventArgs();

			this.OnClosing(e);

			if (e.Cancel)
				return;

			this.Visible = false;
			this.OnClosed(new EventArgs());
		}
		#endregion

		#region Properties
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the Font used in the Header.")]
		public Font HeaderFont
		{
			get { return pnlHeader.Font; }
			set { pnlHeader.Font = value; }
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the Header's Height. The min value is 16, the max value is 48.")]
		public int HeaderHeight
		{
			get { return pnlHeader.Height; }
			set
			{
				// Accepts 16 to 48 inclusive. Out-of-range values throw before ArrangeHeader runs,
				// leaving the height unchanged.
				if (value >= 16)
					if (value <= 48)
						pnlHeader.Height = value;
					else
						throw new ArgumentException("The Max Header Height is 48px.");
				else
					throw new ArgumentException("The Min Header Height is 16px.");

				ArrangeHeader();
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the Text of the Header.")]
		public string HeaderText
		{
			get { return this.lblHeaderText.Text; }
			set
			{
				this.lblHeaderText.Text = value;
				// Invalidate followed by Update repaints the header at once rather than on the
				// next paint cycle.
				this.pnlHeader.Invalidate();
				this.pnlHeader.Update();
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the HeaderBackColor used in the Header.")]
		public Color HeaderBackColor
		{
			get { return clrHeaderBackColor; }
			set
			{
				clrHeaderBackColor = value;
				this.pnlHeader.Invalidate();
				this.pnlHeader.Update();
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the HeaderFadeColor used in the Header.")]
		public Color HeaderFadeColor
		{
			get { return clrHeaderFadeColor; }
			set
			{
				clrHeaderFadeColor = value;
				this.pnlHeader.Invalidate();
				this.pnlHeader.Update();
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the HeaderButtonColor used in the Header.")]
		public Color HeaderButtonColor
		{
			get { return clrButtonBorderColor; }
			set
			{
				clrButtonBorderColor = value;
				// Rebuilds the glyph bitmaps in the new color, disposing the old ones first.
				DrawButtons();
				this.pnlHeader.Invalidate();
				this.pnlHeader.Update();
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the HeaderForeColor used in the Header.")]
		public Color HeaderForeColor
		{
			get { return pnlHeader.ForeColor; }
			set { pnlHeader.ForeColor = value; }
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the status of the CSPanel.")]
		public bool IsExpanded
		{
			get { return cStatus; }
			set
			{
				// cStatus is stored before Expand or Collapse runs. In the designer, true always
				// re-runs Expand, and false collapses only from an expanded state. At run time
				// either runs only on an actual change, so repeated sets raise no events.
				bool oldStatus = cStatus;
				cStatus = value;
				if (this.DesignMode)
				{
					if (cStatus)
						Expand();
					else if (oldStatus)
						Collapse();
					this.Invalidate();
					this.Update();
				}
				else if (oldStatus != cStatus)
				{
					if (cStatus)
						Expand();
					else
						Collapse();
				}
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the ShowButtonClose used in the Header.")]
		public bool ShowButtonClose
		{
			get { return cShowButtonClose; }
			set
			{
				cShowButtonClose = value;
				btnClose.Visible = cShowButtonClose;
				ArrangeHeader();
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the ShowButtonExpand used in the Header.")]
		public bool ShowButtonExpand
		{
			get { return cShowButtonExpand; }
			set
			{
				cShowButtonExpand = value;
				btnExpand.Visible = cShowButtonExpand;
				ArrangeHeader();
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the FullHeaderExpand, click on header do expand or collapse.")]
		public bool FullHeaderExpand
		{
			get { return cFullHeaderExpand; }
			set
			{
				// Only the cursors change here; the click handlers read the flag on each click.
				cFullHeaderExpand = value;
				if (cFullHeaderExpand)
				{
					lblHeaderText.Cursor = System.Windows.Forms.Cursors.Hand;
					pnlHeader.Cursor = System.Windows.Forms.Cursors.Hand;
				}
				else
				{
					lblHeaderText.Cursor = System.Windows.Forms.Cursors.Default;
					pnlHeader.Cursor = System.Windows.Forms.Cursors.Default;
				}
			}
		}
		[System.ComponentModel.Category("CSPanel")]
		[System.ComponentModel.Description("Gets or sets the BorderColor used in the CSPanel.")]
		public Color BorderColor
		{
			get { return clrBorderColor; }
			set
			{
				clrBorderColor = value;
				this.Invalidate();
				this.Update();
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Builds the header docked to the top at 24 px high. The buttons are anchored top-right so
		/// they follow width changes, and the label is anchored left and right so it stretches.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.btnClose = new System.Windows.Forms.PictureBox();
			this.btnExpand = new System.Windows.Forms.PictureBox();
			this.lblHeaderText = new System.Windows.Forms.Label();
			this.pnlHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.btnExpand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.btnExpand);
			this.pnlHeader.Controls.Add(this.btnClose);
			this.pnlHeader.Controls.Add(this.lblHeaderText);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.pnlHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawHeader);
			this.pnlHeader.Click += new System.EventHandler(this.pnlHeader_Click);
			this.pnlHeader.ForeColor = System.Drawing.Color.FromArgb(215, 230, 251);
			this.pnlHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlHeader.Size = new System.Drawing.Size(200, 24);
			this.pnlHeader.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Name = "btnClose";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.Location = new System.Drawing.Point(17, 37);
			this.btnClose.BackColor = System.Drawing.Color.Transparent;
			this.btnClose.Size = new System.Drawing.Size(14, 14);
			this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnClose.TabIndex = 1;
			this.btnClose.TabStop = false;
			// 
			// btnExpand
			// 
			this.btnExpand.Name = "btnExpand";
			this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
			this.btnExpand.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnExpand.Location = new System.Drawing.Point(114, 0);
			this.btnExpand.BackColor = System.Drawing.Color.Transparent;
			this.btnExpand.Size = new System.Drawing.Size(14, 14);
			this.btnExpand.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnExpand.TabIndex = 2;
			this.btnExpand.TabStop = false;
			// 
			// lblHeaderText
			// 
			this.lblHeaderText.Name = "lblHeaderText";
			this.lblHeaderText.Text = "";
			this.lblHeaderText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHeaderText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblHeaderText.Click += new System.EventHandler(this.lblHeaderText_Click);
			this.lblHeaderText.Location = new System.Drawing.Point(147, 37);
			this.lblHeaderText.BackColor = System.Drawing.Color.Transparent;
			this.lblHeaderText.Size = new System.Drawing.Size(100, 23);
			this.lblHeaderText.TabIndex = 0;
			// 
			// CSPanel
			// 
			this.Controls.Add(pnlHeader);
			this.Size = new System.Drawing.Size(200, 216);
			this.pnlHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.btnExpand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Button Images
		private void DrawButtons()
		{
			Color clrTransparent = Color.Transparent;
			Pen pBorderPen = new Pen(clrButtonBorderColor, 1);

			DisposeButtonImages();
			// Expand-up glyph: a transparent 14x14 bitmap with a border and two stacked upward
			// chevrons, each drawn two pixels thick.
			expandup = new Bitmap(14, 14, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			Graphics g = Graphics.FromImage(expandup);
			g.Clear(clrTransparent);
			g.DrawRectangle(pBorderPen, 0, 0, 13, 13);
			g.DrawLine(pBorderPen, 3, 6, 6, 3);
			g.DrawLine(pBorderPen, 7, 3, 10, 6);
			g.DrawLine(pBorderPen, 4, 6, 6, 4);
			g.DrawLine(pBorderPen, 7, 4, 9, 6);
			g.DrawLine(pBorderPen, 3, 10, 6, 7);
			g.DrawLine(pBorderPen, 7, 7, 10, 10);
			g.DrawLine(pBorderPen, 4, 10, 6, 8);
			g.DrawLine(pBorderPen, 7, 8, 9, 10);
			g.Dispose();

			// Rotating 180 degrees and then flipping horizontally amounts to a vertical flip, so
			// the chevrons point down.
			expanddown = (Bitmap)expandup.Clone();
			expanddown.RotateFlip(RotateFlipType.Rotate180FlipX);

			// Close glyph: a bordered X whose strokes are each drawn two pixels thick.
			closeimg = new Bitmap(14, 14, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			g = Graphics.FromImage(closeimg);
			g.Clear(clrTransparent);
			g.DrawRectangle(pBorderPen, 0, 0, 13, 13);
			g.DrawLine(pBorderPen, 3, 4, 9, 10);
			g.DrawLine(pBorderPen, 4, 4, 10, 10);
			g.DrawLine(pBorderPen, 3, 10, 9, 4);
			g.DrawLine(pBorderPen, 4, 10, 10, 4);
			g.Dispose();

			// Picks the glyph that matches the current state, so recoloring does not reset the
			// button's appearance.
			if (cStatus)
				btnExpand.Image = expandup;
			else
				btnExpand.Image = expanddown;

			btnClose.Image = closeimg;
			pBorderPen.Dispose();
		}
		private void DisposeButtonImages()
		{
			// All three bitmaps are created together in DrawButtons, so checking one of them
			// covers the others.
			if (expandup != null)
			{
				expandup.Dispose();
				expanddown.Dispose();
				closeimg.Dispose();
			}
		}
		#endregion
	}
	#endregion
}
