/*
 * Turns each given component into page content when the preview is built. A grid becomes its
 * header plus one string array per row, a control with a size becomes a bitmap, and anything else
 * is dropped. The on-screen pages (showPages) and the printer's PrintPage handler both walk that
 * list through drawPage, which remembers its place in _itemIndex and _rowIndex, so each of them
 * resets those two fields before it starts. The preview renders each page into a bitmap inside a
 * scrolling panel, and printing sends the same pages to the printer the user picks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HazelnutLib2;

namespace DorveVio
{
    /// <summary>
    /// Print preview of the charts and grids of a chart or analysis window. What the components show
    /// is taken when the preview is built (charts as pictures, grids as their rows), so later changes
    /// in the parent window don't reach the preview. Each component starts on a new page below the
    /// parent window's title; a grid's rows run on over as many pages as they need. The pages are
    /// drawn as pictures (A4 at 100 dpi), so the preview needs no printer.
    /// </summary>
    public class frmPrintPreview : XtraForm
    {
        /// <summary>
        /// Holds, in component order, either a Bitmap or a List&lt;string[]&gt; whose first array
        /// is the grid header; drawPage casts each entry on that assumption.
        /// </summary>
        private List<object> _items = new List<object>();
        private string _parentFormTitle;
        private PrintDocument _document;
        private FlowLayoutPanel flpPages;
        private SimpleButton sbtPrint;

        /// <summary>
        /// Chooses the shape of the preview pages; the printer gets the same flag through
        /// DefaultPageSettings.
        /// </summary>
        private bool _landscape;
        /// <summary>
        /// Index of the item the next page starts with, shared by preview and printing, so both
        /// reset it before drawing their first page.
        /// </summary>
        private int _itemIndex;
        /// <summary>
        /// Row of the current grid that is drawn next; 0 means the header row comes next.
        /// </summary>
        private int _rowIndex;

        /// <summary>
        /// Portrait unless the caller asks for landscape.
        /// </summary>
        public frmPrintPreview(object[] components, string title) : this(components, title, false)
        {
        }

        public frmPrintPreview(object[] components, string title, bool landscape)
        {
            foreach (object component in components)
            {
                // DataGridView is also a Control, so this test has to come first or grids would be
                // captured as pictures instead of rows.
                if (component is DataGridView)
                {
                    // a grid prints its column captions and the text of every row
                    DataGridView grid = (DataGridView)component;
                    List<string[]> rows = new List<string[]>();
                    string[] header = new string[grid.Columns.Count];
                    for (int i = 0; i < grid.Columns.Count; i++)
                    {
                        header[i] = grid.Columns[i].HeaderText;
                    }
                    rows.Add(header);
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // The empty placeholder row a grid keeps for new entries is left out.
                        if (row.IsNewRow) { continue; }
                        string[] cells = new string[grid.Columns.Count];
                        for (int i = 0; i < grid.Columns.Count; i++)
                        {
                            // FormattedValue gives the text as the grid displays it, and a null
                            // value becomes an empty string through Convert.ToString.
                            cells[i] = Convert.ToString(row.Cells[i].FormattedValue);
                        }
                        rows.Add(cells);
                    }
                    _items.Add(rows);
                }
                else if (component is Control && ((Control)component).Width > 0 && ((Control)component).Height > 0)
                {
                    // Only controls with positive width and height get here, since a bitmap can't
                    // have a zero size; other controls add no page.
                    Control control = (Control)component;
                    Bitmap bmp = new Bitmap(control.Width, control.Height);
                    // The picture is taken at the control's on-screen pixel size and scaled to the
                    // page later in drawPage.
                    control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
                    _items.Add(bmp);
                }
            }

            _landscape = landscape;
            _document = new PrintDocument();
            // Printed pages use this orientation, and MarginBounds in document_PrintPage follow
            // from it.
            _document.DefaultPageSettings.Landscape = landscape;
            _document.BeginPrint += new PrintEventHandler(document_BeginPrint);
            _document.PrintPage += new PrintPageEventHandler(document_PrintPage);

            this.flpPages = new FlowLayoutPanel();
            this.sbtPrint = new SimpleButton();
            this.SuspendLayout();
            // 
            // flpPages
            // 
            this.flpPages.AutoScroll = true;
            this.flpPages.BackColor = Color.Gray;
            this.flpPages.Dock = DockStyle.Fill;
            this.flpPages.Name = "flpPages";
            // 
            // sbtPrint
            // 
            this.sbtPrint.Dock = DockStyle.Top;
            this.sbtPrint.Name = "sbtPrint";
            this.sbtPrint.Text = Utils.getLocalizedString("PRINT");
            this.sbtPrint.Click += new EventHandler(this.sbtPrint_Click);
            // 
            // frmPrintPreview
            // 
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.flpPages);
            this.Controls.Add(this.sbtPrint);
            this.Name = "frmPrintPreview";
            this.ResumeLayout(false);

            // Setting the property builds the preview pages, so it must run after flpPages exists
            // and after _items and _landscape are filled.
            this.ParentFormTitle = title;
        }

        /// <summary>
        /// The title of the window the preview was made for: it heads every page and the preview's caption.
        /// </summary>
        public string ParentFormTitle
        {
            get { return _parentFormTitle; }
            set
            {
                _parentFormTitle = value;
                // Example: the localized PRINT_PREVIEW text, then " - ", then the title.
                this.Text = Utils.getLocalizedString("PRINT_PREVIEW") + " - " + value;
                // Every change of the title rebuilds all pages, because the title is drawn on each
                // one.
                showPages();
            }
        }

        private void sbtPrint_Click(object sender, EventArgs e)
        {
            using (PrintDialog pd = new PrintDialog())
            {
                pd.Document = _document;
                // Printing starts only when the user confirms the dialog, which works on
                // _document's printer settings.
                if (pd.ShowDialog(this) == DialogResult.OK)
                {
                    // Print raises BeginPrint once and then PrintPage until HasMorePages is false.
                    _document.Print();
                }
            }
        }

        private void document_BeginPrint(object sender, PrintEventArgs e)
        {
            // Building the preview leaves _itemIndex at the end of _items, so without this reset
            // the printout would be a single page showing only the title.
            _itemIndex = 0;
            _rowIndex = 0;
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // MarginBounds is the printable area inside the document's margins, so printed pages
            // don't use the preview's fixed 100-pixel margins.
            e.HasMorePages = drawPage(e.Graphics, e.MarginBounds);
        }

        private void showPages()
        {
            flpPages.Controls.Clear();
            // A4 is 210 x 297 mm, which at 100 dpi is 827 x 1169 pixels; landscape swaps the two.
            Size page = _landscape ? new Size(1169, 827) : new Size(827, 1169);
            _itemIndex = 0;
            _rowIndex = 0;
            // With no items no page is made and the panel stays empty.
            bool more = _items.Count > 0;
            while (more)
            {
                Bitmap bmp = new Bitmap(page.Width, page.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // Leaves a 100-pixel margin (one inch at 100 dpi) on each side; a portrait
                    // page draws into 627 x 969 pixels starting at (100, 100).
                    more = drawPage(g, new Rectangle(100, 100, page.Width - 200, page.Height - 200));
                }
                PictureBox pb = new PictureBox();
                pb.Image = bmp;
                pb.Size = page;
                flpPages.Controls.Add(pb);
            }
        }

        /// <summary>
        /// Draws the next page into the bounds and says whether more pages follow.
        /// </summary>
        private bool drawPage(Graphics graphics, Rectangle bounds)
        {
            // The fonts are created and disposed again for every page.
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold))
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font headerFont = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold))
            {
                graphics.DrawString(_parentFormTitle, titleFont, Brushes.Black, bounds.Left, bounds.Top);
                // Content starts 10 pixels below the title line.
                int top = bounds.Top + titleFont.Height + 10;
                if (_itemIndex < _items.Count)
                {
                    object item = _items[_itemIndex];
                    // A picture fills a page by itself, so the next item starts on a new page
                    // however much space is left.
                    if (item is Image)
                    {
                        // the picture keeps its proportions and fills the page width or height
                        Image img = (Image)item;
                        // Example: an 800 x 400 chart on a portrait preview page has a width ratio
                        // of 627 / 800 = 0.78375, smaller than its height ratio, so it is drawn at
                        // 627 x 313.5 pixels.
                        float scale = Math.Min((float)bounds.Width / img.Width, (float)(bounds.Bottom - top) / img.Height);
                        graphics.DrawImage(img, bounds.Left, top, img.Width * scale, img.Height * scale);
                        _itemIndex++;
                    }
                    else
                    {
                        List<string[]> rows = (List<string[]>)item;
                        // rows[0] is the header the constructor always adds, so this index is
                        // valid even for a grid without data rows.
                        int columns = rows[0].Length;
                        // Columns share the width evenly: 5 columns on 627 pixels get 125.4 pixels
                        // each. A grid with no columns takes the full width, so nothing is divided
                        // by zero.
                        float width = columns > 0 ? (float)bounds.Width / columns : bounds.Width;
                        // Rows are drawn while a full row height still fits above the bottom edge,
                        // and the rest carry on to the next page below the title.
                        while (_rowIndex < rows.Count && top + font.Height <= bounds.Bottom)
                        {
                            for (int i = 0; i < columns; i++)
                            {
                                RectangleF cell = new RectangleF(bounds.Left + i * width, top, width, font.Height);
                                // Only row 0 uses the bold font, so the header appears on the
                                // grid's first page and is not repeated on later pages.
                                graphics.DrawString(rows[_rowIndex][i], _rowIndex == 0 ? headerFont : font, Brushes.Black, cell);
                            }
                            // Each row moves down by the font height plus 2 pixels of spacing.
                            top += font.Height + 2;
                            _rowIndex++;
                        }
                        // Once the last row is drawn, the next call starts on the following item
                        // at its first row.
                        if (_rowIndex >= rows.Count)
                        {
                            _itemIndex++;
                            _rowIndex = 0;
                        }
                    }
                }
            }
            // More pages follow while items remain; after the last item this returns false.
            return _itemIndex < _items.Count;
        }
    }
}
