// Stand-in for the DSkin library's DSkinGridList: a grid that paints a header (column Names), a row
// per object of its DataSource (cell i holds the text of the property column i names), alternate
// rows in DoubleItemsBackColor, grid lines and a pager strip at the bottom: the page text ("1/3"),
// a page-number box for the go button, and the first/back/go/next/last buttons. Pages are
// ceil(RowCount / PageSize), at least 1; PageIndex counts from 1. A click (OnMouseClick) on a pager
// button moves PageIndex and raises PageIndexChanged; on a row it selects the row (SelectedItems,
// SelectedItem) and raises ItemClick. The scroll bars and other designer settings are kept as set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DSkin.Controls
{
    public class DSkinGridList : Control, ISupportInitialize
    {
        private const int RowHeight = 27, PagerHeight = 32;
        private static readonly Color HeaderBackColor = Color.FromArgb(240, 240, 240), SelectedBackColor = Color.FromArgb(204, 228, 247);
        private readonly TextBox pageBox = new TextBox();
        private object dataSource;
        private int rowCount;

        public DSkinGridList()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Controls.Add(pageBox);
        }

        public List<DSkinGridListColumn> Columns { get; } = new List<DSkinGridListColumn>();
        public List<DSkinGridListRow> Rows { get; } = new List<DSkinGridListRow>();
        public List<DSkinGridListRow> SelectedItems { get; } = new List<DSkinGridListRow>();
        public DSkinGridListRow SelectedItem { get; set; }

        /// <summary>A list of objects; setting it rebuilds Rows (and clears the selection).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Rows.Clear();
                SelectedItems.Clear();
                SelectedItem = null;
                foreach (object item in value as IEnumerable ?? new object[0])
                {
                    var row = new DSkinGridListRow();
                    row.Cells.AddRange(Columns.Select(c => new DSkinGridListCell { Text = CellText(item, c.DataPropertyName) }));
                    Rows.Add(row);
                }
                Invalidate();
            }
        }

        /// <summary>The number of rows the pager counts; setting it goes back to page 1.</summary>
        public int RowCount
        {
            get { return rowCount; }
            set
            {
                rowCount = value;
                PageIndex = 1;
                Invalidate();
            }
        }

        public int PageSize { get; set; } = 20;
        public int PageIndex { get; private set; } = 1;
        public bool ColumnFill { get; set; }
        public int ColumnHeight { get; set; } = 30;
        public Font HeaderFont { get; set; } = DefaultFont;
        public Color GridLineColor { get; set; } = Color.Silver;
        public Color DoubleItemsBackColor { get; set; } = Color.FromArgb(245, 245, 245);
        public Borders Borders { get; } = new Borders();
        public DSkinGridListPageButton FirstPageButton { get; } = new DSkinGridListPageButton { Text = "首页", Location = new Point(493, 4) };
        public DSkinGridListPageButton BackPageButton { get; } = new DSkinGridListPageButton { Text = "上一页", Location = new Point(541, 4), Size = new Size(50, 24) };
        public DSkinGridListPageButton NextPageButton { get; } = new DSkinGridListPageButton { Text = "下一页", Location = new Point(595, 4), Size = new Size(50, 24) };
        public DSkinGridListPageButton LastPageButton { get; } = new DSkinGridListPageButton { Text = "末页", Location = new Point(649, 4) };
        public DSkinGridListPageButton GoPageButton { get; } = new DSkinGridListPageButton { Text = "跳转", Location = new Point(290, 4) };

        // Kept as set.
        public DSkinGridListScrollBar HScrollBar { get; } = new DSkinGridListScrollBar();
        public DSkinGridListScrollBar VScrollBar { get; } = new DSkinGridListScrollBar();
        public bool CustomPage { get; set; }
        public bool EnabledOrder { get; set; }

        public event EventHandler<DSkinGridListMouseEventArgs> ItemClick;
        public event EventHandler PageIndexChanged;

        private int PageCount => Math.Max(1, (RowCount + Math.Max(1, PageSize) - 1) / Math.Max(1, PageSize));
        private int StripTop => Height - PagerHeight;

        private static string CellText(object item, string name)
        {
            if (item == null || string.IsNullOrEmpty(name))
                return "";
            Type type = item.GetType();
            PropertyInfo property = type.GetProperty(name);
            object value = property != null ? property.GetValue(item, null) : type.GetField(name)?.GetValue(item);
            return value?.ToString() ?? "";
        }

        private void GoToPage(int page)
        {
            page = Math.Max(1, Math.Min(page, PageCount));
            if (page == PageIndex)
                return;
            PageIndex = page;
            Invalidate();
            PageIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y >= StripTop)
            {
                if (FirstPageButton.Bounds(StripTop).Contains(e.Location))
                    GoToPage(1);
                else if (BackPageButton.Bounds(StripTop).Contains(e.Location))
                    GoToPage(PageIndex - 1);
                else if (NextPageButton.Bounds(StripTop).Contains(e.Location))
                    GoToPage(PageIndex + 1);
                else if (LastPageButton.Bounds(StripTop).Contains(e.Location))
                    GoToPage(PageCount);
                else if (GoPageButton.Bounds(StripTop).Contains(e.Location) && int.TryParse(pageBox.Text, out int page))
                    GoToPage(page);
                return;
            }
            int index = (e.Y - ColumnHeight) / RowHeight;
            if (e.Y < ColumnHeight || index >= Rows.Count)
                return;
            SelectedItems.Clear();
            SelectedItems.Add(Rows[index]);
            SelectedItem = Rows[index];
            Invalidate();
            ItemClick?.Invoke(this, new DSkinGridListMouseEventArgs(e));
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle go = GoPageButton.Bounds(StripTop);
            pageBox.SetBounds(go.X - 44, go.Y, 40, go.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float total = Columns.Sum(c => c.Width);
            float[] widths = Columns.Select(c => ColumnFill && total > 0 ? c.Width * Width / total : c.Width).ToArray();
            int bottom = Math.Min(StripTop, ColumnHeight + Rows.Count * RowHeight);
            g.SetClip(new Rectangle(0, 0, Width, StripTop));
            using (var lines = new Pen(GridLineColor))
            {
                using (var header = new SolidBrush(HeaderBackColor))
                    g.FillRectangle(header, 0, 0, Width, ColumnHeight);
                for (int r = 0; r < Rows.Count && ColumnHeight + r * RowHeight < StripTop; r++)
                {
                    int y = ColumnHeight + r * RowHeight;
                    Color back = SelectedItems.Contains(Rows[r]) ? SelectedBackColor : r % 2 == 1 ? DoubleItemsBackColor : BackColor;
                    using (var brush = new SolidBrush(back))
                        g.FillRectangle(brush, 0, y, Width, RowHeight);
                    g.DrawLine(lines, 0, y + RowHeight - 1, Width, y + RowHeight - 1);
                }
                float x = 0;
                for (int c = 0; c < widths.Length; c++)
                {
                    TextPainter.Draw(g, Columns[c].Name, HeaderFont, ForeColor, new RectangleF(x, 0, widths[c], ColumnHeight), ContentAlignment.MiddleCenter, default);
                    for (int r = 0; r < Rows.Count && c < Rows[r].Cells.Count; r++)
                        TextPainter.Draw(g, Rows[r].Cells[c].Text, Font, ForeColor, new RectangleF(x, ColumnHeight + r * RowHeight, widths[c], RowHeight), ContentAlignment.MiddleCenter, default);
                    x += widths[c];
                    g.DrawLine(lines, x - 1, 0, x - 1, bottom);
                }
                g.DrawLine(lines, 0, ColumnHeight - 1, Width, ColumnHeight - 1);
                g.ResetClip();
                using (var strip = new SolidBrush(HeaderBackColor))
                    g.FillRectangle(strip, 0, StripTop, Width, PagerHeight);
                g.DrawLine(lines, 0, StripTop, Width, StripTop);
            }
            TextPainter.Draw(g, PageIndex + "/" + PageCount, Font, ForeColor, new Rectangle(8, StripTop, 120, PagerHeight), ContentAlignment.MiddleLeft, default);
            foreach (DSkinGridListPageButton button in new[] { FirstPageButton, BackPageButton, NextPageButton, LastPageButton, GoPageButton })
                button.Paint(g, StripTop);
            Borders.Draw(g, ClientRectangle);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit() => PerformLayout();
    }
}
