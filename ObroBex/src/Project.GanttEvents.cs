/*
 * Handles the project form's Gantt chart and its grid: cell edits, clicks, key presses, and drags
 * or resizes of task bars. Most handlers find the task through the unique id in grid column 1, or
 * through the row's current index for bars. They write the new value into a grid cell and pass it
 * through UpdateGridCellChange and ProjectRules, then reorder the WBS, redraw and call
 * Container.Backup. The handlers share isreadOnly, which blocks nearly every edit, and the
 * selection state SelectedClickedRow, SelectedClickedColumn, Selectedcell and SelectedTaskUID.
 * Column visibility is kept in settings as a string of '0' and '1' characters, one per grid
 * column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NTier.BusinessLogic;
using PlexityHide.GTP;
using Task = NTier.BusinessLogic.Task;
using System.Diagnostics;

namespace ObroBex
{
    public partial class Project : Form
    {
        /// <summary>
        /// Runs after a grid cell is edited, and does nothing while read-only or while Semaphor is
        /// set. A duration edit that matches the stored value skips every update and only
        /// refreshes. Any other edit is routed by column: column 7 with column 4 filled goes to the
        /// finish-date path, and everything else goes through UpdateGridCellChange.
        /// </summary>
        void GridControl_OnAfterEditCell(Grid grid, AfterEditEventArgs afterEdit)
        {
            //For Read Only Reports - Assign Task Option is not applicable
            if (isreadOnly || Semaphor)
                return;
            Cell cell = afterEdit.Cell;
            // True when a column 5 edit leaves the task's duration as it was, despite the name.
            var UpdateDuration = false;
            if (cell.Index == 5)
            {
                // Column 1 holds the task's unique id; a row without a task has none.
                var taskId = cell.GridNode.GetCell(1).Content.Value as int?;
                var valuestr = cell.GridNode.GetCell(5).Content.Value.ToString();
                // Keeps only digits and dots, so "2.5 days" becomes "2.5" and "5d" becomes "5".
                valuestr = Regex.Replace(valuestr, "[^.0-9]", "");
                decimal dur = 0;
                if (Utils.IsNumeric(valuestr)) dur = Convert.ToDecimal(valuestr);
                // A fraction of a day is raised to a full day: 0.5 becomes 1. Zero stays 0, and
                // the regex has already removed any minus sign.
                if (dur < 1 && dur > 0) dur = 1;
                // tsk is null if no task matches the id; such a row goes through the generic path.
                var tsk = Container.ObjectContainer.Tasks.FirstOrDefault(tk => tk.MSPTaskEUID.Value == taskId);
                // The stored Duration is compared with the edited days times 1440. An edit of "2"
                // equals a stored 2880, so nothing is recalculated.
                if (tsk != null && (decimal)tsk.Duration == dur * 1440) UpdateDuration = true;
            }
            if (!UpdateDuration)
            {
                // Column 7 takes the finish-date path only when column 4 of the row holds a value;
                // other column 7 edits fall to the generic path.
                if (cell.Index == 7 && cell.GridNode.GetCell(4).Content.Value != null)
                {
                    // Column 1 is cast straight to int here, unlike the nullable read in the
                    // duration branch.
                    var taskId = (int)cell.GridNode.GetCell(1).Content.Value;
                    var tsk = Container.ObjectContainer.Tasks.FirstOrDefault(tk => tk.MSPTaskEUID.Value == taskId);
                    EndDateFinnished(cell.GridNode, tsk);
                }
                else
                {
                    // The task returned by the rules becomes the selected task, so its assignments
                    // show, and then Container.Backup is called.
                    SelectAssignement(UpdateGridCellChange(cell.GridNode, cell.Index, ProjectRules.ChangedBy.Task, true));
                    Container.Backup();
                }
            }
            // Refreshes in every path, including an unchanged duration.
            RefreshProject();
        }

        void Project_ResizeEnd(object sender, EventArgs e)
        {
            // Fits the chart to the left split panel, 10 pixels narrower than the panel and the
            // same height.
            var size = new Size { Width = splitContainer1.Panel1.Width - 10, Height = splitContainer1.Panel1.Height };
            gantt1.Size = size;
        }

        void gantt1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Unhides Column, according user options
        /// </summary>
        private void AddViewCols(string ColShows)
        {
            // The column whose title is the localized "TaskUid" text is made read-only, because it
            // holds the task id.
            var rstr = Language.GetText("TaskUid");
            // Starts at 1 because character 0 of the setting stands for column 0, which is never
            // listed. The string length, not the column count, bounds the loop.
            for (var i = 1; i < ColShows.Length; i++)
            {
                var unhide = ColShows[i] == '1';
                gantt1.Grid.Columns[i].Hide = !unhide;
                gantt1.Grid.Columns[i].ReadOnly = gantt1.Grid.Columns[i].Title == rstr;
                // In read-only mode every column visited here becomes read-only, whatever its
                // title.
                if (isreadOnly) gantt1.Grid.Columns[i].ReadOnly = isreadOnly;
            }
        }

        /// <summary>
        /// Get Columns available in the Gantt grid. And Put in the Drop down
        /// </summary>
        private void DrawDropDown()
        {
            try
            {
                string showCols = Properties.Settings.Default.ColShows;
                // A stored string of any length but 18, including an empty one, is replaced by the
                // default pattern and saved before it is used.
                if (showCols.Length != 18)
                {
                    showCols = "101111111101100010";
                    Properties.Settings.Default.ColShows = showCols;
                    Properties.Settings.Default.Save();
                }
                // Each column from 1 onward gets its Hide flag from the matching character, and
                // its title is added to the check list already ticked if it is shown. List item i
                // therefore stands for column i+1.
                for (var i = 1; i < gantt1.Grid.Columns.Count; i++)
                {
                    var unhide = showCols[i] == '1';
                    gantt1.Grid.Columns[i].Hide = !unhide;
                    ViewColumns.Items.Add(gantt1.Grid.Columns[i].Title, unhide);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DrawDropDown" + ex.Message);
            }
        }

        /// <summary>
        /// The Show button to reveal Column
        /// </summary>
        private void btnShow_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Starts with "1" for column 0, so character positions line up with column indexes
                // in AddViewCols.
                string newshow = "1";
                // Adds '1' for each listed column that is ticked and '0' otherwise. With three
                // items and the first and third ticked, the result is "1101".
                for (var i = 0; i < ViewColumns.Items.Count; i++)
                {
                    var flag = "0";
                    var ditem = ViewColumns.Items[i];
                    for (var j = 0; j < ViewColumns.CheckedItems.Count; j++)
                    {
                        var stitem = ViewColumns.CheckedItems[j];
                        if (ditem == stitem)
                        {
                            flag = "1";
                            break;
                        }
                    }
                    newshow += flag;
                }
                // The new string is saved before it is applied, so the choice survives a restart.
                Properties.Settings.Default.ColShows = newshow;
                Properties.Settings.Default.Save();
                AddViewCols(newshow);
            }
            catch (Exception ex)
            {
                MessageBox.Show("btnShow_Click_1" + ex.Message);
            }
        }
        void gantt1_OnGridMouseDown(object sender, MouseEventArgs e)
        {
            if (isreadOnly) return;
            // Finds the grid cell under the pointer; a press outside any cell selects nothing.
            var sCell = gantt1.Grid.GridStructure.CellFromXY(e.X, e.Y);
            // Any exception while selecting is ignored without a message.
            try
            {
                if (sCell != null)
                {
                    if (isreadOnly) return;
                    var gridProject = sCell.GridNode;
                    // Column 1 holds the task's unique id; a spare row has none and selects no task.
                    var taskuid = Convert.ToString(gridProject.GetCell(1).Content.Value);
                    // Ids are compared as strings, so an int cell matches the nullable task id. An
                    // empty cell gives "", matches no task, and SelectAssignement gets null.
                    var tsk = Container.ObjectContainer.Tasks.FirstOrDefault(tk => tk.MSPTaskEUID.Value.ToString() == taskuid);
                    SelectAssignement(tsk);

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles Action when Gantt Bar is clicked
        /// </summary>
        void gantt1_OnTimeItemAreaMouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (isreadOnly) return;
                // Only a right button release over the chart area opens a menu.
                if (e.Button == MouseButtons.Right)
                {
                    if (SelectedLink != null)
                    {
                        // With a link selected, the clicked row is cleared and items 1 and 2 are
                        // hidden. Item 0 keeps whatever visibility it already had.
                        SelectedClickedRow = null;
                        contextMenuStrip2.Items[1].Visible = false;
                        contextMenuStrip2.Items[2].Visible = false;
                        contextMenuStrip2.Show(gantt1.TimeItemArea, new Point(e.X, e.Y));
                    }
                    else
                    {
                        // Over a bar, all three items are shown, and the menu opens only if a
                        // Gantt row lies under the pointer; that row is recorded for the menu
                        // actions.
                        if (gantt1.TimeItemFromPoint(e.X, e.Y) != null)
                        {
                            contextMenuStrip2.Items[0].Visible = true;
                            contextMenuStrip2.Items[1].Visible = true;
                            contextMenuStrip2.Items[2].Visible = true;

                            var tx = gantt1.GanttRowFromY(e.Y);
                            if (tx != null)
                            {
                                SelectedClickedRow = tx.GridNode;
                                contextMenuStrip2.Show(gantt1.TimeItemArea, new Point(e.X, e.Y));
                            }
                        }
                    }    
                }
            }
            catch (ApplicationException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("gantt1_OnTimeItemAreaMouseUp" + ex.Message);
            }
        }
        /// <summary>
        /// Moves every successor of NextTask whose link lag unit is Global.MinOrHour, then recurses
        /// from each moved successor. A change therefore travels down the whole chain of such
        /// links.
        /// </summary>
        private void RearrangeLinks(Task NextTask)
        {
            try
            {
                // Successors start at midnight of the day after this task finishes; the rules then
                // move them onto a working day.
                var startday = Calendar.AddDate(true, NextTask.FinnishDate.AddDays(1), true);
                //Get allPredecessor
                var items = Container.ObjectContainer.TaskLinks.Where(t => t.PredecessorEUID == NextTask.MSPTaskEUID && t.LagDurationUnits == Global.MinOrHour).ToList();
                foreach (var item in items)
                {
                    // First throws if no task has the successor id; the catch below shows the
                    // error and stops the remaining moves.
                    var task = Container.ObjectContainer.Tasks.First(t => t.MSPTaskEUID == item.SuccessorEUID);
                    task.StartDate = startday;

                    var node = WBSOrdering.GetNodeByTaskUId((int)task.MSPTaskEUID, gantt1.Grid.GridStructure.RootNodes);
                    // The new start is written into grid cell 6 before UpdateGridCellChange, so
                    // the rules recalculate from the grid value and the grid and task agree.
                    node.GetCell(6).Content.Value = startday;
                    // The task returned by the rules carries the recalculated finish, which sets
                    // where its own successors start.
                    task = UpdateGridCellChange(node, 6, ProjectRules.ChangedBy.Task, true);
                    //Recursive Call
                    RearrangeLinks(task);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("RearrangeLinks" + ex.Message);
            }
        }

        void gantt1_OnTimeItemAreaMouseDown(object sender, MouseEventArgs e)
        {
            // Pressing on a bar selects that bar's grid row and clears any earlier selection.
            var sItem = gantt1.TimeItemFromPoint(e.X, e.Y);
            if (sItem != null)
            {
                gantt1.Grid.GridStructure.ClearSelections();
                // RowSelect is on only while the row is marked, and is left off afterwards.
                gantt1.Grid.GridStructure.RowSelect = true;
                sItem.GanttRow.GridNode.RowSelected = true;
                gantt1.Grid.GridStructure.RowSelect = false;
            }
        }

        void gantt1_OnTimeItem_StartChange(Gantt aGantt, TimeItemEventArgs e)
        {
        }

        void gantt1_OnGridCellSelectChanged(Cell cell, CellSelectChangedEventArgs cellSelectChanged)
        {
            if (isreadOnly) return;
            try
            {
                // Records the row and column for the context menu actions before the row is
                // selected.
                SelectedClickedRow = cell.GridNode;
                SelectedClickedColumn = cell.Column;
                if (!isreadOnly)
                {
                    SelectRow(cell.GridNode);
                    if (SelectedClickedRow != null && SelectedClickedRow.GetCell(0) != null)
                    {
                        // Column 0 holds the row number. Once the selection comes within 30 rows
                        // of the task count, more rows are added: with 100 tasks, selecting row 70
                        // or later calls addRows.
                        var Idx = (int)SelectedClickedRow.GetCell(0).Content.Value;
                        if ((Container.ObjectContainer.Tasks.Count - 30) <= Idx) addRows();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("gantt1_OnGridCellSelectChanged" + ex.Message);
            }
        }

        /// <summary>
        /// Handles Gantt Grid Clicked
        /// </summary>
        void gantt1_OnGridClick(object sender, EventArgs e)
        {
            GantGridClicked(e);
        }
        internal void GantGridClicked(EventArgs e)
        {
            try
            {
                // The event is cast to MouseEventArgs; a non-mouse event makes the cast throw, and
                // the catch shows it.
                var et = (MouseEventArgs)e;
                var Button = et.Button;
                Selectedcell = gantt1.Grid.GridStructure.CellFromXY(et.X, et.Y);
                // A click outside any cell leaves Selectedcell null and does nothing further.
                if (Selectedcell == null) return;

                Selectedcell = gantt1.Grid.GridStructure.CellFromXY(et.X, et.Y);
                SelectedClickedRow = Selectedcell.GridNode;
                SelectedClickedColumn = Selectedcell.Column;
                // In read-only mode a right click opens the menu with items 0 through 11 hidden.
                // Any items after index 11 keep their visibility.
                if (isreadOnly && Button == MouseButtons.Right)
                {
                    contextMenuStrip1.Items[0].Visible = false;
                    contextMenuStrip1.Items[1].Visible = false;
                    contextMenuStrip1.Items[2].Visible = false;
                    contextMenuStrip1.Items[3].Visible = false;
                    contextMenuStrip1.Items[4].Visible = false;
                    contextMenuStrip1.Items[5].Visible = false;
                    contextMenuStrip1.Items[6].Visible = false;
                    contextMenuStrip1.Items[7].Visible = false;
                    contextMenuStrip1.Items[8].Visible = false;
                    contextMenuStrip1.Items[9].Visible = false;
                    contextMenuStrip1.Items[10].Visible = false;
                    contextMenuStrip1.Items[11].Visible = false;
                    contextMenuStrip1.Show(gantt1.Grid, new Point(et.X, et.Y));
                }
                else
                {
                    if (isreadOnly) return;
                    if (Button == MouseButtons.Right)
                    {
                        //Get Unqiue ID Column 1 
                        var idx = SelectedClickedRow.GetCell(1).Content.Value as int?;
                        // The menu opens only when column 1 holds an int that matches a task;
                        // spare rows and non-int values give no menu.
                        if (Container.ObjectContainer.Tasks.Any(task => task.MSPTaskEUID == idx)) contextMenuStrip1.Show(gantt1.Grid, new Point(et.X, et.Y));
                    }
                    else
                        if (Selectedcell.Index == 2)
                        {
                            ShowNotes(Selectedcell);
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("GantGridClicked" + ex.Message);
            }
        }

        private void ShowNotes(Cell cell)
        {
            //Show Note Dialog
            try
            {
                string Notes = "";
                // Column 17 holds the note text; an empty cell starts the dialog with "".
                if (Selectedcell.GridNode.GetCell(17).Content.Value != null)
                    Notes = cell.GridNode.GetCell(17).Content.Value.ToString();
                TaskDetail taskDetail = new TaskDetail();
                taskDetail.Note = Notes;
                taskDetail.ShowDialog();
                Notes = taskDetail.Note;
                // The edited text goes back into the grid even in read-only mode. Only the task
                // object is protected by the check below.
                Selectedcell.GridNode.GetCell(17).Content.Value = Notes;
                if (!isreadOnly)
                {
                    //Get the Task and save Notes in Grid and Task Update Not in Database
                    int taskid;
                    if (Selectedcell.GridNode.GetCell(1).Content.Value != null)
                    {
                        taskid = (int)Selectedcell.GridNode.GetCell(1).Content.Value;
                        // First throws if no task has the id; the catch shows the error after the
                        // grid has already been changed.
                        var tsk = Container.ObjectContainer.Tasks.First(task => task.MSPTaskEUID == taskid);
                        tsk.Note = Notes;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ShowNotes" + ex.Message);
            }
        }



        /// <summary>
        /// On Task Bar's Starting Value is changed. Here user can schedule the task
        /// </summary>
        void gantt1_OnTimeItem_StartValueResize(Gantt aGantt, TimeItemEventArgs e)
        {
            if (isreadOnly) return;
            // LineResized stays true while the resize is handled, and is reset after the try block
            // even when an error is shown.
            ProjectObject.LineResized = true;
            try
            {
                // The control's own resize is declined. The new start is applied instead through
                // grid cell 6 and the rules, and the chart is then redrawn from the task data.
                e.Allow = false;
                var tStart = e.TimeItem;
                var RowIndex = WBSOrdering.GetRowCurrentIndex(tStart.GanttRow.GridNode);
                // The task is found by UID equal to the row's current WBS index, not by the id in
                // column 1.
                var tsk = Container.ObjectContainer.Tasks.FirstOrDefault(t => t.UID == RowIndex);
                // The drag offset is added to the stored start, and the result is moved by
                // Calendar.AddDate.
                var newValue = Calendar.AddTimeDifference(e.Diff, tsk.StartDate);
                newValue = Calendar.AddDate(true, newValue, true);
                // Only the first predecessor link with lag unit Global.MinOrHour is checked.
                var tl = Container.ObjectContainer.TaskLinks.FirstOrDefault(t => t.SuccessorEUID == tsk.MSPTaskEUID && t.LagDurationUnits == Global.MinOrHour);
                if (tl != null)
                {

                    var Preds = Container.ObjectContainer.Tasks.First(t => t.MSPTaskEUID == tl.PredecessorEUID);
                    if (Preds.FinnishDate > newValue)
                    {
                        // A start before the predecessor's finish is pushed to the day after that
                        // finish, plus the days off Calendar counts from there. If it counts 2
                        // days off, the start is 3 days after the adjusted finish.
                        newValue = Calendar.AddDate(true, Preds.FinnishDate, true).AddDays(1 + Calendar.CountDaysOffFrom(Preds.FinnishDate.Date.AddDays(1), Calendar.Direction.Right));
                    }
                }
                // ProjectObject.Task is set before the rules run.
                ProjectObject.Task = tsk;
                tStart.GanttRow.GridNode.GetCell(6).Content.Value = newValue;
                UpdateGridCellChange(tStart.GanttRow.GridNode, 6, ProjectRules.ChangedBy.Task);                
                ReArrangeWBS(true);
                ProjectObject.Filter = tFilter.Filter;
                ProjectObject.DrawGantt();
                Container.Backup();
                RefreshProject();

            }
            catch (Exception th)
            {
                MessageBox.Show("gantt1_OnTimeItem_StartValueResize" + th.Message);
            }
            ProjectObject.LineResized = false;
        }


        /// <summary>
        /// Applies a new finish date that is already in grid cell 7, then recalculates the task's
        /// work from its duration.
        /// </summary>
        private void EndDateFinnished(GridNode curNode, Task tsk)
        {

            try
            {
                UpdateGridCellChange(curNode, 7, ProjectRules.ChangedBy.Task);
                // Work is duration times daily working hours, and UpdateWorkChanged gets that
                // divided by 1440. A duration of 2880 with 8 hours a day gives work 23040 and
                // passes 16.
                tsk.Work = (decimal)tsk.Duration * Container.ObjectContainer.CurrentProject.DailyWorkinghours;
                ProjectRules.UpdateWorkChanged(Convert.ToDecimal(tsk.Work) / 1440, ProjectRules.ChangedBy.Task);
                ReArrangeWBS(true);
                ProjectObject.Filter = tFilter.Filter;
                ProjectObject.DrawGantt();
                Container.Backup();

            }
            catch (Exception ex)
            {
                MessageBox.Show("EndDateFinnished"+ ex.Message);
            }
        }

        /// <summary>
        /// On Bar's Ending Date is Being Changed by User
        /// </summary>
        void gantt1_OnTimeItem_StopValueResize(Gantt aGantt, TimeItemEventArgs e)
        {
            if (isreadOnly) return;
            ProjectObject.LineResized = true;
            try
            {
                // Like the start resize, the task is found by its row's current index, and the new
                // finish is the drag offset added to the stored finish.
                var tEnd = e.TimeItem;
                var RowIndex = WBSOrdering.GetRowCurrentIndex(tEnd.GanttRow.GridNode);
                var tsk = Container.ObjectContainer.Tasks.FirstOrDefault(task => task.UID == RowIndex);
                var newFinnish = Calendar.AddTimeDifference(e.Diff, tsk.FinnishDate);
                // AddDate is called with false here and true for a start, so the finish is
                // adjusted as an end date.
                newFinnish = Calendar.AddDate(false, newFinnish, true);
                tEnd.GanttRow.GridNode.GetCell(7).Content.Value = newFinnish;
                // The control's resize is declined; EndDateFinnished applies the change through
                // cell 7 and redraws the chart.
                e.Allow = false;
                EndDateFinnished(tEnd.GanttRow.GridNode, tsk);
                ReArrangeWBS(true);
            }
            catch (Exception th)
            {
                MessageBox.Show("gantt1_OnTimeItem_StopValueResize" + th.Message);
            }
            ProjectObject.LineResized = false;
        }


        void button1_Click(object sender, EventArgs e)
        {

        }

        public void RefreshProject()
        {
            // In read-only mode nothing is updated or redrawn.
            if (isreadOnly) return;
            // The project is updated before the chart is repainted, and the selected task's
            // assignments are reloaded last.
            Project_Update();
            gantt1.Refresh();
            refreshSelectedTaskAssignments();
        }

        private void refreshSelectedTaskAssignments()
        {
            try
            {
                if (SelectedTaskUID != null)
                {
                    // Ids are compared as strings, because SelectedTaskUID holds the boxed grid
                    // value while the task id is nullable. If no task matches, the assignment view
                    // is cleared.
                    var tsk = Container.ObjectContainer.Tasks.FirstOrDefault(tsk1 => tsk1.MSPTaskEUID.ToString().Equals(SelectedTaskUID.ToString()));
                    SelectAssignement(tsk);

                }
                else { SelectAssignement(null); }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("refreshSelectedTaskAssignments : ex - {0} st - {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Handles Gantt Moving Event
        /// </summary>
        void gantt1_OnTimeItem_AfterMove(Gantt aGantt, TimeItemEventArgs e)
        {
            if (isreadOnly) return;
            var tItem = e.TimeItem;
            var rowId = WBSOrdering.GetRowCurrentIndex(tItem.GanttRow.GridNode);
            try
            {
                var tsk = Container.ObjectContainer.Tasks.FirstOrDefault(task => task.UID == rowId);
                // The offset between where the bar was dropped and the task's stored start.
                var diff = tItem.Start - tsk.StartDate;
                // Duration is divided by 1440 to get days; zero marks a milestone.
                double days = tsk.Duration / 1440;
                var direction = Calendar.Direction.Left;
                var StartDate = Calendar.AddDate(true, tItem.Start, true);
                // A task with a duration moved to a later time validates towards the right; any
                // other move validates towards the left.
                if (days > 0 && diff.Days + diff.Hours > 0)
                {
                    // A task moved 1 day later gives 1 + 0 and goes right, and one moved 5 hours
                    // earlier gives 0 + -5 and goes left. A milestone always goes left.
                    direction = Calendar.Direction.Right;
                }

                // ProjectRules works on shared lists, so they are pointed at the current container
                // before the task is validated.
                ProjectRules.Tasks = Container.ObjectContainer.Tasks;
                ProjectRules.Assignments = Container.ObjectContainer.Assignments;
                ProjectRules.TaskLinks = Container.ObjectContainer.TaskLinks;
                ProjectRules.CurrentProject = Container.ObjectContainer.CurrentProject;
                ProjectRules.ValidateTask(tsk, StartDate, direction, Global.TaskConstraintType.Start_No_Later_than);

                if (days == 0)
                {
                    // A milestone's finish is set equal to its start after validation.
                    tsk.FinnishDate = tsk.StartDate;
                }
                SelectAssignement(tsk);
                ReArrangeWBS(true);

                ProjectObject.Filter = tFilter.Filter;
                ProjectObject.DrawGantt();
                Container.Backup();

            }
            catch (ApplicationException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetText("MSGError") + "TaskMove:" + ex.Message);
            }
        }

        /// <summary>
        /// Functions to handle Actions when user selects a row in Gantt Grid.
        /// </summary>
        private void SelectRow(GridNode gridProject)
        {
            try
            {
                if (isreadOnly) return;
                // A row with no cell 1 leaves SelectedTaskUID as it was.
                if (gridProject.GetCell(1) == null) return;
                var taskuid = gridProject.GetCell(1).Content.Value;
                // The id is stored even when it is null, so refreshSelectedTaskAssignments later
                // clears the assignment view for a spare row.
                SelectedTaskUID = taskuid;
                if (taskuid != null)
                {
                    SelectedClickedRow = gridProject;
                    // Ids are compared as strings so that the boxed cell value matches the task
                    // id.
                    var tsk1 = Container.ObjectContainer.Tasks.FirstOrDefault(tsk => tsk.MSPTaskEUID.ToString() == taskuid.ToString());
                    SelectAssignement(tsk1);
                }
                else { SelectAssignement(null); }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SelectRow:" + ex.Message);
            }
        }

        void ViewColumns_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isreadOnly) return;
            var re = 0;
            for (var i = 0; i < ViewColumns.SelectedItems.Count; i++)
            {
                var stitem = ViewColumns.SelectedItems[i];
                for (var j = 1; j < ViewColumns.Items.Count; j++)
                {
                    var ditem = ViewColumns.Items[j];
                    if (stitem == ditem)
                    {
                        re = j;
                        break;
                    }
                }
            }
        }

        void gantt1_OnTimeItemAreaKeyDown(object sender, KeyEventArgs e)
        {
            if (isreadOnly) return;
            var key = e.KeyCode;
            switch (key)
            {
                // Delete removes the task through DeleteTask; other keys are ignored here.
                case Keys.Delete:
                    DeleteTask();
                    break;
                
            }

        }

        void gantt1_OnGridKeyDown(object sender, KeyEventArgs e)
        {
            // Grid keys go to checkKeyDown without the read-only check used for chart-area keys.
            checkKeyDown(e);
        }

    }
}
