// Stand-in for ComponentOne's grid control C1FlexGrid (assembly C1.Win.C1FlexGrid), written from
// ObroBex's calls only: it keeps cells (data, user data, check states), rows, columns and styles,
// paints them as a plain table with the fixed rows and columns held in place while the rest scrolls,
// and raises BeforeEdit/AfterEdit when a click toggles a Boolean cell or picks from a column's combo list.
// Merging, tree and subtotal settings are kept but not drawn: merged equal neighbours simply repeat.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util
{
    // ObroBex only imports this namespace.
    internal static class Placeholder { }
}

namespace C1.Win.C1FlexGrid
{
    public enum AllowMergingEnum { None, Free }
    [Flags] public enum TreeStyleFlags { None = 0, Lines = 1, Symbols = 2 }
    public enum SubtotalPositionEnum { AboveData, BelowData }
    public enum CellStyleEnum { Normal, GrandTotal, Subtotal1 }
    public enum SelectionModeEnum { Default, Cell }
    [Flags] public enum ClearFlags { Content = 1, UserData = 2, All = 3 }
    public enum TextAlignEnum { GeneralCenter, LeftCenter, CenterCenter, RightCenter }
    public enum CheckEnum { None, Checked, Unchecked }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    /// <summary>
    /// Unlike C1FlexGrid's RowColEventArgs, this class has no Cancel property, so a BeforeEdit
    /// handler here cannot stop the edit that follows.
    /// </summary>
    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }

    /// <summary>Colours and font of cells; an empty colour or null font leaves the value to the next style.</summary>
    public class CellStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class CellStyleCollection
    {
        readonly Dictionary<CellStyleEnum, CellStyle> styles = new Dictionary<CellStyleEnum, CellStyle>();
        public CellStyle this[CellStyleEnum e] => styles.TryGetValue(e, out var s) ? s : styles[e] = new CellStyle();
        public CellStyle Normal => this[CellStyleEnum.Normal];
    }

    public class GridTree
    {
        public TreeStyleFlags Style { get; set; }
    }

    /// <summary>A block of cells; setting Data writes the value into every cell of the block.</summary>
    public class CellRange
    {
        readonly C1FlexGrid grid;
        readonly int r1, c1, r2, c2;
        internal CellRange(C1FlexGrid grid, int r1, int c1, int r2, int c2) { this.grid = grid; this.r1 = r1; this.c1 = c1; this.r2 = r2; this.c2 = c2; }
        public object Data
        {
            get => grid[r1, c1];
            set
            {
                for (int r = Math.Min(r1, r2); r <= Math.Max(r1, r2); r++)
                    for (int c = Math.Min(c1, c2); c <= Math.Max(c1, c2); c++)
                        grid[r, c] = value;
            }
        }
    }

    class Cell
    {
        public object Data, UserData;
        public CheckEnum Check;
    }

    public class Row
    {
        internal readonly Dictionary<int, Cell> Cells = new Dictionary<int, Cell>();
        internal CellStyle Style;
        public int Index { get; internal set; }
        public object Tag { get; set; }
        public bool AllowMerging { get; set; }
        public CellStyle StyleNew => Style ?? (Style = new CellStyle());
    }

    public class Column
    {
        internal CellStyle Style;
        internal Type DataType;
        internal bool AllowEditing = true, Visible = true;
        public int Width { get; set; } = 75;
        /// <summary>"|"-separated items offered in a drop-down when a cell of the column is clicked.</summary>
        public string ComboList { get; set; } = "";
        public bool AllowMerging { get; set; }
        public TextAlignEnum TextAlign { get; set; }
        /// <summary>.NET format string the column's values are painted with; the stored values keep their precision.</summary>
        public string Format { get; set; } = "";
        public CellStyle StyleNew => Style ?? (Style = new CellStyle());
    }

    public class RowCollection
    {
        readonly C1FlexGrid grid;
        internal readonly List<Row> List = new List<Row>();
        internal int Fixed = 1;
        internal RowCollection(C1FlexGrid grid) { this.grid = grid; }
        /// <summary>Row height in pixels; 0 takes it from the grid's font.</summary>
        public int DefaultSize { get; set; }
        public Row this[int index] => List[index];
        public int Count
        {
            get => List.Count;
            set
            {
                while (List.Count < value) List.Add(new Row { Index = List.Count });
                if (value < List.Count) List.RemoveRange(value, List.Count - value);
                grid.Invalidate();
            }
        }
        public Row Add() { Count++; return List[List.Count - 1]; }
        public void RemoveRange(int index, int count)
        {
            List.RemoveRange(index, count);
            for (int i = index; i < List.Count; i++) List[i].Index = i;
            grid.Invalidate();
        }
    }

    public class ColumnCollection
    {
        readonly C1FlexGrid grid;
        internal readonly List<Column> List = new List<Column>();
        internal int Fixed = 1;
        internal ColumnCollection(C1FlexGrid grid) { this.grid = grid; }
        public Column this[int index] => List[index];
        public int Count
        {
            get => List.Count;
            set
            {
                while (List.Count < value) List.Add(new Column());
                if (value < List.Count) List.RemoveRange(value, List.Count - value);
                foreach (var row in grid.Rows.List)
                    foreach (int k in row.Cells.Keys.Where(k => k >= value).ToList()) row.Cells.Remove(k);
                grid.Invalidate();
            }
        }
    }

    public class C1FlexGrid : ScrollableControl, ISupportInitialize
    {
        bool redraw = true, autoResize;
        string columnInfo;

        public C1FlexGrid()
        {
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Rows.Count = 1;
            Cols.Count = 10;
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = SystemColors.Window;
            AutoScroll = true;
        }

        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler AfterEdit;

        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; } = new CellStyleCollection();
        public GridTree Tree { get; } = new GridTree();
        public AllowMergingEnum AllowMerging { get; set; }
        public SubtotalPositionEnum SubtotalPosition { get; set; }
        /// <summary>
        /// Only stored here: this stub draws no selection or cursor cell, while C1FlexGrid
        /// highlights the selected cells.
        /// </summary>
        public SelectionModeEnum SelectionMode { get; set; }
        /// <summary>False stops painting until it is set back to true.</summary>
        public bool Redraw { get => redraw; set { redraw = value; Invalidate(); } }
        /// <summary>Setting true widens every column to fit its widest text.</summary>
        public bool AutoResize
        {
            get => autoResize;
            set
            {
                autoResize = value;
                if (value)
                    foreach (var row in Rows.List)
                        foreach (var kv in row.Cells.Where(kv => kv.Value.Data != null))
                            Cols[kv.Key].Width = Math.Max(Cols[kv.Key].Width, TextRenderer.MeasureText(Convert.ToString(kv.Value.Data), Font).Width + 6);
                Invalidate();
            }
        }

        /// <summary>
        /// The designer's column declaration: "count,fixedRows,fixedCols,...,Columns:" then per column
        /// "index{Key:Value;...}" separated by tabs. Width, Caption (the text of row 0), DataType
        /// (System.Boolean makes check boxes), AllowEditing, Visible and Format are read; other keys are ignored.
        /// </summary>
        public string ColumnInfo
        {
            get => columnInfo;
            set
            {
                columnInfo = value;
                int at = value.IndexOf("Columns:");
                string[] head = value.Substring(0, at).Split(',');
                Rows.Fixed = int.Parse(head[1]);
                Cols.Fixed = int.Parse(head[2]);
                Rows.Count = Rows.Fixed;
                Cols.Count = int.Parse(head[0]);
                foreach (string part in value.Substring(at + 8).Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int brace = part.IndexOf('{');
                    int index = int.Parse(part.Substring(0, brace).Trim());
                    Column col = Cols[index];
                    foreach (string pair in part.Substring(brace + 1).Trim().TrimEnd('}').Split(';'))
                    {
                        int colon = pair.IndexOf(':');
                        if (colon < 0) continue;
                        string v = pair.Substring(colon + 1).Trim().Trim('"');
                        switch (pair.Substring(0, colon).Trim())
                        {
                            case "Width": col.Width = int.Parse(v); break;
                            case "Caption": if (Rows.Count > 0) this[0, index] = v; break;
                            case "DataType": col.DataType = Type.GetType(v); break;
                            case "AllowEditing": col.AllowEditing = bool.Parse(v); break;
                            case "Visible": col.Visible = bool.Parse(v); break;
                            case "Format": col.Format = v; break;
                        }
                    }
                }
            }
        }

        public void BeginInit() { redraw = false; }
        public void EndInit() { Redraw = true; }

        Cell CellAt(int row, int col)
        {
            Row r = Rows[row];
            if (col < 0 || col >= Cols.Count) throw new ArgumentOutOfRangeException(nameof(col));
            if (!r.Cells.TryGetValue(col, out Cell cell)) r.Cells[col] = cell = new Cell();
            return cell;
        }

        public object this[int row, int col] { get => GetData(row, col); set => SetData(row, col, value); }
        public object GetData(int row, int col) => CellAt(row, col).Data;
        public void SetData(int row, int col, object value) { CellAt(row, col).Data = value; Invalidate(); }
        public object GetUserData(int row, int col) => CellAt(row, col).UserData;
        public void SetUserData(int row, int col, object value) { CellAt(row, col).UserData = value; }
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) => new CellRange(this, r1, c1, r2, c2);

        // Cells of a Boolean column below the fixed rows keep their check as the bool value itself.
        bool IsBoolCell(int row, int col) => row >= Rows.Fixed && Cols[col].DataType == typeof(bool);

        public CheckEnum GetCellCheck(int row, int col)
        {
            Cell cell = CellAt(row, col);
            if (!IsBoolCell(row, col)) return cell.Check;
            return cell.Data is bool b && b ? CheckEnum.Checked : CheckEnum.Unchecked;
        }

        public void SetCellCheck(int row, int col, CheckEnum check)
        {
            if (IsBoolCell(row, col)) SetData(row, col, check == CheckEnum.Checked);
            else { CellAt(row, col).Check = check; Invalidate(); }
        }

        /// <summary>Empties every cell; rows, columns and styles stay.</summary>
        public void Clear()
        {
            foreach (var row in Rows.List) row.Cells.Clear();
            Invalidate();
        }

        public void Clear(ClearFlags flags, int row, int col)
        {
            Cell cell = CellAt(row, col);
            if ((flags & ClearFlags.Content) != 0) { cell.Data = null; cell.Check = CheckEnum.None; }
            if ((flags & ClearFlags.UserData) != 0) cell.UserData = null;
            Invalidate();
        }

        int RowHeight => Rows.DefaultSize > 0 ? Rows.DefaultSize : Font.Height + 4;

        // Left edge of every column (hidden ones are 0 wide), plus the total width at the end.
        int[] ColLefts()
        {
            int[] xs = new int[Cols.Count + 1];
            for (int c = 0; c < Cols.Count; c++) xs[c + 1] = xs[c] + (Cols[c].Visible ? Cols[c].Width : 0);
            return xs;
        }

        Rectangle CellRect(int row, int col, int[] xs, int h)
        {
            int x = xs[col] + (col >= Cols.Fixed ? AutoScrollPosition.X : 0);
            int y = row * h + (row >= Rows.Fixed ? AutoScrollPosition.Y : 0);
            return new Rectangle(x, y, xs[col + 1] - xs[col], h);
        }

        // Scrolling rows or columns first, the fixed ones after, so these paint over the others.
        static IEnumerable<int> PaintOrder(int count, int fixedCount) =>
            Enumerable.Range(Math.Min(fixedCount, count), Math.Max(0, count - fixedCount)).Concat(Enumerable.Range(0, Math.Min(fixedCount, count)));

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!redraw) return;
            int h = RowHeight;
            int[] xs = ColLefts();
            var size = new Size(xs[Cols.Count], Rows.Count * h);
            if (AutoScrollMinSize != size) AutoScrollMinSize = size;
            e.Graphics.Clear(BackColor);
            foreach (int r in PaintOrder(Rows.Count, Rows.Fixed))
                foreach (int c in PaintOrder(Cols.Count, Cols.Fixed))
                {
                    Rectangle rc = CellRect(r, c, xs, h);
                    if (rc.Width > 0 && rc.IntersectsWith(e.ClipRectangle)) PaintCell(e.Graphics, r, c, rc);
                }
        }

        void PaintCell(Graphics g, int r, int c, Rectangle rc)
        {
            bool isFixed = r < Rows.Fixed || c < Cols.Fixed;
            Column col = Cols[c];
            // A row's style wins over its column's, which wins over Styles.Normal; fixed cells take only the row's.
            CellStyle[] styles = isFixed ? new[] { Rows[r].Style } : new[] { Rows[r].Style, col.Style, Styles.Normal };
            Color back = styles.Select(s => s?.BackColor ?? Color.Empty).FirstOrDefault(x => !x.IsEmpty);
            Color fore = styles.Select(s => s?.ForeColor ?? Color.Empty).FirstOrDefault(x => !x.IsEmpty);
            Font font = styles.Select(s => s?.Font).FirstOrDefault(f => f != null) ?? Font;
            using (var brush = new SolidBrush(back.IsEmpty ? (isFixed ? SystemColors.Control : BackColor) : back))
                g.FillRectangle(brush, rc);
            g.DrawLine(SystemPens.ControlDark, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1);
            g.DrawLine(SystemPens.ControlDark, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);
            if (IsBoolCell(r, c))
            {
                var box = new Rectangle(rc.X + (rc.Width - 13) / 2, rc.Y + (rc.Height - 13) / 2, 13, 13);
                ControlPaint.DrawCheckBox(g, box, ButtonState.Flat | (GetCellCheck(r, c) == CheckEnum.Checked ? ButtonState.Checked : 0));
                return;
            }
            object data = CellAt(r, c).Data;
            bool number = data != null && !(data is bool) && (data.GetType().IsPrimitive || data is decimal);
            var align = col.TextAlign == TextAlignEnum.CenterCenter ? TextFormatFlags.HorizontalCenter
                : col.TextAlign == TextAlignEnum.RightCenter || (col.TextAlign == TextAlignEnum.GeneralCenter && number) ? TextFormatFlags.Right : TextFormatFlags.Left;
            // Only numbers are painted with the column's Format in this stub; C1FlexGrid also
            // applies Format to dates.
            string text = number && !isFixed && col.Format != "" ? ((IFormattable)data).ToString(col.Format, null) : Convert.ToString(data);
            TextRenderer.DrawText(g, text, font, Rectangle.Inflate(rc, -2, 0), fore.IsEmpty ? ForeColor : fore,
                align | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Invalidate(); }

        /// <summary>
        /// Editing here happens only on a single click, and only for Boolean toggles and combo
        /// lists; C1FlexGrid also lets the user type into other editable cells, which this stub
        /// never allows.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int h = RowHeight;
            int[] xs = ColLefts();
            int r = e.Y < Rows.Fixed * h ? e.Y / h : (e.Y - AutoScrollPosition.Y) / h;
            int x = e.X < xs[Math.Min(Cols.Fixed, Cols.Count)] ? e.X : e.X - AutoScrollPosition.X;
            int c = Array.FindIndex(xs, 1, left => x < left) - 1;
            if (r < Rows.Fixed || r >= Rows.Count || c < Cols.Fixed || !Cols[c].AllowEditing) return;
            if (IsBoolCell(r, c))
            {
                BeforeEdit?.Invoke(this, new RowColEventArgs(r, c));
                SetCellCheck(r, c, GetCellCheck(r, c) == CheckEnum.Checked ? CheckEnum.Unchecked : CheckEnum.Checked);
                AfterEdit?.Invoke(this, new RowColEventArgs(r, c));
            }
            else if (!string.IsNullOrEmpty(Cols[c].ComboList))
                ShowCombo(r, c, CellRect(r, c, xs, h));
        }

        // A drop-down over the cell; picking an item writes it into the cell between BeforeEdit and AfterEdit.
        void ShowCombo(int r, int c, Rectangle bounds)
        {
            // The editor is always a fixed drop-down list here; in C1FlexGrid a ComboList that
            // starts with '|' gives an editable combo, but this stub drops the empty first item
            // and shows a plain list.
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = bounds, Font = Font };
            combo.Items.AddRange(Cols[c].ComboList.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
            combo.SelectedItem = Convert.ToString(this[r, c]);
            combo.SelectionChangeCommitted += (s, a) =>
            {
                BeforeEdit?.Invoke(this, new RowColEventArgs(r, c));
                SetData(r, c, combo.SelectedItem);
                AfterEdit?.Invoke(this, new RowColEventArgs(r, c));
                Focus();
            };
            combo.Leave += (s, a) => BeginInvoke((Action)(() => { Controls.Remove(combo); combo.Dispose(); }));
            Controls.Add(combo);
            combo.Focus();
        }
    }
}
