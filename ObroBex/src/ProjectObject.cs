using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NTier.BusinessLogic;
using PlexityHide.GTP;

namespace ObroBex
{
    /// <summary>
    /// Draws the Gantt of an editable plan (ShowMpp draws the read-only one, in the same column
    /// layout). Plan is the form whose chart and lists it draws; the form sets it when it loads,
    /// is activated or edits.
    /// </summary>
    static class ProjectObject
    {
        internal static Project Plan;
        /// <summary>True while a bar's end is dragged: a new start then keeps the finish.</summary>
        internal static bool LineResized;
        /// <summary>The task last changed in the Gantt.</summary>
        internal static Task Task;
        internal static Filters Filter;

        static readonly TimeItemLayout Normal = new TimeItemLayout { TimeItemStyle = TimeItemStyle.FixedArea, Color = Color.Blue, FrameColor = Color.DarkBlue, AllowChangeRow = false };
        static readonly TimeItemLayout MileStone = new TimeItemLayout { TimeItemStyle = TimeItemStyle.FixedSize, FixedSizeUse = true, FixedSize = 10, Color = Color.Black, AllowChangeRow = false, AllowResizeEast = false, AllowResizeWest = false };
        static readonly TimeItemLayout Summary = new TimeItemLayout { TimeItemStyle = TimeItemStyle.CenterLine, TopInset = 22, BottomInset = 22, Color = Color.Black, GradientColor = Color.White, BrushKind = BrushKind.CenterGradient, AllowChangeRow = false, AllowMove = false, AllowResizeEast = false, AllowResizeWest = false };

        /// <summary>
        /// Rebuilds the grid rows and bars from the task list: a task hangs under the nearest task
        /// above it with a lower outline level, column 0 is its row number, column 1 its unique
        /// id; the filter hides rows as in ShowMpp (summary rows only by the summary option); the
        /// links are drawn and spare rows follow. The clicked row stays on the same row number.
        /// </summary>
        internal static void DrawGantt()
        {
            Gantt gantt = Plan.Gantt;
            GridNodes roots = gantt.Grid.GridStructure.RootNodes;
            int selected = Plan.SelectedClickedRow?.GetCell(0).Content.Value as int? ?? 0;
            gantt.TimeItemLinks.Clear();
            roots.Clear();
            var rowOf = new Dictionary<int, int>();
            for (int i = 0; i < Plan.Tasks.Count; i++)
                if (Plan.Tasks[i].MSPTaskEUID > 0) rowOf[Plan.Tasks[i].MSPTaskEUID.Value] = i + 1;
            var bars = new Dictionary<int, TimeItem>();
            var parents = new List<GridNode>();
            for (int i = 0; i < Plan.Tasks.Count; i++)
            {
                Task tsk = Plan.Tasks[i];
                int level = Math.Max(1, Math.Min(tsk.OutLineLevel, parents.Count + 1));
                GridNode node = level == 1 ? roots.AddNode() : parents[level - 2].SubNodes.AddNode();
                parents.RemoveRange(level - 1, parents.Count - level + 1);
                parents.Add(node);
                TimeItem bar = AddRow(node, tsk, rowOf);
                if (bar != null && tsk.MSPTaskEUID > 0) bars[tsk.MSPTaskEUID.Value] = bar;
            }
            foreach (TaskLink link in Plan.TaskLinks)
                if (bars.ContainsKey(link.PredecessorEUID ?? 0) && bars.ContainsKey(link.SuccessorEUID ?? 0))
                {
                    var line = gantt.TimeItemLinks.AddLink(bars[link.PredecessorEUID.Value], bars[link.SuccessorEUID.Value]);
                    line.Color = Color.Blue;
                    line.Width = 1;
                    line.TimeItemLinkStyle = TimeItemLinkStyle.RightStartLeftStop;
                }
            Plan.addRows();
            if (selected > 0) Plan.SelectedClickedRow = WBSOrdering.FindRow(roots, 0, selected);
        }

        /// <summary>
        /// Fills one task's row and bar; a blank row (a task not yet scheduled) gets only its unique
        /// id. Row numbers come from addRows, which numbers every row after the drawing.
        /// </summary>
        static TimeItem AddRow(GridNode node, Task tsk, Dictionary<int, int> rowOf)
        {
            if (tsk.MSPTaskEUID > 0) node.GetCell(1).Content.Value = tsk.MSPTaskEUID.Value;
            if (tsk.StartDate == DateTime.MinValue) return null;
            decimal work = (tsk.Work ?? 0) / 1440, remaining = tsk.RemainingWork / 1440;
            node.GetCell(2).Content.Value = tsk.Note;
            node.GetCell(4).Content.Value = tsk.TaskName;
            node.GetCell(5).Content.Value = Math.Round(tsk.Duration / 1440, 1) + Language.GetText("day");
            node.GetCell(6).Content.Value = tsk.StartDate;
            node.GetCell(7).Content.Value = tsk.FinnishDate;
            node.GetCell(8).Content.Value = Math.Round((tsk.ActualWork ?? 0) / 1440, 2) + Language.GetText("hour");
            node.GetCell(9).Content.Value = Math.Round(work, 2) + Language.GetText("hour");
            node.GetCell(10).Content.Value = Math.Round(remaining, 2) + Language.GetText("hour");
            node.GetCell(11).Content.Value = Math.Round(tsk.WorkPercent) + "%";
            node.GetCell(12).Content.Value = string.Join(";", Plan.TaskLinks.Where(l => l.SuccessorEUID == tsk.MSPTaskEUID && rowOf.ContainsKey(l.PredecessorEUID ?? 0))
                .Select(l => rowOf[l.PredecessorEUID.Value]).OrderBy(r => r));
            node.GetCell(13).Content.Value = string.Join(", ", Plan.Assignments.Where(a => a.MSPTaskUID == tsk.MSPTaskEUID)
                .Select(a => Plan.Ressources.FirstOrDefault(u => u.UserId == a.ResourceId)).Where(u => u != null).Select(u => u.FirstName + " " + u.LastName));
            node.GetCell(14).Content.Value = tsk.Wbs;
            node.GetCell(15).Content.Value = tsk.OutLineLevel;
            node.GetCell(16).Content.Value = tsk.IsMileStone;
            node.GetCell(17).Content.Value = tsk.Note;

            TimeItem bar = GanttRow.FromGridNode(node).Layers[0].AddNewTimeItem();
            bar.Start = tsk.StartDate;
            bar.Stop = tsk.FinnishDate;
            bar.TimeItemLayout = tsk.IsSummary ? Summary : tsk.IsMileStone ? MileStone : Normal;
            if (Filter != null)
            {
                if (!tsk.IsSummary)
                    node.Visible = ProjectRules.ShowGrid(Filter.IcmbWork, Filter.Work, work)
                        && ProjectRules.ShowGrid(Filter.IcmbRw, Filter.RemaingWork, remaining)
                        && ProjectRules.ShowGrid(Filter.IcmbWprocent, Filter.Workprocent, tsk.WorkPercent)
                        && (Filter.IcmbMilestone == 0 || tsk.IsMileStone == (Filter.IcmbMilestone == 1));
                if (Filter.IIsSummary > 0 && tsk.IsSummary != (Filter.IIsSummary == 1)) node.Visible = false;
            }
            return bar;
        }

        /// <summary>The selected rows, top to bottom; the clicked row when none is marked.</summary>
        internal static List<GridNode> GetSelectGrid(Gantt gantt)
        {
            var rows = new List<GridNode>();
            AddSelected(rows, gantt.Grid.GridStructure.RootNodes);
            if (rows.Count == 0 && Plan?.SelectedClickedRow != null) rows.Add(Plan.SelectedClickedRow);
            return rows;
        }

        static void AddSelected(List<GridNode> rows, GridNodes nodes)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].RowSelected) rows.Add(nodes[i]);
                AddSelected(rows, nodes[i].SubNodes);
            }
        }
    }

    /// <summary>Finding rows of the Gantt grid.</summary>
    static class WBSOrdering
    {
        /// <summary>
        /// The row's current position counted depth-first from the top (the first row is 1), the
        /// number the WBS rebuild gives its task as UID; -1 when the row is not in the grid.
        /// </summary>
        internal static int GetRowCurrentIndex(GridNode node)
        {
            int count = 0;
            return Count(ProjectObject.Plan.Gantt.Grid.GridStructure.RootNodes, node, ref count) ? count : -1;
        }

        static bool Count(GridNodes nodes, GridNode node, ref int count)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                count++;
                if (nodes[i] == node || Count(nodes[i].SubNodes, node, ref count)) return true;
            }
            return false;
        }

        /// <summary>The row whose column 1 holds the task's unique id; null if none.</summary>
        internal static GridNode GetNodeByTaskUId(int taskUid, GridNodes nodes)
        {
            return FindRow(nodes, 1, taskUid);
        }

        /// <summary>The first row, depth-first, whose given column holds the value; null if none.</summary>
        internal static GridNode FindRow(GridNodes nodes, int column, int value)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].GetCell(column).Content.Value as int? == value) return nodes[i];
                GridNode found = FindRow(nodes[i].SubNodes, column, value);
                if (found != null) return found;
            }
            return null;
        }
    }
}
