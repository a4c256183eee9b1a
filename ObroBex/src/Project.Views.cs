using System;
using System.Collections.Generic;
using System.Linq;
using C1.Win.C1FlexGrid;
using C1.Win.C1Chart;

namespace ObroBex
{
    /// <summary>
    /// The views beside the Gantt: resource sheet with subtotals, allocation chart, the task and
    /// resource lists of the timesheet and health views, and the critical path.
    /// </summary>
    partial class Project
    {
        /// <summary>
        /// The critical path, first task to last: the active task that finishes last, then through
        /// the links each time the predecessor that finishes last.
        /// </summary>
        internal List<NTier.BusinessLogic.Task> CriticalPathList = new List<NTier.BusinessLogic.Task>();

        /// <summary>
        /// Fills the views from the plan's assignments: the timesheet's resource list (usersindd),
        /// the allocation and timesheet dates at the plan's dates, and the resource sheet, which also
        /// loads the task lists of the health and timesheet views and draws the allocation.
        /// </summary>
        void SetUpAssignemtGrid()
        {
            // The calendar reads its holidays from Global.currProject; this plan is the one drawn.
            Global.currProject = this;
            usersindd = Container.ObjectContainer.Ressources.Select(us => new UserDD { Userid = us.UserId, User = us.FirstName + " " + us.LastName }).ToList();
            cmbUsersSheet.DisplayMember = "User";
            cmbUsersSheet.ValueMember = "Userid";
            cmbUsersSheet.DataSource = usersindd;
            timesheetstart.Value = Container.ObjectContainer.CurrentProject.ProjectStart;
            timesheetfinish.Value = Container.ObjectContainer.CurrentProject.ProjectFinish;
            allocstart.Value = Container.ObjectContainer.CurrentProject.ProjectStart;
            UpdateResourcesheet();
        }

        /// <summary>
        /// Fills allocs with each resource's units on every working day from allocstart over
        /// allocperiod days (the sum of the units of its assignments running that day), and draws
        /// one line per resource on Resallocgraf.
        /// </summary>
        void CalcAllocation()
        {
            allocs.Clear();
            DateTime first = allocstart.Value.Date;
            foreach (NTier.BusinessLogic.user us in Container.ObjectContainer.Ressources)
                for (DateTime day = first; day < first.AddDays((double)allocperiod.Value); day = day.AddDays(1))
                    if (!Calendar.isDateHolliday(day))
                        allocs.Add(new UserAllocation
                        {
                            userid = us.UserId,
                            user = us.FirstName + " " + us.LastName,
                            workingDay = day,
                            unit = Container.ObjectContainer.Assignments.Where(ass => ass.ResourceId == us.UserId
                                && ass.StartDate.Date <= day && ass.FinnishDate.Date >= day).Sum(ass => ass.Units)
                        });

            List<DateTime> days = allocs.Select(a => a.workingDay).Distinct().ToList();
            Axis axisX = Resallocgraf.ChartArea.AxisX;
            Resallocgraf.ChartGroups[0].ChartData.SeriesList.Clear();
            axisX.ValueLabels.Clear();
            axisX.AnnoMethod = AnnotationMethodEnum.ValueLabels;
            axisX.AnnotationRotation = 90;
            Resallocgraf.ChartArea.AxisY.Min = 0;
            Resallocgraf.Legend.Visible = true;
            for (int i = 0; i < days.Count; i++)
                axisX.ValueLabels.Add(i, days[i].ToShortDateString());
            foreach (var user in allocs.GroupBy(a => a.userid))
            {
                ChartDataSeries series = Resallocgraf.ChartGroups[0].ChartData.SeriesList.AddNewSeries();
                series.Label = user.First().user;
                series.PointData.Length = days.Count;
                foreach (UserAllocation alloc in user)
                {
                    int inx = days.IndexOf(alloc.workingDay);
                    series.X[inx] = inx;
                    series.Y[inx] = alloc.unit;
                }
            }
        }

        /// <summary>
        /// Gathers the sheet's rows by their first grouping column (column 1) and puts a subtotal
        /// row above each group: the group's name and its work, actual and remaining days
        /// (columns 5-7). Column 0 keeps each row's own index.
        /// </summary>
        void UpdateTotals()
        {
            C1FlexGrid sheet = c1FlexResoursesheet;
            var rows = Enumerable.Range(1, sheet.Rows.Count - 1)
                .Select(r => Enumerable.Range(0, sheet.Cols.Count).Select(c => sheet[r, c]).ToArray()).ToList();
            sheet.Rows.RemoveRange(1, sheet.Rows.Count - 1);
            CellStyle st = sheet.Styles[CellStyleEnum.Subtotal1];
            foreach (var group in rows.GroupBy(cells => Convert.ToString(cells[1])))
            {
                Row total = sheet.Rows.Add();
                total.StyleNew.BackColor = st.BackColor;
                total.StyleNew.ForeColor = st.ForeColor;
                total.StyleNew.Font = st.Font;
                sheet[total.Index, 1] = group.Key;
                for (int col = 5; col <= 7; col++)
                    sheet[total.Index, col] = group.Sum(cells => Convert.ToDecimal(cells[col]));
                foreach (object[] cells in group)
                {
                    Row rn = sheet.Rows.Add();
                    for (int col = 1; col < cells.Length; col++)
                        sheet[rn.Index, col] = cells[col];
                    sheet[rn.Index, 0] = rn.Index;
                }
            }
        }

        /// <summary>
        /// FillHours' forced row: 1 while the timesheet has no row for the task from row firstRow
        /// on, so every checked task shows at least its first assignment in the window; 0 once it
        /// has one (later rows then come only from FillHours' own test).
        /// </summary>
        int updateLineData(int firstRow, int? taskUID)
        {
            for (int r = firstRow; r < c1FlexTimesheet.Rows.Count; r++)
                if (c1FlexTimesheet.Rows[r].Tag is NTier.BusinessLogic.Assignment ass && ass.MSPTaskUID == taskUID)
                    return 0;
            return 1;
        }

        void CalculateCriticalPathList()
        {
            CriticalPathList.Clear();
            var tasks = Container.ObjectContainer.Tasks.Where(ts => ts.IsActive && !ts.IsSummary).ToList();
            NTier.BusinessLogic.Task task = tasks.OrderBy(ts => ts.FinnishDate).LastOrDefault();
            while (task != null && !CriticalPathList.Contains(task))
            {
                CriticalPathList.Insert(0, task);
                int? euid = task.MSPTaskEUID;
                task = Container.ObjectContainer.TaskLinks.Where(link => link.SuccessorEUID == euid)
                    .SelectMany(link => tasks.Where(ts => ts.MSPTaskEUID == link.PredecessorEUID))
                    .OrderBy(ts => ts.FinnishDate).LastOrDefault();
            }
        }

        private void allocation_ValueChanged(object sender, EventArgs e)
        {
            CalcAllocation();
        }

        /// <summary>
        /// The switch swaps the grouping columns of the resource sheet; the rebuild reloads the task
        /// lists, so the timesheet's checked tasks are checked again.
        /// </summary>
        private void TSTaskUser_CheckedChanged(object sender, EventArgs e)
        {
            var chk = cmbTasksSheet.CheckedItems.Cast<NTier.BusinessLogic.Task>().Select(ts => ts.MSPTaskEUID).ToList();
            UpdateResourcesheet();
            for (int i = 0; i < cmbTasksSheet.Items.Count; i++)
                cmbTasksSheet.SetItemChecked(i, chk.Contains(((NTier.BusinessLogic.Task)cmbTasksSheet.Items[i]).MSPTaskEUID));
        }
    }
}
