/*
 * Fills the predecessor grid and its drop-down of candidate tasks, and draws the health chart,
 * which shows curves of remaining work over time for the whole project or for chosen tasks.
 * Health_Load prepares the two task pickers, each headed by a synthetic whole-project entry with
 * EUID 50000, and resets the chart and the date range. On update, UpdateHealth clears the chart
 * and, for each checked task, calls LoadProjectHealthData (actual, from timesheets) or
 * LoadProjectProjected (planned straight line, or forecast from the past rate). Those fill the
 * shared WholeProject list and the ProjectChartStart/ProjectChartFinish fields, then call
 * DrawHealthChart to turn the list into one new series, so each loader must finish filling before
 * it draws. The dayinterval, txtminValue and date-picker handlers validate or clamp the settings
 * these methods read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObroBex
{
    partial class Project
    {
        #region Predecessors
/// <summary>
/// Walks the active tasks. A task that is already a successor in some link gets a grid row with its
/// EUID, its name and the predecessor EUID of the first such link. A remaining task becomes an
/// option in column 1's drop-down if no link lists it as predecessor and
/// ProjectRules.CheckNextLinkPredecessors returns false for it and CurrentTask. Errors are shown in
/// a message box.
/// </summary>
private void AddPredecessors(NTier.BusinessLogic.Task tsk)
{
    try
    {

        // ProjectRules is given the current task list before CheckNextLinkPredecessors is called
        // below.
        ProjectRules.Tasks = Container.ObjectContainer.Tasks;
         string ddlist = "";

        foreach (var item in Container.ObjectContainer.Tasks.Where(ts=>ts.IsActive))
        {
            if (Container.ObjectContainer.TaskLinks.Any(ts => ts.SuccessorEUID == item.MSPTaskEUID))
            {
                // Only the first matching link is shown, so a task with several predecessors still
                // gets a single row.
                var taskl = Container.ObjectContainer.TaskLinks.First(ts => ts.SuccessorEUID == item.MSPTaskEUID);

                C1.Win.C1FlexGrid.Row rw = PredessorFlex.Rows.Add();
                PredessorFlex.SetData(rw.Index, 0, item.MSPTaskEUID);
                PredessorFlex.SetData(rw.Index, 1, item.TaskName);
                PredessorFlex.SetData(rw.Index, 2, taskl.PredecessorEUID);
            }
            else if (!ProjectRules.CheckNextLinkPredecessors(Container.ObjectContainer.TaskLinks, CurrentTask, item))
            {
                if (!Container.ObjectContainer.TaskLinks.Exists(ts => ts.PredecessorEUID == item.MSPTaskEUID))
                {

                    // Options are joined as "ID: name|", so tasks 3 and 7 give "3: Design|7:
                    // Build|" for the ComboList.
                    ddlist = ddlist + item.MSPTaskID.ToString() + ": " + item.TaskName + "|";
                }
            }
        }
        // With no candidates the list is set to empty, so options from an earlier call don't
        // remain.
        if (ddlist.Length > 0)
            PredessorFlex.Cols[1].ComboList = ddlist;
        else
            PredessorFlex.Cols[1].ComboList = "";
    }
    catch (Exception ex)
    {
        System.Windows.Forms.MessageBox.Show(ex.Message);
    }
    
}
        #endregion


        #region Health

        /// <summary>
        /// Builds the task lists for both pickers, clears any drawn chart and resets the date
        /// pickers to the project's dates. Any exception is swallowed, which can leave the tab only
        /// partly filled.
        /// </summary>
        internal void Health_Load()
        {
            try
            {
                // The tasks are serialized once, and each picker below gets its own list from a
                // separate Deserialize call, so RemoveAll works on those lists and not on the
                // container's own list.
                var serializedTasks = SerializeHelper.Serialize(Container.ObjectContainer.Tasks);            
                lblHealtstart.Text = Language.GetText("StartDate");
                lblHelathfinish.Text = Language.GetText("FinishDate");
                List<NTier.BusinessLogic.Task> TscheckedList = SerializeHelper.Deserialize<List<NTier.BusinessLogic.Task>>(serializedTasks);
                // Only work tasks are offered: summaries, milestones, inactive tasks and tasks
                // with EUID 0 are dropped.
                TscheckedList.RemoveAll(ts => ts.IsSummary || ts.IsMileStone || !ts.IsActive
                   || ts.MSPTaskEUID == 0);
                // With Allhealttask checked, tasks with no actual work are hidden too.
                if (Allhealttask.Checked)
                    TscheckedList.RemoveAll(ts => ts.ActualWork == 0);

                // Synthetic entry for the whole project; EUID 50000 is the value the loaders test
                // to switch from one task's assignments to all assignments.
                var tskhealth = new NTier.BusinessLogic.Task();
                tskhealth.TaskName = Language.GetText("wholeproject");
                tskhealth.MSPTaskEUID = 50000;
                tskhealth.Work = 0;
                tskhealth.ActualWork = 0;
                tskhealth.RemainingWork = 0;
                // Index 0 puts the whole-project entry first in the picker.
                TscheckedList.Insert(0, tskhealth);
                cmbTasks.DataSource = TscheckedList;
                cmbTasks.ValueMember = "MSPTaskEUID";
                cmbTasks.DisplayMember = "TaskName";

                TscheckedList = SerializeHelper.Deserialize<List<NTier.BusinessLogic.Task>>(serializedTasks);
                TscheckedList.RemoveAll(ts => ts.IsSummary
                   || ts.IsMileStone || ts.IsActive == false
                   || ts.MSPTaskEUID == 0);

                // cboxtasks does for this picker what Allhealttask does for cmbTasks above.
                if (cboxtasks.Checked)
                {
                    TscheckedList.RemoveAll(ts => ts.ActualWork == 0);
                }
                // The same tskhealth object heads both lists.
                TscheckedList.Insert(0, tskhealth);
                cmbTasksSheet.DataSource = TscheckedList;
                cmbTasksSheet.ValueMember = "MSPTaskEUID";
                cmbTasksSheet.DisplayMember = "TaskName";

                c1CharHealth.ChartGroups[0].ChartData.SeriesList.Clear();
                c1CharHealth.ChartArea.AxisX.ValueLabels.Clear();
                c1CharHealth.ChartArea.AxisY.ValueLabels.Clear();    


                // Setting these fires the ValueChanged handlers, which keep the values because
                // they equal the project bounds.
                healtstart.Value = Container.ObjectContainer.CurrentProject.ProjectStart;
                healthfinish.Value = Container.ObjectContainer.CurrentProject.ProjectFinish;

            }
            catch (Exception)
            {
      
            }           

        }

        /// <summary>
        /// Keeps the end of the shown range from passing the project finish. Resetting Value fires
        /// this handler again, but then the test is false and it stops.
        /// </summary>
        private void healthfinish_ValueChanged(object sender, EventArgs e)
        {
            if (Container.ObjectContainer.CurrentProject.ProjectFinish < healthfinish.Value)
                healthfinish.Value = Container.ObjectContainer.CurrentProject.ProjectFinish;

        }

        /// <summary>
        /// Mirror of the finish clamp: the shown range can't start before the project start.
        /// </summary>
        private void healtstart_ValueChanged(object sender, EventArgs e)
        {
            if (Container.ObjectContainer.CurrentProject.ProjectStart > healtstart.Value)
            {
                healtstart.Value = Container.ObjectContainer.CurrentProject.ProjectStart;
            }
        }

        /// <summary>
        /// Validates the step in days between chart points. A value not below the project's
        /// calendar length is cut to that length minus one, so with a 30-day project, typing 45
        /// gives 29. Rewriting Text fires this handler again, and the new value passes. Text that
        /// isn't an integer, including an empty box, flags the box instead.
        /// </summary>
        private void dayinterval_TextChanged(object sender, EventArgs e)
        {
            try
            {
                
                errorProvider1.Clear();
                int days= Convert.ToInt32(dayinterval.Text);
                TimeSpan span = Container.ObjectContainer.CurrentProject.ProjectFinish - Container.ObjectContainer.CurrentProject.ProjectStart;
                if (span.Days <= days)
                    dayinterval.Text = (span.Days - 1).ToString();
                                    
                
            }
            catch (Exception)
            {
                string strError = Language.GetText("mustbenumeric");
                errorProvider1.SetError(dayinterval, strError);
            }
        }

        /// <summary>
        /// Redraws from scratch: clears the series and labels, then adds up to three series for
        /// every task checked in cmbTasks, chosen by the actual, projected and forecast checkboxes.
        /// Each loader appends its own series on the shared X labels. Errors are swallowed.
        /// </summary>
        private void UpdateHealth()
        {

            try
            {
                c1CharHealth.ChartGroups[0].ChartData.SeriesList.Clear();
                c1CharHealth.ChartArea.AxisX.ValueLabels.Clear();
                c1CharHealth.ChartArea.AxisY.ValueLabels.Clear();
                
                for (int nitem = 0; nitem < cmbTasks.CheckedItems.Count; nitem++)
                {
                    var rw = (NTier.BusinessLogic.Task)cmbTasks.CheckedItems[nitem];
                    if (cbkactual.Checked)
                        LoadProjectHealthData(rw.MSPTaskEUID.Value);
                    if (cbkprojected.Checked)
                        LoadProjectProjected(rw.MSPTaskEUID.Value, true);
                    // A forecast is drawn only for tasks that are less than 100 percent done.
                    if (chbforecast.Checked && rw.WorkPercent < 100)
                        LoadProjectProjected(rw.MSPTaskEUID.Value, false);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnUpdateHealth_Click(object sender, EventArgs e)
        {
            try
            {
                // Non-premium licences get no redraw and no message.
                if (LicenseValidation.isPremium())
                    UpdateHealth();
            }
            catch (Exception)
            {
            }
        }

        private void printHealth()
        {
            c1CharHealth.PrintChart();
        }

        /// <summary>
        /// Builds the actual-remaining curve for one task, or for the whole project when EUID is
        /// 50000. The first point is the total Work at the start date, and each later point
        /// subtracts the timesheet hours logged up to that day. Any exception is swallowed and no
        /// series is drawn.
        /// </summary>
        private void LoadProjectHealthData(int EUID)
        {
            try
            {
                DateTime pstart = Container.ObjectContainer.CurrentProject.ProjectStart;
                DateTime pfinish = Container.ObjectContainer.CurrentProject.ProjectFinish;
                if (Container.ObjectContainer.Tasks.Count > 0)
                {
                    // The chart range runs from the earliest start to the latest finish of all
                    // tasks with a positive EUID, even when a single task is drawn;
                    // DrawHealthChart sizes its series from this range.
                    pstart = Container.ObjectContainer.Tasks.Where(ts => ts.MSPTaskEUID > 0).OrderBy(ts => ts.StartDate).First().StartDate;
                    pfinish = Container.ObjectContainer.Tasks.Where(ts => ts.MSPTaskEUID > 0).OrderBy(ts => ts.FinnishDate).Last().FinnishDate;
                }
                ProjectChartStart = pstart;
                ProjectChartFinish = pfinish;


                decimal remaining = 0;
                // Timesheets of the task, linked through its assignments; the query runs again
                // each time the loop below enumerates it.
                var taskTimesheets = (from ass in Container.ObjectContainer.Assignments
                          where ass.MSPTaskUID == EUID
                          join tsh in Container.ObjectContainer.Timesheets on ass.AssignmentLocalId equals tsh.AssignmentId
                          select new { tsh.StartDate, Workinghours = tsh.WorkingHours });



                
                string tskname = "";
                if (EUID == 50000)
                {
                    tskname = Language.GetText("Project").Replace("&", "");
                    // For the whole project, the total is the planned Work of active assignments,
                    // divided by 1440.
                    remaining = Container.ObjectContainer.Assignments.Where(ass => ass.IsActive).Sum(ass => ass.Work) / 1440;
                }
                else
                {
                    tskname = Container.ObjectContainer.Tasks.First(ts => ts.MSPTaskEUID == EUID).TaskName;
                    // For a single task, the curve starts at that task's own start date and spans
                    // that task's own dates.
                    pstart = Container.ObjectContainer.Tasks.First(ts => ts.MSPTaskEUID == EUID).StartDate;
                    pfinish = Container.ObjectContainer.Tasks.First(ts => ts.MSPTaskEUID == EUID).FinnishDate;
                    remaining = Container.ObjectContainer.Assignments.Where(tsk => tsk.MSPTaskUID == EUID).Sum(tsk => tsk.Work) / 1440;
                }


                TimeSpan span;
                span = pfinish - pstart;

                WholeProject.Clear();
                // No planned work means no series at all, and WholeProject stays empty.
                if (remaining == 0)
                    return;

                ProjectHealth pwork = new ProjectHealth();
                pwork.workingdate = pstart;
                pwork.TotalRemaing = remaining;

                WholeProject.Add(pwork);
                // Non-numeric interval text throws here. Zero or less returns before anything is
                // drawn, leaving only the start point in WholeProject.
                int ndays = Convert.ToInt32(dayinterval.Text);
                if (ndays <= 0)
                    return;
                int nt = span.Days + 5;
                // Steps every ndays days until five days past the span. Example: ndays 7 and a
                // 20-day span give nt 25 and i = 6, 13, 20, so points fall at start + 7, 14 and 21
                // days, each counting hours up to the day before its date.
                for (int i = ndays - 1; i <= nt; i = ndays + i)
                {
                    var today = pstart.AddDays(i);
                    decimal actualHoursPerDay = 0;
                    
                    // The whole-project curve counts all timesheets, not only those of active
                    // assignments.
                    if (EUID == 50000)
                        actualHoursPerDay = (from ts in Container.ObjectContainer.Timesheets
                                             where ts.StartDate <= today
                                             select ts.WorkingHours).Sum();
                    else
                        actualHoursPerDay = (from ts in taskTimesheets
                                             where ts.StartDate <= today
                                             select ts.Workinghours).Sum();
                    // Divided by 1440 like remaining, so both are in the same unit.
                    actualHoursPerDay = actualHoursPerDay / 1440;
                    pwork = new ProjectHealth();
                    pwork.workingdate = today.AddDays(1);
                    pwork.TotalRemaing = remaining - actualHoursPerDay;
                    WholeProject.Add(pwork);
                }

                DrawHealthChart(Language.GetText("actualremaining") + "-" + tskname);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Builds a straight-line curve that starts from the total Work at the task's start and
        /// drops by a fixed amount every ndays. With Projected true, the daily rate is the Work
        /// spread evenly over the calendar days of the span. With Projected false, the rate is the
        /// actual work done so far, averaged over the days from the start until now. Exceptions are
        /// shown in a message box.
        /// </summary>
        private void LoadProjectProjected(int EUID,bool Projected)
        {
            try
            {
                DateTime pfinish = Container.ObjectContainer.CurrentProject.ProjectFinish;
                DateTime pstart = Container.ObjectContainer.CurrentProject.ProjectStart;
                decimal remaining = 0;
                decimal actual = 0;
                if (Container.ObjectContainer.Tasks.Count > 0)
                {
                    pstart = Container.ObjectContainer.Tasks.Where(ts => ts.MSPTaskEUID > 0).OrderBy(ts => ts.StartDate).First().StartDate;
                    pfinish = Container.ObjectContainer.Tasks.Where(ts => ts.MSPTaskEUID > 0).OrderBy(ts => ts.FinnishDate).Last().FinnishDate;
                }
               
                ProjectChartStart = pstart;
                ProjectChartFinish = pfinish;

                int dtcount = 0;
                string tskname = "";
                if (EUID == 50000)
                {
                    dtcount = ProjectRules.CalcDuration(ProjectChartFinish, ProjectChartStart) / 1440;
                    tskname = Language.GetText("Project").Replace("&", "");
                    remaining = Container.ObjectContainer.Assignments.Where(ass => ass.IsActive).Sum(ass => ass.Work) / 1440;
                    actual = Container.ObjectContainer.Assignments.Where(ass => ass.IsActive).Sum(ass => ass.ActualWork) / 1440;
                }
                else
                {
                    tskname = Container.ObjectContainer.Tasks.First(ts => ts.MSPTaskEUID == EUID).TaskName;
                    pstart = Container.ObjectContainer.Tasks.First(ts => ts.MSPTaskEUID == EUID).StartDate;
                    pfinish = Container.ObjectContainer.Tasks.First(ts => ts.MSPTaskEUID == EUID).FinnishDate;
                    dtcount = ProjectRules.CalcDuration(pfinish, pstart) / 1440;
                    remaining = Container.ObjectContainer.Assignments.Where(tsk => tsk.MSPTaskUID == EUID).Sum(tsk => tsk.Work) / 1440;
                    actual = Container.ObjectContainer.Assignments.Where(tsk => tsk.MSPTaskUID == EUID).Sum(tsk => tsk.ActualWork) / 1440;

                }
                TimeSpan span;
                // Taken before pfinish is changed below, so the point count always follows the
                // planned span.
                TimeSpan spansTodayCalc = pfinish - pstart;
                if (Projected)
                    span =pfinish - pstart;
                else
                {
                    // For the forecast, the time base of the rate runs from the start until now.
                    pfinish = DateTime.Now;
                    span = pfinish - pstart;
                }

                WholeProject.Clear();
                if (remaining == 0)
                    return;

                ProjectHealth pwork = new ProjectHealth();
                pwork.workingdate = pstart;
                pwork.TotalRemaing = remaining;
                WholeProject.Add(pwork);

                int ndays = Convert.ToInt32(dayinterval.Text);
                if (ndays <= 0)
                    return;
                // Counts calendar days including both ends, so a span of 9 days gives 10.
                int nt = spansTodayCalc.Days + 1;


                // Example: Work 10, nt 10 and ndays 2 drop 2 per point; the loop runs i = 1, 3,
                // ..., 11, giving 8, 6, 4, 2, 0 and -2 after the start point.
                decimal hoursPerday = ((remaining / nt) * ndays);
                if (!Projected)
                {
                    // Forecast example: actual 3 over 4 days since the start gives 3 / 5 * 2 = 1.2
                    // per point with ndays 2.
                    hoursPerday = ((actual / (span.Days + 1)) * ndays);
                }
                decimal actualHoursPerDay = 0;               
                // Runs to nt + 1, so the line continues one step past the planned span.
                for (int i = ndays - 1; i <= nt + 1; i = ndays + i)
                {
                    var today = pstart.AddDays(i);

                    actualHoursPerDay = actualHoursPerDay+hoursPerday;

                    pwork = new ProjectHealth();
                    pwork.workingdate = today.AddDays(1);
                    pwork.TotalRemaing = remaining - actualHoursPerDay;
                    WholeProject.Add(pwork);
                }

                    // The legend label tells a forecast apart from a projection.
                    if (!Projected)
                    {
                        DateTime forecastFinish = ProjectRules.CalcFinishDate(pwork.workingdate, (double)pwork.TotalRemaing);
                        int nHolidayCount = ProjectRules.getUserHolidaysCount(Assignments, pwork.workingdate, (double)pwork.TotalRemaing, 0);
                        if (nHolidayCount > 0)
                            forecastFinish = forecastFinish.AddDays(nHolidayCount);
                        DrawHealthChart(Language.GetText("prognoseremaing") + "-" + tskname);
                        
                    }
                    else
                        DrawHealthChart(Language.GetText("projectedremaing") + "-" + tskname);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets the Y-axis floor that DrawHealthChart uses. Negative or non-numeric text flags the
        /// box and leaves minValue as it was; a new value takes effect on the next redraw.
        /// </summary>
        private void txtminValue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int nValue;
                string strError = "";
                errorProvider1.Clear();

                nValue = Convert.ToInt32(txtminValue.Text);
                if (nValue < 0)
                {
                    strError = Language.GetText("mustbenumeric");
                    errorProvider1.SetError(txtminValue, strError);
                }
                else
                    minValue = nValue;
            }
            catch (Exception)
            {
                string strError = Language.GetText("mustbenumeric");
                errorProvider1.SetError(txtminValue, strError);
            }
           
        }


        /// <summary>
        /// Appends WholeProject as a new series on the shared chart, labelled LabelName, and keeps
        /// only the points between the two date pickers. Each kept point gets an X index and a Y
        /// label with its value. Errors are shown with the method name.
        /// </summary>
        private void DrawHealthChart(string LabelName)
        {
            try
            {
                c1CharHealth.ChartArea.AxisX.Text = Language.GetText("date");
                c1CharHealth.ChartArea.AxisY.Text = Language.GetText("etchours");
                c1CharHealth.Header.Text = Language.GetText("progress") + " (" + Container.ObjectContainer.CurrentProject.Name + ")";
                c1CharHealth.Legend.Visible = true;
                C1.Win.C1Chart.Axis axisX = c1CharHealth.ChartArea.AxisX;
                C1.Win.C1Chart.Axis axisY = c1CharHealth.ChartArea.AxisY;
                // minValue comes from txtminValue.
                axisY.Min = minValue;
                axisX.AnnotationRotation = 90;
                axisX.AnnoMethod = C1.Win.C1Chart.AnnotationMethodEnum.ValueLabels;

                TimeSpan span = ProjectChartFinish - ProjectChartStart;
                C1.Win.C1Chart.ChartDataSeries series = c1CharHealth.ChartGroups[0].ChartData.SeriesList.AddNewSeries();

                // Makes room for the chart range's days plus five, which matches the extra steps
                // of the loaders.
                series.PointData.Length = span.Days + 5;
                series.Label = LabelName; // the legend name
                int pointcount = axisX.ValueLabels.Count;
                if (WholeProject.Count > 0)
                {
                    // Several series share one X axis. If labels already exist, the new series
                    // starts at the label matching its first date, so the dates line up; without
                    // one it starts after them, under labels of its own dates.
                    for (int cnt = 0; cnt < axisX.ValueLabels.Count; cnt++)
                    {
                        if (axisX.ValueLabels[cnt].Text.Equals(WholeProject[0].workingdate.ToLongDateString()))
                        {
                            pointcount = cnt;
                            break;
                        }
                    }
                }
                // Points outside the picked range are skipped without using up an index, so kept
                // points sit on consecutive X positions.
                foreach (var wp in WholeProject.Where(wp=> wp.workingdate >= healtstart.Value && wp.workingdate <= healthfinish.Value))
                {
                    series.Y[pointcount] = 0;
                    series.Y[pointcount] = wp.TotalRemaing;
                    series.X[pointcount] = pointcount;
                    axisY.ValueLabels.Add(pointcount, wp.TotalRemaing.ToString());
                    // An X date label is added only at positions that don't have one yet, so a
                    // later series reuses the labels written by earlier ones.
                    if (axisX.ValueLabels.Count <= pointcount)
                        axisX.ValueLabels.Add(pointcount, wp.workingdate.ToLongDateString());
                    pointcount++;
                }
            }
            catch (Exception ex)
            {
        
                System.Windows.Forms.MessageBox.Show("DrawHealthChart: " + ex.Message);
            }
        }
        #endregion
    }
}
