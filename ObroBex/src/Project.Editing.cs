using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using NTier.BusinessLogic;
using ObroBex.Classes;
using PlexityHide.GTP;

namespace ObroBex
{
    /// <summary>
    /// Editing an editable plan in the Gantt. The task list's order is the grid's: row n (column 0)
    /// shows Tasks[n - 1], whose UID, TSortOrder and MSPTaskID are n; column 1 shows its unique id
    /// MSPTaskEUID, which is also its ID (0 for a blank row inserted and not yet typed into).
    /// </summary>
    partial class Project
    {
        Cell Selectedcell;
        internal NTier.BusinessLogic.Task CurrentTask;
        internal DateTime ProjectChartStart, ProjectChartFinish;
        object deltaValue;
        ImportResources importServerResource;
        ReopenProject reopenProject;
        GanttMustBeUpdated updateGantt;
        string fileName;

        /// <summary>
        /// A new plan starts today with the default working day; an editable plan is drawn and its
        /// undo slots filled when it loads. A read-only plan gets read-only columns.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (isreadOnly)
                for (int i = 0; i < gantt1.Grid.Columns.Count; i++) gantt1.Grid.Columns[i].ReadOnly = true;
            else
            {
                if (ActiveProject.ProjectStart == DateTime.MinValue) ActiveProject.ProjectStart = ActiveProject.ProjectFinish = DateTime.Today;
                if (DailyWorkinghours == 0) DailyWorkinghours = (decimal)HoursPerDay;
                gantt1.DateScaler.StartTime = ActiveProject.ProjectStart.AddDays(-5);
                ReloadObjects(true);
            }
            base.OnLoad(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            if (!isreadOnly) HandOver();
            base.OnActivated(e);
        }

        /// <summary>The rules and the chart work on shared static state: this plan's lists go there.</summary>
        private void HandOver()
        {
            ProjectRules.Tasks = Tasks;
            ProjectRules.Assignments = Assignments;
            ProjectRules.TaskLinks = TaskLinks;
            ProjectRules.Timesheets = Timesheets;
            ProjectRules.CurrentProject = ActiveProject;
            ProjectRules.UserCalendarDates = UserCalendar;
            ProjectObject.Plan = this;
        }

        /// <summary>
        /// Draws the plan again from the current container: when it loads (init: the undo slots are
        /// filled from it) and after Undo or Redo, which replace the container.
        /// </summary>
        internal void ReloadObjects(bool init)
        {
            HandOver();
            ProjectObject.Filter = tFilter.Filter;
            ReArrangeWBS(true);
            if (init) Container.Init(Container.ObjectContainer);
            refreshSelectedTaskAssignments();
        }

        /// <summary>The full recompute after an edit: structure and summaries, the plan's finish, the chart.</summary>
        internal void Project_Update()
        {
            var scheduled = Tasks.Where(t => t.StartDate != DateTime.MinValue).ToList();
            if (scheduled.Count > 0) ActiveProject.ProjectFinish = scheduled.Max(t => t.FinnishDate);
            ProjectObject.Filter = tFilter.Filter;
            ReArrangeWBS(true);
        }

        /// <summary>
        /// Rebuilds the structure from the task list: row numbers, outline levels (at most one
        /// deeper than the task above), parents, WBS codes and summary flags; then every summary is
        /// recomputed from its children, and the chart redrawn when asked.
        /// </summary>
        internal void ReArrangeWBS(bool redraw)
        {
            HandOver();
            var wbs = new List<int>();
            var parents = new List<NTier.BusinessLogic.Task>();
            for (int i = 0; i < Tasks.Count; i++)
            {
                var tsk = Tasks[i];
                tsk.UID = tsk.TSortOrder = i + 1;
                tsk.MSPTaskID = i + 1;
                tsk.ID = tsk.MSPTaskEUID ?? 0;
                int level = tsk.OutLineLevel = Math.Max(1, Math.Min(tsk.OutLineLevel, parents.Count + 1));
                parents.RemoveRange(level - 1, parents.Count - level + 1);
                if (wbs.Count >= level) { wbs.RemoveRange(level, wbs.Count - level); wbs[level - 1]++; }
                else wbs.Add(1);
                tsk.Wbs = string.Join(".", wbs);
                tsk.ParentID = level > 1 ? parents[level - 2].ID : 0;
                parents.Add(tsk);
                tsk.IsSummary = i + 1 < Tasks.Count && Tasks[i + 1].OutLineLevel > level;
            }
            foreach (var summary in Tasks.Where(t => t.IsSummary && t.ID != 0).Reverse().ToList())
            {
                var child = Tasks.FirstOrDefault(t => t.ParentID == summary.ID);
                if (child != null) ProjectRules.CalcSummary(child);
            }
            if (redraw) ProjectObject.DrawGantt();
        }

        /// <summary>
        /// Numbers the rows depth-first in column 0 from start + 1 and gives the tasks the same
        /// numbers; a task new in the grid (InsertTask's) takes its row's outline level. Returns the
        /// last number given.
        /// </summary>
        internal int ArrangeCells(GridNodes nodes, int start)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                nodes[i].GetCell(0).Content.Value = ++start;
                if (start <= Tasks.Count)
                {
                    var tsk = Tasks[start - 1];
                    tsk.UID = tsk.TSortOrder = start;
                    tsk.MSPTaskID = start;
                    if (tsk.OutLineLevel == 0)
                    {
                        for (GridNode p = nodes[i]; p != null; p = p.ParentNode) tsk.OutLineLevel++;
                        tsk.ActualWork = tsk.ActualWork ?? 0;
                    }
                }
                start = ArrangeCells(nodes[i].SubNodes, start);
            }
            return start;
        }

        /// <summary>Keeps 40 numbered spare rows below the last task and below the clicked row.</summary>
        internal void addRows()
        {
            GridNodes roots = gantt1.Grid.GridStructure.RootNodes;
            int rows = ArrangeCells(roots, 0);
            int need = Math.Max(Tasks.Count, SelectedClickedRow?.GetCell(0).Content.Value as int? ?? 0) + 40;
            while (rows < need) roots.AddNode().GetCell(0).Content.Value = ++rows;
        }

        /// <summary>
        /// Applies an edited cell to its row's task through the scheduling rules and returns the
        /// task: 4 name, 5 duration in days, 6 start (a dragged left end keeps the finish), 7 finish,
        /// 12 predecessors as row numbers ("3;7"). A spare or blank row given a value becomes a task
        /// of one day at the plan's start. A summary's dates follow its children, so they are not
        /// taken. With followLinks (cell edits and the link cascade) a finish that moves also takes
        /// the linked successors through RearrangeLinks.
        /// </summary>
        internal NTier.BusinessLogic.Task UpdateGridCellChange(GridNode node, int column, ProjectRules.ChangedBy changedBy, bool followLinks = false)
        {
            HandOver();
            object value = node.GetCell(column).Content.Value;
            string text = Convert.ToString(value);
            int row = WBSOrdering.GetRowCurrentIndex(node);
            var tsk = node.GetCell(1).Content.Value is int euid ? Tasks.FirstOrDefault(t => t.MSPTaskEUID == euid)
                : row > 0 && row <= Tasks.Count ? Tasks[row - 1] : null;
            if ((tsk == null || tsk.StartDate == DateTime.MinValue) && string.IsNullOrWhiteSpace(text)) return tsk;
            if (tsk == null) Tasks.Add(tsk = new NTier.BusinessLogic.Task());
            var right = Calendar.Direction.Right;
            var asap = Global.TaskConstraintType.As_Soon_As_Possible;
            if (tsk.StartDate == DateTime.MinValue)
            {
                tsk.MSPTaskEUID = tsk.ID = Tasks.Max(t => t.MSPTaskEUID ?? 0) + 1;
                tsk.IsActive = true;
                tsk.TaskName = tsk.TaskName ?? "";
                tsk.OutLineLevel = Math.Max(1, tsk.OutLineLevel);
                tsk.Duration = 1440;
                tsk.Work = tsk.RemainingWork = 1440 * DailyWorkinghours;
                tsk.ActualWork = 0;
                ProjectRules.ValidateTask(tsk, ActiveProject.ProjectStart, right, asap);
            }
            DateTime finish = tsk.FinnishDate, date;
            double duration = tsk.Duration;
            switch (column)
            {
                case 4:
                    tsk.TaskName = text.Trim();
                    break;
                case 5:
                    text = Regex.Replace(text, "[^.0-9]", "");
                    if (tsk.IsSummary || !Utils.IsNumeric(text)) break;
                    decimal days = Convert.ToDecimal(text);
                    if (days > 0 && days < 1) days = 1;
                    tsk.Duration = (double)days * 1440;
                    tsk.IsMileStone = days == 0;
                    ProjectRules.ValidateTask(tsk, tsk.StartDate, right, asap);
                    break;
                case 6:
                    if (tsk.IsSummary || !TryDate(value, out date)) break;
                    if (ProjectObject.LineResized) tsk.Duration = Math.Max(1440, ProjectRules.CalcDuration(tsk.FinnishDate, date));
                    ProjectRules.ValidateTask(tsk, date, right, asap);
                    break;
                case 7:
                    if (tsk.IsSummary || !TryDate(value, out date)) break;
                    tsk.Duration = Math.Max(1440, ProjectRules.CalcDuration(Calendar.AddDate(false, date, true), tsk.StartDate));
                    tsk.IsMileStone = false;
                    ProjectRules.ValidateTask(tsk, tsk.StartDate, right, asap);
                    break;
                case 12:
                    SetPredecessors(node, tsk, text);
                    break;
            }
            ProjectObject.Task = tsk;
            if (tsk.Duration != duration) ProjectRules.UpdateWorkChanged((decimal)tsk.Duration * DailyWorkinghours / 1440, changedBy);
            else ProjectRules.CalcSummary(tsk);
            if (followLinks && tsk.FinnishDate != finish) RearrangeLinks(tsk);
            isaRecentlySaved = false;
            return tsk;
        }

        static bool TryDate(object value, out DateTime date)
        {
            if (value is DateTime d) { date = d; return true; }
            return DateTime.TryParse(Convert.ToString(value), out date);
        }

        /// <summary>
        /// The task's predecessors become the tasks of the given row numbers. Refused: the task
        /// itself, blank rows, summaries, and a link that would close a circle (LinkValidations, on
        /// the links drawn). The start then follows the new predecessors.
        /// </summary>
        private void SetPredecessors(GridNode node, NTier.BusinessLogic.Task tsk, string text)
        {
            LinkValidations.Gantt = gantt1;
            TimeItem bar = node.GetCell(6).Content.Value is DateTime ? GanttRow.FromGridNode(node).Layers[0][0] : null;
            TaskLinks.RemoveAll(l => l.SuccessorEUID == tsk.MSPTaskEUID);
            foreach (string part in text.Split(';', ',', ' '))
            {
                int row;
                if (tsk.IsSummary || !int.TryParse(part, out row) || row < 1 || row > Tasks.Count) continue;
                var pred = Tasks[row - 1];
                if (pred == tsk || pred.StartDate == DateTime.MinValue || pred.IsSummary
                    || TaskLinks.Any(l => l.SuccessorEUID == tsk.MSPTaskEUID && l.PredecessorEUID == pred.MSPTaskEUID)) continue;
                GridNode predNode = WBSOrdering.GetNodeByTaskUId(pred.MSPTaskEUID.Value, gantt1.Grid.GridStructure.RootNodes);
                if (bar != null && predNode != null)
                {
                    LinkValidations.ThedraggedToTimedItem = GanttRow.FromGridNode(predNode).Layers[0][0];
                    if (LinkValidations.CheckLinksForValidation(bar)) continue;
                }
                TaskLinks.Add(new TaskLink { PredecessorEUID = pred.MSPTaskEUID, SuccessorEUID = tsk.MSPTaskEUID, LagDurationUnits = Global.MinOrHour });
            }
            ProjectRules.ValidateTask(tsk, tsk.StartDate, Calendar.Direction.Right, Global.TaskConstraintType.As_Soon_As_Possible);
        }

        /// <summary>Removes the link between two tasks given by their unique ids (a clicked link's keys).</summary>
        internal void DeletePredecessor(int predecessorUid, int successorUid, bool backup)
        {
            TaskLinks.RemoveAll(l => l.PredecessorEUID == predecessorUid && l.SuccessorEUID == successorUid);
            isaRecentlySaved = false;
            ReArrangeWBS(true);
            if (backup) Container.Backup();
        }

        /// <summary>
        /// Shows a task (null: none): it becomes CurrentTask and the one Delete acts on instead of a
        /// clicked link; the predecessors grid lists the links and offers the tasks it may follow.
        /// </summary>
        internal void SelectAssignement(NTier.BusinessLogic.Task tsk)
        {
            CurrentTask = tsk;
            if (tsk != null) SelectedLink = null;
            PredessorFlex.Rows.Count = 1;
            AddPredecessors(tsk);
        }

        /// <summary>
        /// A task picked in the Predecessors tab's combo ("3: Temp", its row number first) joins the
        /// current task's Predecessors cell, which then takes the Gantt's predecessor path.
        /// </summary>
        void PredessorFlex_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            string text = Convert.ToString(PredessorFlex[e.Row, e.Col]);
            int colon = text.IndexOf(':');
            GridNode node = CurrentTask?.MSPTaskEUID == null ? null : WBSOrdering.GetNodeByTaskUId(CurrentTask.MSPTaskEUID.Value, gantt1.Grid.GridStructure.RootNodes);
            if (isreadOnly || e.Col != 1 || colon < 0 || node == null) return;
            node.GetCell(12).Content.Value = node.GetCell(12).Content.Value + ";" + text.Substring(0, colon);
            SelectAssignement(UpdateGridCellChange(node, 12, ProjectRules.ChangedBy.Task, true));
            Container.Backup();
            RefreshProject();
        }

        /// <summary>
        /// Delete (false) removes the clicked link or the selected task, asking first; Shift+Delete
        /// (true) cuts the selected task with its subtasks: they and their assignments go to the
        /// clipboard (Container.CopyTasks/CopyAssignments) and leave the plan with their links.
        /// </summary>
        internal void Cut(bool clipboard)
        {
            if (isreadOnly) return;
            int count = Tasks.Count;
            if (!clipboard || SelectedLink != null)
            {
                DeleteTask();
                return;
            }
            var tsk = Tasks.FirstOrDefault(t => t.TSortOrder == (SelectedClickedRow?.GetCell(0).Content.Value as int? ?? 0));
            if (tsk == null || tsk.StartDate == DateTime.MinValue) return;
            int first = Tasks.IndexOf(tsk), n = 1;
            while (first + n < count && Tasks[first + n].OutLineLevel > tsk.OutLineLevel) n++;
            var cut = Tasks.GetRange(first, n);
            var uids = cut.Select(t => t.MSPTaskEUID).ToList();
            Container.CopyTasks = Copy(cut);
            Container.CopyAssignments = Copy(Assignments.Where(a => uids.Contains(a.MSPTaskUID)).ToList());
            Tasks.RemoveRange(first, n);
            Assignments.RemoveAll(a => uids.Contains(a.MSPTaskUID));
            TaskLinks.RemoveAll(l => uids.Contains(l.PredecessorEUID) || uids.Contains(l.SuccessorEUID));
            isaRecentlySaved = false;
            ReArrangeWBS(true);
            Container.Backup();
        }

        /// <summary>
        /// Inserts the cut tasks with their assignments above the clicked row (at the end without
        /// one), as new tasks at that row's outline level; their links are not kept.
        /// </summary>
        internal void Paste()
        {
            if (isreadOnly || Container.CopyTasks.Count == 0) return;
            int at = Math.Min((SelectedClickedRow?.GetCell(0).Content.Value as int? ?? int.MaxValue) - 1, Tasks.Count);
            var tasks = Copy(Container.CopyTasks);
            var assignments = Copy(Container.CopyAssignments);
            int shift = (at < Tasks.Count ? Math.Max(1, Tasks[at].OutLineLevel) : 1) - tasks[0].OutLineLevel;
            int next = Tasks.Select(t => t.MSPTaskEUID ?? 0).DefaultIfEmpty(0).Max();
            foreach (var tsk in tasks)
            {
                int euid = ++next;
                assignments.Where(a => a.MSPTaskUID == tsk.MSPTaskEUID).ToList().ForEach(a => a.MSPTaskUID = euid);
                tsk.MSPTaskEUID = euid;
                tsk.OutLineLevel += shift;
            }
            Tasks.InsertRange(at, tasks);
            Assignments.AddRange(assignments);
            isaRecentlySaved = false;
            ReArrangeWBS(true);
            Container.Backup();
        }

        static List<T> Copy<T>(List<T> list)
        {
            return SerializeHelper.Deserialize<List<T>>(SerializeHelper.Serialize(list));
        }

        /// <summary>
        /// The mirror of IndentSelected: each selected task, with its subtasks, moves one outline
        /// level out; the siblings below it become its subtasks, so the order stays.
        /// </summary>
        internal void OutdentSelected()
        {
            if (isreadOnly) return;
            foreach (GridNode gn in ProjectObject.GetSelectGrid(gantt1).OrderBy(gnn => (int)gnn.GetCell(0).Content.Value))
            {
                var rt = Tasks.FirstOrDefault(xt => xt.TSortOrder == (int)gn.GetCell(0).Content.Value);
                if (rt == null || rt.OutLineLevel <= 1) continue;
                isaRecentlySaved = false;
                UpdateAll(false, rt);
                rt.OutLineLevel -= 1;
                ReArrangeWBS(false);
            }
            ProjectObject.Filter = tFilter.Filter;
            ProjectObject.DrawGantt();
            Container.Backup();
        }
    }
}
