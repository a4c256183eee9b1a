// Stand-in for the grid half of the PlexityHide.GTP Gantt control (the vendor library is not
// available): columns, a tree of nodes with cells, row selection and in-place editing, painted plainly.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace PlexityHide.GTP
{
    public delegate void AfterEditEvent(Grid aGrid, AfterEditEventArgs e);
    public delegate void CellSelectChangedEvent(Cell aCell, CellSelectChangedEventArgs e);

    public class AfterEditEventArgs : EventArgs
    {
        internal AfterEditEventArgs(Cell cell) { Cell = cell; }
        public Cell Cell { get; }
    }

    public class CellSelectChangedEventArgs : EventArgs { }

    public class GridColumn
    {
        internal Grid grid;
        string title;
        bool hide;
        public GridColumn(string title = "", int width = 80) { this.title = title; Width = width; }
        public string Title { get => title; set { title = value; grid?.Changed(); } }
        public bool Hide { get => hide; set { hide = value; grid?.Changed(); } }
        public bool ReadOnly { get; set; }
        public int Width { get; set; }
    }

    /// <summary>The grid's columns; the program holds at most 18 (one per ColShows character).</summary>
    public class GridColumns : Collection<GridColumn>
    {
        readonly Grid grid;
        internal GridColumns(Grid grid) { this.grid = grid; }
        protected override void InsertItem(int index, GridColumn item) { item.grid = grid; base.InsertItem(index, item); grid.Changed(); }
    }

    public class GridStructure
    {
        readonly Grid grid;
        internal GridStructure(Grid grid) { this.grid = grid; RootNodes = new GridNodes(grid, null); }
        public GridNodes RootNodes { get; }
        public bool RowSelect { get; set; }
        /// <summary>The cell at a point in Grid client coordinates; null on the header or outside cells.</summary>
        public Cell CellFromXY(int x, int y) => grid.CellAt(x, y);
        public void ClearSelections() { Clear(RootNodes); grid.current = null; grid.Changed(); }
        static void Clear(GridNodes nodes) { foreach (var n in nodes.list) { n.rowSelected = false; Clear(n.SubNodes); } }
    }

    public class GridNodes
    {
        internal readonly List<GridNode> list = new List<GridNode>();
        readonly Grid rootGrid;
        internal readonly GridNode parent;
        internal GridNodes(Grid rootGrid, GridNode parent) { this.rootGrid = rootGrid; this.parent = parent; }
        internal Grid Grid => parent == null ? rootGrid : parent.Grid;
        public int Count => list.Count;
        public GridNode this[int index] => list[index];
        /// <summary>The list itself, so that GridNode.Nodes.RootNodes lists the node's children.</summary>
        public GridNodes RootNodes => this;
        public GridNode AddNode() { var n = new GridNode(); Insert(list.Count, n); return n; }
        public void Insert(int index, GridNode node)
        {
            node.owner?.list.Remove(node);
            node.owner = this;
            list.Insert(Math.Min(index, list.Count), node);
            Grid?.Changed();
        }
        public void RemoveAt(int index) { list[index].owner = null; list.RemoveAt(index); Grid?.Changed(); }
        public void Clear() { foreach (var n in list) n.owner = null; list.Clear(); Grid?.Changed(); }
    }

    public class GridNode
    {
        internal GridNodes owner;
        internal GanttRow ganttRow;
        internal bool rowSelected;
        bool visible = true;
        readonly List<Cell> cells = new List<Cell>();
        public GridNode() { SubNodes = new GridNodes(null, this); }
        internal Grid Grid => owner?.Grid;
        internal int Depth => ParentNode == null ? 0 : ParentNode.Depth + 1;
        public GridNodes SubNodes { get; }
        public GridNodes Nodes => SubNodes;
        public bool HasSubNodes => SubNodes.Count > 0;
        public GridNode ParentNode => owner?.parent;
        /// <summary>Position in the parent list, -1 when the node is in no list.</summary>
        public int Index => owner == null ? -1 : owner.list.IndexOf(this);
        public bool Visible { get => visible; set { visible = value; Grid?.Changed(); } }
        public bool RowSelected { get => rowSelected; set { rowSelected = value; Grid?.Changed(); } }
        /// <summary>Cells are made on demand up to the grid's column count (18 for a node in no grid); null beyond.</summary>
        public Cell GetCell(int index)
        {
            if (index < 0 || index >= (Grid?.Columns.Count ?? 18)) return null;
            while (cells.Count <= index) cells.Add(new Cell(this, cells.Count));
            return cells[index];
        }
        /// <summary>Moves the node under newParent (null: the root list); an index past the end appends.</summary>
        public void MoveNode(GridNode newParent, int index) => (newParent?.SubNodes ?? Grid.GridStructure.RootNodes).Insert(index, this);
        public void SetCellLayoutOnAll(CellLayout layout) { for (var i = 0; GetCell(i) != null; i++) GetCell(i).Layout = layout; }
    }

    public class Cell
    {
        internal Cell(GridNode node, int index) { GridNode = node; Index = index; Content = new CellContent(this); }
        /// <summary>The column index.</summary>
        public int Index { get; }
        public GridNode GridNode { get; }
        public GridColumn Column { get { var g = GridNode.Grid; return g != null && Index < g.Columns.Count ? g.Columns[Index] : null; } }
        public CellContent Content { get; }
        public CellLayout Layout { get; set; } = new CellLayout();
    }

    public class CellContent
    {
        readonly Cell cell;
        object value;
        internal CellContent(Cell cell) { this.cell = cell; }
        public object Value { get => value; set { this.value = value; cell.GridNode.Grid?.Changed(); } }
    }

    public class CellLayout
    {
        public int MinHeight { get; set; }
        public Font Font { get; set; }
        public StringAlignment HorzAlign { get; set; }
        public Color BackgroundColor { get; set; }
        public bool BackgroundUse { get; set; }
    }

    /// <summary>
    /// The grid control: the visible rows of the node tree (rows of Gantt.RowHeight, the task-name
    /// column 4 indented by depth), a header with the column titles, hidden columns skipped.
    /// </summary>
    public class Grid : Control
    {
        const int TreeColumn = 4;
        readonly Gantt gantt;
        readonly TextBox editor = new TextBox { Visible = false, BorderStyle = BorderStyle.FixedSingle };
        internal Cell current;
        Cell editing;
        bool down;

        internal Grid(Gantt gantt)
        {
            this.gantt = gantt;
            Columns = new GridColumns(this);
            GridStructure = new GridStructure(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) { EndEdit(e.KeyCode == Keys.Enter); e.SuppressKeyPress = true; }
            };
            editor.Leave += (s, e) => EndEdit(true);
            Controls.Add(editor);
        }

        public GridColumns Columns { get; }
        public GridStructure GridStructure { get; }
        public event AfterEditEvent OnAfterEditCell;

        internal void Changed() { Invalidate(); gantt.Area?.Invalidate(); }

        internal int TotalWidth { get { var w = 0; foreach (var c in Columns) if (!c.Hide) w += c.Width; return w; } }

        /// <summary>The shown columns with their left edge in client coordinates.</summary>
        IEnumerable<(int index, int x)> Shown()
        {
            var x = -gantt.ColOffset;
            for (var i = 0; i < Columns.Count; i++)
                if (!Columns[i].Hide) { yield return (i, x); x += Columns[i].Width; }
        }

        internal Cell CellAt(int x, int y)
        {
            var node = gantt.NodeAt(y);
            if (node == null) return null;
            foreach (var (i, cx) in Shown())
                if (x >= cx && x < cx + Columns[i].Width) return node.GetCell(i);
            return null;
        }

        Rectangle CellRect(Cell cell)
        {
            var r = gantt.Rows().IndexOf(cell.GridNode);
            foreach (var (i, x) in Shown())
                if (i == cell.Index && r >= 0) return new Rectangle(x, gantt.RowY(r), Columns[i].Width, Gantt.RowHeight);
            return Rectangle.Empty;
        }

        static string Show(object v) => v is DateTime d ? d.ToShortDateString() : v?.ToString() ?? "";

        protected override void OnPaint(PaintEventArgs e)
        {
            gantt.SyncScroll();
            var g = e.Graphics;
            var rows = gantt.Rows();
            using (var fmt = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                for (var r = gantt.TopRow; r < rows.Count && gantt.RowY(r) < Height; r++)
                {
                    var node = rows[r];
                    var y = gantt.RowY(r);
                    if (node.RowSelected) g.FillRectangle(Gantt.SelectedBrush, 0, y, Width, Gantt.RowHeight);
                    foreach (var (i, x) in Shown())
                    {
                        var cell = node.GetCell(i);
                        var rc = new Rectangle(x, y, Columns[i].Width, Gantt.RowHeight);
                        if (cell.Layout.BackgroundUse) using (var b = new SolidBrush(cell.Layout.BackgroundColor)) g.FillRectangle(b, rc);
                        var text = rc;
                        text.Inflate(-2, 0);
                        if (i == TreeColumn) { text.X += node.Depth * 12; text.Width -= node.Depth * 12; }
                        fmt.Alignment = cell.Layout.HorzAlign;
                        g.DrawString(Show(cell.Content.Value), cell.Layout.Font ?? Font, Brushes.Black, text, fmt);
                        g.DrawRectangle(cell == current ? Pens.Black : Pens.LightGray, x, y, Columns[i].Width - 1, Gantt.RowHeight - 1);
                    }
                }
                fmt.Alignment = StringAlignment.Center;
                foreach (var (i, x) in Shown())
                {
                    var rc = new Rectangle(x, 0, Columns[i].Width - 1, Gantt.HeaderHeight - 1);
                    g.FillRectangle(SystemBrushes.Control, rc);
                    g.DrawRectangle(SystemPens.ControlDark, rc);
                    g.DrawString(Columns[i].Title, Font, Brushes.Black, rc, fmt);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            EndEdit(true);
            down = true;
            gantt.RaiseGridMouseDown(e);
            var cell = CellAt(e.X, e.Y);
            if (cell == null) return;
            var was = current;
            // A right click on a selected row keeps a multiple selection for the context menu.
            if ((ModifierKeys & Keys.Control) == 0 && !(e.Button == MouseButtons.Right && cell.GridNode.RowSelected)) GridStructure.ClearSelections();
            cell.GridNode.RowSelected = true;
            current = cell;
            if (cell != was) gantt.RaiseCellSelectChanged(cell);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!down) return;
            down = false;
            gantt.RaiseGridClick(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); BeginEdit(CellAt(e.X, e.Y), null); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); gantt.ScrollRows(-e.Delta / 40); }
        protected override bool IsInputKey(Keys keyData) =>
            (keyData & Keys.KeyCode) is Keys.Left or Keys.Right or Keys.Up or Keys.Down || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); gantt.RaiseGridKeyDown(e); }

        /// <summary>Typing on the selected cell opens the editor with the typed character.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar)) BeginEdit(current, e.KeyChar.ToString());
        }

        void BeginEdit(Cell cell, string text)
        {
            if (cell?.Column == null || cell.Column.ReadOnly) return;
            var r = CellRect(cell);
            if (r.IsEmpty) return;
            editing = cell;
            editor.Bounds = r;
            editor.Text = text ?? Show(cell.Content.Value);
            editor.Visible = true;
            editor.Focus();
            editor.SelectionStart = editor.Text.Length;
        }

        /// <summary>Closes the editor; a changed text is stored (keeping a DateTime or int value's type
        /// when it parses) and OnAfterEditCell is raised.</summary>
        internal void EndEdit(bool store)
        {
            var cell = editing;
            if (cell == null) return;
            editing = null;
            var focused = editor.Focused;
            editor.Visible = false;
            if (focused) Focus();
            var old = cell.Content.Value;
            if (!store || editor.Text == Show(old)) return;
            cell.Content.Value = old is DateTime && DateTime.TryParse(editor.Text, out var d) ? d
                : old is int && int.TryParse(editor.Text, out var n) ? n : (object)editor.Text;
            OnAfterEditCell?.Invoke(this, new AfterEditEventArgs(cell));
        }
    }
}
