// Stand-in for the PlexityHide.GTP Gantt control (the vendor library is not available): the grid on
// the left, the time-item area on the right, time items, links and their events, painted plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace PlexityHide.GTP
{
    public delegate void TimeItemEvent(Gantt aGantt, TimeItemEventArgs e);
    public delegate void TimeItemLinkEvent(Gantt aGantt, TimeItemLinkEventArgs e);

    public enum TimeItemStyle { FixedArea, FixedSize, CenterLine }
    public enum BrushKind { Normal, CenterGradient }
    public enum TimeItemLinkStyle { RightStartLeftStop }

    public class TimeItemEventArgs : EventArgs
    {
        internal TimeItemEventArgs(TimeItem item, TimeSpan diff) { TimeItem = item; Diff = diff; }
        public TimeItem TimeItem { get; }
        /// <summary>The drag delta in whole days.</summary>
        public TimeSpan Diff { get; }
        /// <summary>A resize handler sets it false to keep the item as it was.</summary>
        public bool Allow { get; set; } = true;
    }

    public class TimeItemLinkEventArgs : EventArgs
    {
        internal TimeItemLinkEventArgs(TimeItemLink link) { TimeItemLink = link; }
        public TimeItemLink TimeItemLink { get; }
    }

    public class DateScaler
    {
        readonly Gantt gantt;
        DateTime start = DateTime.Today;
        internal DateScaler(Gantt gantt) { this.gantt = gantt; }
        /// <summary>The date at the left edge of the time-item area (before scrolling).</summary>
        public DateTime StartTime { get => start; set { start = value; gantt.Area.Invalidate(); } }
    }

    /// <summary>TopInset and BottomInset are percent of the row height.</summary>
    public class TimeItemLayout
    {
        public TimeItemStyle TimeItemStyle { get; set; }
        public int TopInset { get; set; } = 25;
        public int BottomInset { get; set; } = 25;
        public Color Color { get; set; } = Color.Blue;
        public Color FrameColor { get; set; } = Color.DarkBlue;
        public Color GradientColor { get; set; } = Color.White;
        public bool AllowChangeRow { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowResizeEast { get; set; } = true;
        public bool AllowResizeWest { get; set; } = true;
        public bool FixedSizeUse { get; set; }
        public int FixedSize { get; set; } = 10;
        public BrushKind BrushKind { get; set; }
    }

    public class TimeItemTextLayout
    {
        public Font Font { get; set; }
        public Color Color { get; set; } = Color.Black;
        public StringAlignment HorzAlign { get; set; }
        public StringAlignment VertAlign { get; set; } = StringAlignment.Center;
        /// <summary>Draw the text to the right of the item instead of inside it.</summary>
        public bool OutsideText { get; set; }
    }

    public class TimeItemText
    {
        public string Text { get; set; }
        public TimeItemTextLayout TimeItemTextLayout { get; set; } = new TimeItemTextLayout();
    }

    public class TimeItem
    {
        static int next;
        DateTime start, stop;
        internal readonly List<TimeItemLink> starts = new List<TimeItemLink>(), targets = new List<TimeItemLink>();
        internal TimeItem(GanttRow row) { GanttRow = row; Identity = ++next; }
        public GanttRow GanttRow { get; }
        /// <summary>A number unique to this item in the process.</summary>
        public int Identity { get; }
        public DateTime Start { get => start; set { start = value; GanttRow.Changed(); } }
        public DateTime Stop { get => stop; set { stop = value; GanttRow.Changed(); } }
        public TimeItemLayout TimeItemLayout { get; set; } = new TimeItemLayout();
        public List<TimeItemText> TimeItemTexts { get; } = new List<TimeItemText>();
        public int LinkStartCount => starts.Count;
        public TimeItemLink LinkStart(int index) => starts[index];
        public int LinkTargetCount => targets.Count;
        public TimeItemLink LinkTarget(int index) => targets[index];
        /// <summary>The row's cell 1 (the task's unique id) when it holds an int, else Identity.</summary>
        internal string Key => GanttRow.GridNode.GetCell(1)?.Content.Value is int id ? id.ToString() : Identity.ToString();
    }

    public class TimeItemLayer
    {
        readonly GanttRow row;
        internal readonly List<TimeItem> list = new List<TimeItem>();
        internal TimeItemLayer(GanttRow row) { this.row = row; }
        public TimeItem this[int index] => list[index];
        public TimeItem AddNewTimeItem() { var t = new TimeItem(row); list.Add(t); row.Changed(); return t; }
    }

    public class TimeItemLayers
    {
        readonly GanttRow row;
        internal readonly List<TimeItemLayer> list = new List<TimeItemLayer>();
        internal TimeItemLayers(GanttRow row) { this.row = row; }
        /// <summary>Layers are made on demand.</summary>
        public TimeItemLayer this[int index] { get { while (list.Count <= index) list.Add(new TimeItemLayer(row)); return list[index]; } }
    }

    /// <summary>The chart row of a grid node: one per node, made on first request.</summary>
    public class GanttRow
    {
        GanttRow(GridNode node) { GridNode = node; Layers = new TimeItemLayers(this); }
        public static GanttRow FromGridNode(GridNode node) => node.ganttRow ?? (node.ganttRow = new GanttRow(node));
        public GridNode GridNode { get; }
        public TimeItemLayers Layers { get; }
        internal IEnumerable<TimeItem> Items => Layers.list.SelectMany(l => l.list);
        internal void Changed() => GridNode.Grid?.Changed();
    }

    public class TimeItemLink
    {
        internal readonly TimeItem start;
        internal TimeItemLink(TimeItem start, TimeItem target) { this.start = start; Target = target; }
        public TimeItem Target { get; }
        /// <summary>Keys of the linked items: the row's cell 1 (task unique id) if an int, else the item's Identity.</summary>
        public string StartKey => start.Key;
        public string TargetKey => Target.Key;
        public Color Color { get; set; } = Color.Blue;
        public int Width { get; set; } = 1;
        public TimeItemLinkStyle TimeItemLinkStyle { get; set; }
    }

    public class TimeItemLinks
    {
        readonly Gantt gantt;
        internal readonly List<TimeItemLink> list = new List<TimeItemLink>();
        internal TimeItemLinks(Gantt gantt) { this.gantt = gantt; }
        public TimeItemLink AddLink(TimeItem start, TimeItem target)
        {
            var link = new TimeItemLink(start, target);
            list.Add(link);
            start.starts.Add(link);
            target.targets.Add(link);
            gantt.Area.Invalidate();
            return link;
        }
        public void DropLink(TimeItemLink link)
        {
            list.Remove(link);
            link.start.starts.Remove(link);
            link.Target.targets.Remove(link);
            gantt.Area.Invalidate();
        }
        public void Clear() { foreach (var link in list.ToArray()) DropLink(link); }
        public ArrayList GetLinksFromStart(TimeItem item) => new ArrayList(item.starts);
        public ArrayList GetLinksFromTarget(TimeItem item) => new ArrayList(item.targets);
    }

    /// <summary>
    /// The Gantt: Grid left, time-item area right (split), one vertical scroll bar for both, so rows
    /// line up (RowHeight 20 px under a HeaderHeight 20 px header); the chart runs from
    /// DateScaler.StartTime at DayWidth 20 px a day.
    /// </summary>
    public class Gantt : UserControl
    {
        internal const int RowHeight = 20, HeaderHeight = 20, DayWidth = 20;
        internal static readonly Brush SelectedBrush = new SolidBrush(Color.FromArgb(210, 225, 250));
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        readonly VScrollBar rowBar = new VScrollBar { Dock = DockStyle.Right };
        readonly HScrollBar colBar = new HScrollBar { Dock = DockStyle.Bottom }, dayBar = new HScrollBar { Dock = DockStyle.Bottom };

        public Gantt()
        {
            Grid = new Grid(this) { Dock = DockStyle.Fill };
            Area = new TimeItemAreaControl(this) { Dock = DockStyle.Fill };
            DateScaler = new DateScaler(this);
            TimeItemLinks = new TimeItemLinks(this);
            split.Panel1.Controls.Add(Grid);
            split.Panel1.Controls.Add(colBar);
            split.Panel2.Controls.Add(Area);
            split.Panel2.Controls.Add(dayBar);
            Controls.Add(split);
            Controls.Add(rowBar);
            Size = new Size(800, 400);
            split.SplitterDistance = 380;
            rowBar.ValueChanged += (s, e) => { Grid.EndEdit(true); Grid.Invalidate(); Area.Invalidate(); };
            colBar.ValueChanged += (s, e) => { Grid.EndEdit(true); Grid.Invalidate(); };
            dayBar.ValueChanged += (s, e) => Area.Invalidate();
        }

        public Grid Grid { get; }
        public DateScaler DateScaler { get; }
        public TimeItemLinks TimeItemLinks { get; }
        internal TimeItemAreaControl Area { get; }
        public Control TimeItemArea => Area;

        public event TimeItemEvent OnTimeItem_StartValueResize, OnTimeItem_StopValueResize, OnTimeItem_AfterMove, OnTimeItem_StartChange;
        public event MouseEventHandler OnTimeItemAreaMouseUp, OnTimeItemAreaMouseDown, OnGridMouseDown;
        public event KeyEventHandler OnTimeItemAreaKeyDown, OnGridKeyDown;
        /// <summary>The args are a MouseEventArgs in Grid coordinates.</summary>
        public event EventHandler OnGridClick;
        public event CellSelectChangedEvent OnGridCellSelectChanged;
        public event TimeItemLinkEvent OnTimeItemLinkClick;

        internal void RaiseGridMouseDown(MouseEventArgs e) => OnGridMouseDown?.Invoke(this, e);
        internal void RaiseGridClick(MouseEventArgs e) => OnGridClick?.Invoke(this, e);
        internal void RaiseGridKeyDown(KeyEventArgs e) => OnGridKeyDown?.Invoke(this, e);
        internal void RaiseCellSelectChanged(Cell cell) => OnGridCellSelectChanged?.Invoke(cell, new CellSelectChangedEventArgs());
        internal void RaiseAreaMouseDown(MouseEventArgs e) => OnTimeItemAreaMouseDown?.Invoke(this, e);
        internal void RaiseAreaMouseUp(MouseEventArgs e) => OnTimeItemAreaMouseUp?.Invoke(this, e);
        internal void RaiseAreaKeyDown(KeyEventArgs e) => OnTimeItemAreaKeyDown?.Invoke(this, e);
        internal void RaiseLinkClick(TimeItemLink link) => OnTimeItemLinkClick?.Invoke(this, new TimeItemLinkEventArgs(link));

        /// <summary>Applies a finished drag of whole days: a move, or a resize of the start (west) or stop (east).</summary>
        internal void Dragged(TimeItem item, DragMode mode, int days)
        {
            var diff = TimeSpan.FromDays(days);
            if (mode == DragMode.Move)
            {
                item.Start += diff;
                item.Stop += diff;
                OnTimeItem_StartChange?.Invoke(this, new TimeItemEventArgs(item, diff));
                OnTimeItem_AfterMove?.Invoke(this, new TimeItemEventArgs(item, diff));
                return;
            }
            var e = new TimeItemEventArgs(item, diff);
            (mode == DragMode.West ? OnTimeItem_StartValueResize : OnTimeItem_StopValueResize)?.Invoke(this, e);
            if (!e.Allow) return;
            if (mode == DragMode.East) { item.Stop = item.Stop + diff < item.Start ? item.Start : item.Stop + diff; return; }
            item.Start = item.Start + diff > item.Stop ? item.Stop : item.Start + diff;
            OnTimeItem_StartChange?.Invoke(this, new TimeItemEventArgs(item, diff));
        }

        /// <summary>The shown rows: the node tree depth first, without hidden nodes and their children.</summary>
        internal List<GridNode> Rows() { var rows = new List<GridNode>(); AddRows(rows, Grid.GridStructure.RootNodes); return rows; }
        static void AddRows(List<GridNode> rows, GridNodes nodes)
        {
            foreach (var n in nodes.list) if (n.Visible) { rows.Add(n); AddRows(rows, n.SubNodes); }
        }

        internal int TopRow => rowBar.Value;
        internal int ColOffset => colBar.Value;
        internal int RowY(int row) => HeaderHeight + (row - TopRow) * RowHeight;
        internal int RowAt(int y) => y < HeaderHeight ? -1 : (y - HeaderHeight) / RowHeight + TopRow;
        internal GridNode NodeAt(int y) { var r = RowAt(y); var rows = Rows(); return r >= 0 && r < rows.Count ? rows[r] : null; }
        internal int DayX(DateTime t) => (int)Math.Round(((t - DateScaler.StartTime).TotalDays - dayBar.Value) * DayWidth);
        internal DateTime FirstShownDay => DateScaler.StartTime.AddDays(dayBar.Value);
        internal void ScrollRows(int rows) => rowBar.Value = Math.Max(0, Math.Min(rowBar.Maximum, rowBar.Value + rows));

        internal void SyncScroll()
        {
            var rows = Rows();
            rowBar.Maximum = Math.Max(0, rows.Count - 1);
            rowBar.LargeChange = Math.Max(1, (Grid.Height - HeaderHeight) / RowHeight);
            colBar.Maximum = Grid.TotalWidth;
            colBar.LargeChange = Math.Max(1, Grid.Width);
            var last = rows.Where(n => n.ganttRow != null).SelectMany(n => n.ganttRow.Items).Select(t => t.Stop).DefaultIfEmpty(DateScaler.StartTime).Max();
            dayBar.Maximum = Math.Max(0, (int)(last - DateScaler.StartTime).TotalDays + 30);
            dayBar.LargeChange = Math.Max(1, Area.Width / DayWidth);
        }

        /// <summary>The item under a point in TimeItemArea coordinates, or null.</summary>
        public TimeItem TimeItemFromPoint(int x, int y)
        {
            var r = RowAt(y);
            var rows = Rows();
            if (r < 0 || r >= rows.Count || rows[r].ganttRow == null) return null;
            foreach (var t in rows[r].ganttRow.Items)
            {
                var rc = Area.ItemRect(t, RowY(r));
                if (x >= rc.Left - 2 && x <= rc.Right + 2) return t;
            }
            return null;
        }

        /// <summary>The chart row at a y in TimeItemArea coordinates, or null.</summary>
        public GanttRow GanttRowFromY(int y) { var n = NodeAt(y); return n == null ? null : GanttRow.FromGridNode(n); }
    }

    internal enum DragMode { None, Move, West, East }

    /// <summary>The chart: day header, weekend shading, bars, milestones, summaries and link lines.</summary>
    internal class TimeItemAreaControl : Control
    {
        readonly Gantt g;
        TimeItem drag;
        DragMode mode;
        int downX, days;
        TimeItemLink selectedLink;

        internal TimeItemAreaControl(Gantt gantt)
        {
            g = gantt;
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        /// <summary>The drawn bounds of an item in a row starting at y, with a running drag applied.</summary>
        internal Rectangle ItemRect(TimeItem t, int y)
        {
            var l = t.TimeItemLayout;
            int ds = t == drag && mode != DragMode.East ? days : 0, de = t == drag && mode != DragMode.West ? days : 0;
            int x1 = g.DayX(t.Start.AddDays(ds)), x2 = g.DayX(t.Stop.AddDays(de));
            if (l.TimeItemStyle == TimeItemStyle.FixedSize || l.FixedSizeUse)
                return new Rectangle(x1 - l.FixedSize / 2, y + (Gantt.RowHeight - l.FixedSize) / 2, l.FixedSize, l.FixedSize);
            int top = y + Gantt.RowHeight * l.TopInset / 100, bottom = y + Gantt.RowHeight - Gantt.RowHeight * l.BottomInset / 100;
            return new Rectangle(x1, top, Math.Max(1, x2 - x1), Math.Max(2, bottom - top));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            g.SyncScroll();
            var gr = e.Graphics;
            using (var fmt = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center })
            {
                gr.FillRectangle(SystemBrushes.Control, 0, 0, Width, Gantt.HeaderHeight);
                for (var d = g.FirstShownDay.Date; g.DayX(d) < Width; d = d.AddDays(1))
                {
                    var x = g.DayX(d);
                    if (d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday)
                        gr.FillRectangle(Brushes.WhiteSmoke, x, Gantt.HeaderHeight, Gantt.DayWidth, Height);
                    gr.DrawLine(SystemPens.ControlDark, x, Gantt.HeaderHeight - (d.DayOfWeek == DayOfWeek.Monday ? Gantt.HeaderHeight : 4), x, Gantt.HeaderHeight);
                    if (d.DayOfWeek == DayOfWeek.Monday) gr.DrawString(d.ToString("dd MMM yy"), Font, Brushes.Black, new RectangleF(x + 2, 0, 7 * Gantt.DayWidth, Gantt.HeaderHeight - 4), fmt);
                }
                gr.DrawLine(SystemPens.ControlDark, 0, Gantt.HeaderHeight - 1, Width, Gantt.HeaderHeight - 1);
                var rows = g.Rows();
                var rowOf = new Dictionary<GridNode, int>();
                for (var r = 0; r < rows.Count; r++) rowOf[rows[r]] = r;
                gr.SetClip(new Rectangle(0, Gantt.HeaderHeight, Width, Height));
                for (var r = g.TopRow; r < rows.Count && g.RowY(r) < Height; r++)
                {
                    var y = g.RowY(r);
                    if (rows[r].RowSelected) gr.FillRectangle(Gantt.SelectedBrush, 0, y, Width, Gantt.RowHeight);
                    gr.DrawLine(Pens.Gainsboro, 0, y + Gantt.RowHeight - 1, Width, y + Gantt.RowHeight - 1);
                    if (rows[r].ganttRow != null)
                        foreach (var t in rows[r].ganttRow.Items) DrawItem(gr, t, ItemRect(t, y), fmt);
                }
                gr.SmoothingMode = SmoothingMode.AntiAlias;
                foreach (var link in g.TimeItemLinks.list)
                {
                    var path = LinkPath(link, rowOf);
                    if (path == null) continue;
                    using (var pen = new Pen(link == selectedLink ? Color.Red : link.Color, link.Width) { CustomEndCap = new AdjustableArrowCap(3, 3) })
                        gr.DrawLines(pen, path);
                }
            }
        }

        void DrawItem(Graphics gr, TimeItem t, Rectangle r, StringFormat fmt)
        {
            var l = t.TimeItemLayout;
            if (l.TimeItemStyle == TimeItemStyle.FixedSize)
            {
                var c = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                var diamond = new[] { new Point(c.X, r.Top), new Point(r.Right, c.Y), new Point(c.X, r.Bottom), new Point(r.Left, c.Y) };
                using (var b = new SolidBrush(l.Color)) gr.FillPolygon(b, diamond);
            }
            else
            {
                using (var b = l.BrushKind == BrushKind.CenterGradient
                    ? new LinearGradientBrush(new Rectangle(r.X, r.Y - 1, r.Width, r.Height + 2), l.Color, l.Color, 90f)
                    { InterpolationColors = new ColorBlend { Colors = new[] { l.Color, l.GradientColor, l.Color }, Positions = new[] { 0f, .5f, 1f } } }
                    : (Brush)new SolidBrush(l.Color))
                    gr.FillRectangle(b, r);
                if (l.TimeItemStyle == TimeItemStyle.CenterLine)
                    using (var b = new SolidBrush(l.Color))
                        foreach (var x in new[] { r.Left, r.Right })
                            gr.FillPolygon(b, new[] { new Point(x - 4, r.Bottom), new Point(x + 4, r.Bottom), new Point(x, r.Bottom + 4) });
                else if (!l.FrameColor.IsEmpty)
                    using (var p = new Pen(l.FrameColor)) gr.DrawRectangle(p, r);
            }
            foreach (var text in t.TimeItemTexts)
            {
                var tl = text.TimeItemTextLayout ?? new TimeItemTextLayout();
                fmt.Alignment = tl.OutsideText ? StringAlignment.Near : tl.HorzAlign;
                fmt.LineAlignment = tl.VertAlign;
                var box = tl.OutsideText ? new Rectangle(r.Right + 4, r.Y - 4, 400, r.Height + 8) : r;
                using (var b = new SolidBrush(tl.Color)) gr.DrawString(text.Text, tl.Font ?? Font, b, box, fmt);
            }
            fmt.LineAlignment = StringAlignment.Center;
        }

        /// <summary>From the start item's end, right 6 px, along to the target's row, to the target's start.</summary>
        Point[] LinkPath(TimeItemLink link, Dictionary<GridNode, int> rowOf)
        {
            if (!rowOf.TryGetValue(link.start.GanttRow.GridNode, out var r1) || !rowOf.TryGetValue(link.Target.GanttRow.GridNode, out var r2)) return null;
            Rectangle a = ItemRect(link.start, g.RowY(r1)), b = ItemRect(link.Target, g.RowY(r2));
            int y1 = a.Y + a.Height / 2, y2 = b.Y + b.Height / 2, xm = a.Right + 6;
            return new[] { new Point(a.Right, y1), new Point(xm, y1), new Point(xm, y2), new Point(b.Left, y2) };
        }

        TimeItemLink LinkAt(Point p)
        {
            var rows = g.Rows();
            var rowOf = new Dictionary<GridNode, int>();
            for (var r = 0; r < rows.Count; r++) rowOf[rows[r]] = r;
            foreach (var link in g.TimeItemLinks.list)
            {
                var path = LinkPath(link, rowOf);
                for (var i = 0; path != null && i < path.Length - 1; i++)
                {
                    var s = Rectangle.FromLTRB(Math.Min(path[i].X, path[i + 1].X), Math.Min(path[i].Y, path[i + 1].Y), Math.Max(path[i].X, path[i + 1].X), Math.Max(path[i].Y, path[i + 1].Y));
                    s.Inflate(3, 3);
                    if (s.Contains(p)) return link;
                }
            }
            return null;
        }

        DragMode ModeAt(TimeItem t, int x, int y)
        {
            var l = t.TimeItemLayout;
            var r = ItemRect(t, y);
            if (l.TimeItemStyle != TimeItemStyle.FixedSize && !l.FixedSizeUse)
            {
                if (l.AllowResizeWest && Math.Abs(x - r.Left) <= 3) return DragMode.West;
                if (l.AllowResizeEast && Math.Abs(x - r.Right) <= 3) return DragMode.East;
            }
            return l.AllowMove ? DragMode.Move : DragMode.None;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var item = g.TimeItemFromPoint(e.X, e.Y);
            selectedLink = item == null ? LinkAt(e.Location) : null;
            if (selectedLink != null) g.RaiseLinkClick(selectedLink);
            g.RaiseAreaMouseDown(e);
            if (item != null && e.Button == MouseButtons.Left && (mode = ModeAt(item, e.X, g.RowY(g.RowAt(e.Y)))) != DragMode.None)
            {
                drag = item;
                downX = e.X;
                days = 0;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (drag != null)
            {
                var d = (int)Math.Round((e.X - downX) / (double)Gantt.DayWidth);
                if (d != days) { days = d; Invalidate(); }
                return;
            }
            var t = g.TimeItemFromPoint(e.X, e.Y);
            var m = t == null ? DragMode.None : ModeAt(t, e.X, g.RowY(g.RowAt(e.Y)));
            Cursor = m == DragMode.Move ? Cursors.SizeAll : m == DragMode.None ? Cursors.Default : Cursors.SizeWE;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (drag != null)
            {
                var t = drag;
                drag = null;
                Invalidate();
                if (days != 0) g.Dragged(t, mode, days);
            }
            g.RaiseAreaMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); g.ScrollRows(-e.Delta / 40); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); g.RaiseAreaKeyDown(e); }
    }
}
