// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): printing a RadGridView. A plain
// renderer: the header, group and data rows of the visible columns are drawn as text cells on
// letter-size pages, PrintCellFormatting is raised for each cell drawn, and the pages are shown in
// a modal preview window that can send them to a printer. Only what this program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum PrintFitWidthMode
    {
        NoFit,
        FitPageWidth
    }

    public class GridPrintStyle
    {
        public PrintFitWidthMode FitWidthMode { get; set; } = PrintFitWidthMode.FitPageWidth;
        public bool PrintGrouping { get; set; } = true;
        public bool PrintHeaderOnEachPage { get; set; } = true;
        public bool PrintAlternatingRowColor { get; set; }
        public Color AlternatingRowColor { get; set; } = Color.WhiteSmoke;
        public Color CellBackColor { get; set; } = Color.White;
        public Color HeaderCellBackColor { get; set; } = Color.Gainsboro;
        public Color GroupRowBackColor { get; set; } = Color.LightGray;
        public Color BorderColor { get; set; } = Color.DarkGray;
    }

    /// <summary>One printed cell as the PrintCellFormatting handler may change it.</summary>
    public class CellPrintElement
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public Color BorderColor { get; set; }
        public bool DrawFill { get; set; }
        public bool DrawBorder { get; set; } = true;
    }

    public class PrintCellFormattingEventArgs : EventArgs
    {
        public PrintCellFormattingEventArgs(GridViewRowInfo row, GridViewDataColumn column, CellPrintElement printCell)
        {
            Row = row;
            Column = column;
            PrintCell = printCell;
        }

        public GridViewRowInfo Row { get; }
        public GridViewDataColumn Column { get; }
        public CellPrintElement PrintCell { get; }
    }

    public delegate void PrintCellFormattingEventHandler(object sender, PrintCellFormattingEventArgs e);

    public partial class RadGridView
    {
        private const int PageWidth = 850, PageHeight = 1100, PageMargin = 50, PrintRowHeight = 22;

        public event PrintCellFormattingEventHandler PrintCellFormatting;

        public GridPrintStyle PrintStyle { get; set; } = new GridPrintStyle();

        /// <summary>Draws the pages and shows them in a modal preview window.</summary>
        public void PrintPreview()
        {
            List<Bitmap> pages = RenderPages();
            using (Form preview = new Form { Text = "Print Preview", Size = new Size(PageWidth + 70, 800), StartPosition = FormStartPosition.CenterParent })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (Bitmap page in pages)
                {
                    panel.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(10) });
                }
                ToolStrip bar = new ToolStrip { Dock = DockStyle.Top };
                // This preview window offers only Print and Close, unlike Telerik's print preview
                // dialog, which also has zoom, page layout and print settings.
                bar.Items.Add("Print", null, (s, e) => PrintPages(pages));
                bar.Items.Add("Close", null, (s, e) => preview.Close());
                preview.Controls.Add(panel);
                preview.Controls.Add(bar);
                preview.ShowDialog(FindForm());
            }
            foreach (Bitmap page in pages) page.Dispose();
        }

        private static void PrintPages(List<Bitmap> pages)
        {
            int next = 0;
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                document.PrintPage += (s, e) =>
                {
                    e.Graphics.DrawImage(pages[next], e.PageBounds);
                    next++;
                    e.HasMorePages = next < pages.Count;
                };
                if (dialog.ShowDialog() == DialogResult.OK) document.Print();
            }
        }

        /// <summary>The rows to print: with groups, each group row then all its rows.</summary>
        private List<GridViewRowInfo> PrintRows()
        {
            if (Groups.Count == 0) return ShownRows.ToList();
            List<GridViewRowInfo> rows = new List<GridViewRowInfo>();
            foreach (GridViewGroupRowInfo group in Groups)
            {
                if (PrintStyle.PrintGrouping) rows.Add(group);
                rows.AddRange(group.ChildRows);
            }
            return rows;
        }

        private List<Bitmap> RenderPages()
        {
            GridPrintStyle style = PrintStyle ?? new GridPrintStyle();
            List<GridViewDataColumn> columns = Columns.Where(c => c.IsVisible).ToList();
            float total = Math.Max(1, columns.Sum(c => c.Width));
            float scale = style.FitWidthMode == PrintFitWidthMode.FitPageWidth ? (PageWidth - 2 * PageMargin) / total : 1f;
            GridViewTableHeaderRowInfo header = new GridViewTableHeaderRowInfo(this);
            List<GridViewRowInfo> rows = PrintRows();
            List<Bitmap> pages = new List<Bitmap>();
            Graphics graphics = null;
            int y = PageHeight;
            int dataIndex = 0;
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            {
                for (int i = -1; i < rows.Count; i++)
                {
                    if (y + PrintRowHeight > PageHeight - PageMargin)
                    {
                        graphics?.Dispose();
                        Bitmap page = new Bitmap(PageWidth, PageHeight);
                        pages.Add(page);
                        graphics = Graphics.FromImage(page);
                        graphics.Clear(Color.White);
                        y = PageMargin;
                        if (i >= 0 && style.PrintHeaderOnEachPage) y = PrintRow(graphics, font, style, header, columns, scale, y, style.HeaderCellBackColor);
                    }
                    GridViewRowInfo row = i < 0 ? header : rows[i];
                    Color back = row is GridViewTableHeaderRowInfo ? style.HeaderCellBackColor
                        : row is GridViewGroupRowInfo ? style.GroupRowBackColor
                        : style.PrintAlternatingRowColor && dataIndex++ % 2 == 1 ? style.AlternatingRowColor : style.CellBackColor;
                    y = PrintRow(graphics, font, style, row, columns, scale, y, back);
                }
                graphics?.Dispose();
            }
            return pages;
        }

        private int PrintRow(Graphics graphics, Font font, GridPrintStyle style, GridViewRowInfo row, List<GridViewDataColumn> columns, float scale, int y, Color back)
        {
            float x = PageMargin;
            if (row is GridViewGroupRowInfo group)
            {
                RectangleF bounds = new RectangleF(x, y, columns.Sum(c => c.Width) * scale, PrintRowHeight);
                PrintCell(graphics, font, style, row, columns.FirstOrDefault(), bounds, group.HeaderText, back);
                return y + PrintRowHeight;
            }
            foreach (GridViewDataColumn column in columns)
            {
                RectangleF bounds = new RectangleF(x, y, column.Width * scale, PrintRowHeight);
                string text = row is GridViewTableHeaderRowInfo ? column.HeaderText : column.Format(row.GetValue(column));
                PrintCell(graphics, font, style, row, column, bounds, text, back);
                x += column.Width * scale;
            }
            return y + PrintRowHeight;
        }

        private void PrintCell(Graphics graphics, Font font, GridPrintStyle style, GridViewRowInfo row, GridViewDataColumn column, RectangleF bounds, string text, Color back)
        {
            CellPrintElement cell = new CellPrintElement { Text = text, BackColor = back, BorderColor = style.BorderColor, DrawFill = back.A > 0 };
            PrintCellFormatting?.Invoke(this, new PrintCellFormattingEventArgs(row, column, cell));
            if (cell.DrawFill)
            {
                using (Brush brush = new SolidBrush(cell.BackColor)) graphics.FillRectangle(brush, bounds);
            }
            if (cell.Image != null) graphics.DrawImage(cell.Image, bounds);
            using (Brush brush = new SolidBrush(cell.ForeColor))
            using (StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                graphics.DrawString(cell.Text ?? "", font, brush, new RectangleF(bounds.X + 2, bounds.Y, Math.Max(1, bounds.Width - 4), bounds.Height), format);
            }
            if (cell.DrawBorder && cell.BorderColor.A > 0)
            {
                using (Pen pen = new Pen(cell.BorderColor)) graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            }
        }
    }
}
