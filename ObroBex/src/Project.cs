/*
 * Shows one project in a form, keeping its tasks, assignments, resources, timesheets and calendars
 * in the ObjectContainer of an UndoRedo instance, which the wrapper properties expose. The
 * server-data constructor copies users, active tasks and assignments into that container, then
 * computes the critical path and sets up the assignment grid; the file constructor opens an .mpp
 * file read-only through ShowMpp or marks a .prj file as opened. UpdateResourcesheet restyles and
 * refills the resource grid with one row per assignment, then recomputes allocation and totals.
 * The timesheet refresh button first stores the checked tasks in selectedTasks, then
 * SetupTimesheetGrid builds one column per day and FillHours adds the rows, keeping only
 * assignments on those tasks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PlexityHide.GTP;

using NTier.BusinessLogic;
using System.Linq;
using C1.Win.C1FlexGrid;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Chart;
using ObroBex.Controle;
using WCFAddIn;


namespace ObroBex
{
    public partial class Project : Form
    {
        private List<UserAllocation> allocs = new List<UserAllocation>();
        private List<UserDD> usersindd = new List<UserDD>();
        /// <summary>
        /// Refilled from the checked tasks on each timesheet refresh; FillHours keeps only
        /// assignments whose task is in this list, so an empty list gives a timesheet with headers
        /// and no rows.
        /// </summary>
        private List<NTier.BusinessLogic.Task> selectedTasks = new List<NTier.BusinessLogic.Task>();
        internal int PercentWorkComplete = 0;
        internal int ActualWork = 0;
        bool isProjectImported = false;
        bool isNewProject = true;
        bool Formloaded = false;
        /// <summary>
        /// FillHours treats a window start or a day earlier than this date differently: it uses
        /// plan work instead of hours logged in timesheets.
        /// </summary>
        DateTime NoConstraintDate = new DateTime(1980, 1, 1);
        private Filters filter = new Filters();
        private object selectedTaskUID = null;
        public bool isaRecentlySaved = true;

        private System.Drawing.Printing.PageSettings DefaultPageSettings = null;
        /// <summary>
        /// Its ObjectContainer backs the Tasks, Assignments, Ressources, Timesheets and calendar
        /// properties, and both grids read their data from it.
        /// </summary>
        private UndoRedo Container = new UndoRedo();

        private int PageType = 3;

        /// <summary>
        /// Stays -1 until the ServerProjectType setter assigns a value.
        /// </summary>
        private int serverProjectType = -1;
        internal int ServerProjectID = -1;
        private NTier.BusinessLogic.Project CurrProject = new NTier.BusinessLogic.Project();
        internal GridNode SelectedClickedRow = null;
        internal GridColumn SelectedClickedColumn = null;
        int LastIndex = 1;
        /// <summary>
        /// The file-name constructor copies this value into the project's DailyWorkinghours as a
        /// decimal.
        /// </summary>
        internal double HoursPerDay = 7.5;
        internal bool isImported = false;
        internal bool Importing = false;

        private bool isreadOnly = false;
        private bool isOpenedFile = false;

        /// <summary>
        /// Add and remove forward to the importServerResource delegate, so subscribers are kept in
        /// that field.
        /// </summary>
        public event ImportResources ImportServerResource
        {
            add { importServerResource += value; }
            remove { importServerResource -= value; }
        }
        public event ReopenProject ReopenAgian
        {
            add { reopenProject += value; }
            remove { reopenProject -= value; }
        }

        public Filters Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        bool Semaphor = false;
        bool GanttSemaphore = true;
        NTier.BusinessLogic.Task testtask = null;
        int firstInx = 0;
        private System.Drawing.Printing.PrinterSettings ps = null;
        bool firstIndx = true;
        TimeItemLink SelectedLink = null;
        internal int LocalChangeIndex = 3;

        private string LastSelected = "";
        List<ProjectHealth> WholeProject = new List<ProjectHealth>();
        List<ProjectHealth> Wholetask = new List<ProjectHealth>();

        double minValue = 0;

        private System.ComponentModel.IContainer components = null;

        public object DeltaValue
        {
            get { return deltaValue; }
            set { deltaValue = value; }
        }

        /// <summary>
        /// Restyles the resource grid and localizes the chart axes and period labels;
        /// UpdateResourcesheet calls it before each rebuild, so the styles are set again on every
        /// refresh.
        /// </summary>
        private void Merge()
        {
            c1FlexResoursesheet.AllowMerging = AllowMergingEnum.Free;
            // Columns 1 and 2 hold the task and user names, in an order chosen by TSTaskUser, so
            // equal names in neighbouring rows merge into one cell.
            for (int inx = 1; inx <= 2; inx++) 
                c1FlexResoursesheet.Cols[inx].AllowMerging = true;

            c1FlexResoursesheet.Tree.Style = TreeStyleFlags.Symbols|TreeStyleFlags.Lines;
            // Subtotal rows, when present, are placed above the rows they sum.
            c1FlexResoursesheet.SubtotalPosition = SubtotalPositionEnum.AboveData;

            CellStyle st = c1FlexResoursesheet.Styles[CellStyleEnum.GrandTotal];
            st.BackColor = System.Drawing.Color.Gray;
            st.ForeColor = System.Drawing.Color.Black;
            st.Font = new System.Drawing.Font(c1FlexResoursesheet.Font, FontStyle.Bold);

            st = c1FlexResoursesheet.Styles[CellStyleEnum.Subtotal1];
            st.Font = new System.Drawing.Font(c1FlexResoursesheet.Font, FontStyle.Bold);
            st.BackColor = System.Drawing.Color.LightGray;
            st.ForeColor = System.Drawing.Color.Black;

            st = c1FlexResoursesheet.Styles.Normal;
            st.Font = new System.Drawing.Font(c1FlexResoursesheet.Font, FontStyle.Regular);
            st.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            st.ForeColor = System.Drawing.Color.Black;

            Resallocgraf.ChartArea.AxisX.Text = Language.GetText("date");
            Resallocgraf.ChartArea.AxisY.Text = Language.GetText("resourceAllocation");
            blbStartDate.Text = Language.GetText("StartDate");
            lblPeriod.Text = Language.GetText("period");
            lbldays.Text = Language.GetText("Days");
        }

        /// <summary>
        /// Computes the allocation first and the totals second, then turns grid redraw back on; any
        /// exception is shown in a message box and is not passed to the caller.
        /// </summary>
        private void DrawAllcoation()
        {
            try
            {
                CalcAllocation();
                UpdateTotals();
                c1FlexResoursesheet.Redraw = true;
                Resallocgraf.AutoScroll = true;
            }
            catch (Exception EX)
            {
                MessageBox.Show("DrawAllocation: " + EX.Message);
            }
        }

        /// <summary>
        /// Keeps the header row and rebuilds every data row from the current assignments, then
        /// redraws the allocation.
        /// </summary>
        internal void UpdateResourcesheet()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Merge();
                // Removes every row after row 0, the header; with 10 rows this removes rows 1
                // through 9.
                c1FlexResoursesheet.Rows.RemoveRange(1, c1FlexResoursesheet.Rows.Count - 1);
                Health_Load();
                foreach (NTier.BusinessLogic.Assignment item in Container.ObjectContainer.Assignments)
                {
                    // An assignment whose MSPTaskUID matches no task is skipped. Its ResourceId
                    // must match a resource, because First throws otherwise and the catch then
                    // stops the whole rebuild.
                    if (Container.ObjectContainer.Tasks.Exists(task => task.MSPTaskEUID == item.MSPTaskUID))
                    {
                        string taskname = Container.ObjectContainer.Tasks.First(task => task.MSPTaskEUID == item.MSPTaskUID).TaskName;
                        NTier.BusinessLogic.user user = Container.ObjectContainer.Ressources.First(us => us.UserId == item.ResourceId);
                        string username = user.Username + "(" + user.FirstName + " " + user.LastName + ")";
                        Row rn = c1FlexResoursesheet.Rows.Add();

                        // Column 0 holds the row's own index.
                        c1FlexResoursesheet.SetData(rn.Index, 0, rn.Index);
                        // When TSTaskUser is checked, the task name comes first and the user
                        // second; otherwise the order is reversed.
                        c1FlexResoursesheet.SetData(rn.Index, 1, TSTaskUser.Checked ? taskname : username);
                        c1FlexResoursesheet.SetData(rn.Index, 2, TSTaskUser.Checked ? username : taskname);
                        c1FlexResoursesheet.SetData(rn.Index, 3, item.StartDate);
                        c1FlexResoursesheet.SetData(rn.Index, 4, item.FinnishDate);
                        // Dividing by 1440, the minutes in a 24-hour day, turns 2880 minutes of
                        // work into 2.
                        c1FlexResoursesheet.SetData(rn.Index, 5, item.Work / 1440);
                        c1FlexResoursesheet.SetData(rn.Index, 6, item.ActualWork / 1440);
                        c1FlexResoursesheet.SetData(rn.Index, 7, item.RemainingWork / 1440);
                        c1FlexResoursesheet.SetData(rn.Index, 8, item.WorkPercent);
                        c1FlexResoursesheet.SetData(rn.Index, 9, item.Units);
                    }
                }
                DrawAllcoation();
            }
            catch (Exception EX)
            {
                MessageBox.Show("ReadResourcesheet" + EX.Message);
            }
            // This runs after the catch as well, so the cursor is reset even when the rebuild
            // fails.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the timesheet from scratch. It lays out three header rows and one column per
        /// calendar day in the picker range, then has FillHours add the assignment rows.
        /// </summary>
        internal void SetupTimesheetGrid()
        {
            try
            {
                c1FlexTimesheet.Clear();
                
                DateTime SDate = Container.ObjectContainer.CurrentProject.ProjectStart;
                DateTime FDate = Container.ObjectContainer.CurrentProject.ProjectFinish;

                // The picker values replace the project dates read just above, so the timesheet
                // range is always the one the user picked.
                SDate = timesheetstart.Value;
                FDate = timesheetfinish.Value;

                int colSize = 3;

                c1FlexTimesheet.SelectionMode = SelectionModeEnum.Cell;
                c1FlexTimesheet.Clear(ClearFlags.All, 0, 0);

                // Three fixed columns (0 to 2) plus one per day, counting both ends. A range from
                // 1 to 7 March gives Days = 6, so 3 + 6 + 1 = 10 columns, with the day columns at
                // 3 through 9.
                c1FlexTimesheet.Cols.Count = colSize + (FDate - SDate).Days + 1;
                // Row 0 holds the year, row 1 the month and day, and row 2 the weekday of each day
                // column.
                c1FlexTimesheet.Rows.Count = 3;
                

                c1FlexTimesheet.Cols[0].AllowMerging = true;
                c1FlexTimesheet.Cols[1].AllowMerging = true;
                c1FlexTimesheet.Cols[2].AllowMerging = true;
                c1FlexTimesheet.Cols[3].AllowMerging = true;
                // With row 0 merged, neighbouring days of the same year show as one year cell.
                c1FlexTimesheet.Rows[0].AllowMerging = true;
                c1FlexTimesheet.Rows[2].StyleNew.BackColor = System.Drawing.Color.LightGray;
                c1FlexTimesheet[0, 0] = " ";
                c1FlexTimesheet[1, 0] = " ";
                c1FlexTimesheet[2, 0] = " ";
                c1FlexTimesheet[0, 1] = Language.GetText("task");
                // Rows 0 and 1 of column 1 hold the same text, so the column merging set above
                // joins them into one header cell.
                c1FlexTimesheet[1, 1] = Language.GetText("task");
                c1FlexTimesheet[2, 1] = " ";
                c1FlexTimesheet.Cols[1].Width = 150;

                c1FlexTimesheet[0, 2] = Language.GetText("ResourceName");
                c1FlexTimesheet[1, 2] = Language.GetText("ResourceName");
                c1FlexTimesheet[2, 2] = " ";
                c1FlexTimesheet.Cols[2].Width = 150;

                this.Cursor = Cursors.WaitCursor;

                for (int inx = 0; inx < (FDate - SDate).Days + 1; inx++)
                {
                    DateTime ddate = SDate.AddDays(inx);
                    c1FlexTimesheet.Cols[inx + colSize].TextAlign = TextAlignEnum.CenterCenter;
                    // Holidays get a darker background so they stand out from working days.
                    if (Calendar.isDateHolliday(ddate)) c1FlexTimesheet.Cols[inx + colSize].StyleNew.BackColor = Color.Gainsboro;
                    else c1FlexTimesheet.Cols[inx + colSize].StyleNew.BackColor = Color.FromArgb(240, 240, 240);

                    // Lets the window handle pending messages once per day column during a long
                    // build.
                    Application.DoEvents();
                    c1FlexTimesheet.Cols[inx + colSize].Width = 40;

                    c1FlexTimesheet[0, inx + colSize] = ddate.Year.ToString();
                    c1FlexTimesheet[1, inx + colSize] = Global.ApplicationDateFormat.GetAbbreviatedMonthName(ddate.Month) + " " + ddate.Day;
                    c1FlexTimesheet[2, inx + colSize] = Global.ApplicationDateFormat.GetAbbreviatedDayName(ddate.DayOfWeek);
                }

                // colSize is passed along so that day number inx from SDate lands in column inx +
                // 3.
                FillHours((FDate - SDate).Days + 1, SDate, FDate, colSize);
                c1FlexTimesheet.AutoResize = true;
            }
            catch (Exception EX)
            {
                MessageBox.Show("SetupGrid" + EX.Message);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Does nothing unless LicenseValidation.isPremium returns true.
        /// </summary>
        private void btnRefreshTimesheet_Click(object sender, EventArgs e)
        {
            if (LicenseValidation.isPremium())
            {
                // The selected tasks must be stored before the grid is built, because FillHours
                // filters the assignments on them.
                selectedTasks.Clear();
                for (int i = 0; i < cmbTasksSheet.CheckedItems.Count; i++)
                {
                    NTier.BusinessLogic.Task item = (NTier.BusinessLogic.Task)(cmbTasksSheet.CheckedItems[i]);
                    selectedTasks.Add(item);
                }
                // Disabled while the grid is built, as the build pumps messages.
                btnRefreshTimesheet.Enabled = false;
                SetupTimesheetGrid();
                btnRefreshTimesheet.Enabled = true;
            }
        }

        /// <summary>
        /// Adds at most one timesheet row per matching assignment. The cells show hours worked out
        /// from the assignment's work and from the hours already logged by the same resource.
        /// Errors are shown in a message box, and any rows added before the error remain.
        /// </summary>
        private void FillHours(int period, DateTime SDate, DateTime FDate, int colSize)
        {
            try
            {

                // An assignment is kept only if its task exists, its dates overlap the range (it
                // does not start after FDate or finish before SDate), its task is among the
                // selected tasks, and either TSTaskUser is checked (all resources) or its resource
                // is the one picked in the user list.
                Container.ObjectContainer.Assignments.Where(ass => (from task in Container.ObjectContainer.Tasks
                           where
                               task.MSPTaskEUID == ass.MSPTaskUID && !(ass.StartDate.Date > FDate || ass.FinnishDate.Date < SDate)
                           select task).Any() && selectedTasks.Exists(
                                   t => t.MSPTaskEUID == ass.MSPTaskUID) &&
                                (TSTaskUser.Checked ? true : ass.ResourceId == Convert.ToInt32(cmbUsersSheet.SelectedValue))).ToList().ForEach(item =>
                            {
                                double minutes;
                                double timeave = 0;
                                double remain = 0;

                                // Clips the assignment to the range. An assignment from 28 Feb
                                // 09:00 to 5 Mar 17:00, shown for 1 to 7 Mar, gets a window from
                                // SDate to 5 Mar 17:00.
                                DateTime wStart = (item.StartDate.Date >= SDate ? item.StartDate : SDate);
                                DateTime wFinish = (item.FinnishDate.Date <= FDate ? item.FinnishDate : FDate);

                                // Steps through each calendar date from the window start to the
                                // window finish, at midnight.
                                for (DateTime PD = new DateTime(wStart.Year, wStart.Month, wStart.Day, 0, 0, 0); PD <= new DateTime(wFinish.Year, wFinish.Month, wFinish.Day, 0, 0, 0); PD = PD.AddDays(1))
                                {
                                    Row localrow;

                                    double deltaMin = 0;
                                    // Assignments with zero or negative Work never reach the row
                                    // test, so they produce no row.
                                    if (item.Work > 0)
                                    {
                                        // Before NoConstraintDate this equals Work, which makes
                                        // the scaling factor below 1. Otherwise it is the hours
                                        // the resource logged on the assignment's start date,
                                        // converted to minutes.
                                        deltaMin = wStart < NoConstraintDate ? (double)item.Work : (double)(Container.ObjectContainer.Timesheets.Where(t => (t.StartDate.Date == item.StartDate.Date && t.ResourceId == item.ResourceId)).Sum(u => u.Houers) * 60);

                                        remain = (double)item.RemainingWork;

                                        // Minutes for the day: a single-date window gives finish
                                        // minus start; the first day runs from the start to
                                        // midnight (09:00 gives 900); the last day runs to the
                                        // finish time (17:00 gives 1020); any day in between
                                        // counts 1440.
                                        if (new DateTime(PD.Year, PD.Month, PD.Day, 0, 0, 0) == wStart && wStart == wFinish)
                                        {
                                            minutes = (wFinish - wStart).TotalMinutes;
                                        }
                                        else if (new DateTime(PD.Year, PD.Month, PD.Day, 0, 0, 0) == wStart)
                                        {
                                            minutes = wStart.AddDays(1).Date.Subtract(wStart).TotalMinutes;
                                        }
                                        else if (new DateTime(PD.Year, PD.Month, PD.Day, 0, 0, 0) == new DateTime(wFinish.Year, wFinish.Month, wFinish.Day, 0, 0, 0))
                                        {
                                            minutes = wFinish.TimeOfDay.TotalMinutes;
                                        }
                                        else
                                        {
                                            minutes = 1440;
                                        }

                                        if (Calendar.isDateHolliday(PD))
                                        {
                                            minutes = 0;
                                        }

                                        // Scales the day's minutes by logged minutes over planned
                                        // work and rounds up. With Work 2400, deltaMin 480 and
                                        // minutes 900, the result is Ceiling(900 × 0.2) = 180.
                                        minutes = Math.Ceiling(minutes * (deltaMin / (double)item.Work));

                                        // The divisor is the count of days from window start to
                                        // finish, both included, so a same-date window gives 1.
                                        timeave = (double)item.ActualWork / (int)(Math.Round((wFinish.Date - wStart.Date).TotalDays) + 1);

                                        // Minutes the resource logged on this day, divided by
                                        // planned work per window day. With Work 2400 over 5 days
                                        // (480 a day), 60 logged minutes give 0.125. Days before
                                        // NoConstraintDate use 1440 as the numerator instead.
                                        double loggedRatio = PD < NoConstraintDate ?
                                            1440 / (((double)item.Work) / (int)(Math.Round((wFinish.Date - wStart.Date).TotalDays) + 1))
                                            : (double)(Container.ObjectContainer.Timesheets.Where(t => t.StartDate.Date == PD.Date && t.ResourceId == item.ResourceId).Sum(u => u.Houers) * 60) / (((double)item.Work) / (int)(Math.Round((wFinish.Date - wStart.Date).TotalDays) + 1));

                                        // This sits inside the per-day loop: the first day that
                                        // passes this test adds the assignment's row, which covers
                                        // every day, and ends the loop.
                                        if ((updateLineData(0, item.MSPTaskUID) == 1) || (timeave >= 0.33333 && timeave <= 8 && remain != 0.00 && loggedRatio < 0.33333))
                                        {
                                            // The row's Tag keeps the assignment itself for later
                                            // use.
                                            localrow = c1FlexTimesheet.Rows.Add();
                                            localrow.Tag = item;
                                            c1FlexTimesheet.SetData(localrow.Index, 0, item.MSPTaskUID);
                                            // The outer filter has already required the task to
                                            // exist, so this lookup finds it. The resource lookup
                                            // on the next line has no such guarantee.
                                            c1FlexTimesheet.SetData(localrow.Index, 1, Container.ObjectContainer.Tasks.Where((task) => task.MSPTaskEUID == item.MSPTaskUID).FirstOrDefault().TaskName);
                                            c1FlexTimesheet.SetData(localrow.Index, 2, Container.ObjectContainer.Ressources.Where((us => us.UserId == item.ResourceId)).FirstOrDefault().FirstName + " " + Container.ObjectContainer.Ressources.Where((us => us.UserId == item.ResourceId)).FirstOrDefault().LastName);

                                            // inx counts days from the window start, as the columns do.
                                            for (int inx = (wStart.Date - SDate.Date).Days; inx <= (wFinish.Date - SDate.Date).Days; inx++)
                                            {
                                                localrow.Tag = item;

                                                // Looks up the first timesheet entry for this day
                                                // and the same resource.
                                                NTier.BusinessLogic.Timesheet Tss = Container.ObjectContainer.Timesheets.Where(t => t.StartDate.Date == SDate.Date.AddDays(inx).Date & t.ResourceId == item.ResourceId).FirstOrDefault();
                                                if (Tss != null)
                                                {
                                                    // Both branches show the same value, minutes / 60,
                                                    // taken from the day on which the test passed, so
                                                    // 180 minutes shows 3 in each day of the row. The
                                                    // cell's user data keeps the logged hours, or 0 when
                                                    // there is no entry.
                                                    c1FlexTimesheet[localrow.Index, inx + colSize] = minutes / 60;
                                                    c1FlexTimesheet.SetUserData(localrow.Index, inx + colSize, Tss.Houers);
                                                }
                                                else
                                                {
                                                    c1FlexTimesheet[localrow.Index, inx + colSize] = minutes / 60;
                                                    c1FlexTimesheet.SetUserData(localrow.Index, inx + colSize, 0);
                                                }
                                                if (Calendar.isDateHolliday(SDate.Date.AddDays(inx)))
                                                {
                                                    // Holiday cells are overwritten with the text "0"
                                                    // after the hours are written.
                                                    c1FlexTimesheet.GetCellRange(localrow.Index, inx + colSize, localrow.Index, inx + colSize).Data = "0";
                                                }

                                            }
                                            break;
                                        }
                                    }
                                }
                            });
            }
            catch (Exception EX)
            {
                MessageBox.Show("FillHours" + EX.Message);
            }
        }

        public bool IsNewProject
        {
            set { isNewProject = value; }
            get { return isNewProject; }
        }

        public int ServerProjectType
        {
            get
            {
                return serverProjectType;
            }
            set
            {
                serverProjectType = value;
            }
        }
        /// <summary>
        /// These properties read and replace the lists in the container directly, so a setter swaps
        /// in a new list rather than changing the old one.
        /// </summary>
        internal List<NTier.BusinessLogic.Task> Tasks { get { return Container.ObjectContainer.Tasks; } set { Container.ObjectContainer.Tasks = value; } }
        internal decimal DailyWorkinghours { get { return Container.ObjectContainer.CurrentProject.DailyWorkinghours; } set { Container.ObjectContainer.CurrentProject.DailyWorkinghours = value; } }
        internal List<NTier.BusinessLogic.OrganCalDetail> OrganCalendar { get { return Container.ObjectContainer.OrganCalDetails; } set { Container.ObjectContainer.OrganCalDetails = value; } }
        /// <summary>
        /// The setter also hands the same list to ProjectRules.UserCalendarDates, so both hold one
        /// list.
        /// </summary>
        internal List<NTier.BusinessLogic.CalendarDetail> UserCalendar { get { return Container.ObjectContainer.UserCalDetails; } set { Container.ObjectContainer.UserCalDetails = value; ProjectRules.UserCalendarDates = value; } }
        internal List<NTier.BusinessLogic.Timesheet> Timesheets { get { return Container.ObjectContainer.Timesheets; } set { Container.ObjectContainer.Timesheets = value; } }
        internal List<NTier.BusinessLogic.TaskLink> TaskLinks { get { return Container.ObjectContainer.TaskLinks; } set { Container.ObjectContainer.TaskLinks = value; } }
        public NTier.BusinessLogic.Project ActiveProject { get { return Container.ObjectContainer.CurrentProject; } set { Container.ObjectContainer.CurrentProject = value; } }
        public List<NTier.BusinessLogic.user> Ressources { get { return Container.ObjectContainer.Ressources; } set { Container.ObjectContainer.Ressources = value; } }
        public List<NTier.BusinessLogic.Assignment> Assignments { get { return Container.ObjectContainer.Assignments; } set { Container.ObjectContainer.Assignments = value; } }
        /// <summary>
        /// The license notice is shown only when the stored ComputerKey has length 0.
        /// </summary>
        public void UpdateLicense()
        {
            licenseinfo.Visible = false;
            if (ObroBex.Properties.Settings.Default.ComputerKey.Length == 0)
            {
                licenseinfo.Visible = true;
            }
        }
        internal string GetProjectName() { return Container.ObjectContainer.CurrentProject.Name; }
        /// <summary>
        /// Sets the name on the project data and on the form's Name property; the window title in
        /// Text is left as it is.
        /// </summary>
        internal void SetProjectName(string ProjectName) { Container.ObjectContainer.CurrentProject.Name = ProjectName; this.Name = ProjectName; }
        internal PlexityHide.GTP.Gantt Gantt { set { gantt1 = value; } get { return gantt1; } }
        internal string FileName { get { return fileName; } set { fileName = value; } }
        public bool IsreadOnly { get { return isreadOnly; } set { isreadOnly = value; } }
        /// <summary>
        /// Read-only projects, the ones opened from .mpp files, take their dates from ShowMpp; all
        /// others take them from the current project.
        /// </summary>
        internal DateTime ProjectStart() { if (IsreadOnly) { return ShowMpp.ProjectStart; } else { return Container.ObjectContainer.CurrentProject.ProjectStart; } }
        internal DateTime ProjectFinish() { if (IsreadOnly) { return ShowMpp.ProjectFinish; } else { return Container.ObjectContainer.CurrentProject.ProjectFinish; } }
        public object SelectedTaskUID { set { selectedTaskUID = value; } get { return selectedTaskUID; } }

        /// <summary>
        /// Loads a project received from the server: users, active tasks and assignments go into
        /// the container, then the critical path and the assignment grid are set up. Any exception
        /// ends the constructor with a message box.
        /// </summary>
        public Project(wsTimeSheets ProjectServerData)
        {
            try
            {
                InitializeComponent();

                isImported = true;
                IsNewProject = false;
                isOpenedFile = true;
                isProjectImported = true;

                FileName = ProjectServerData.Project.Name;
                this.Text = ProjectServerData.Project.Name;
                Container.ObjectContainer.CurrentProject = ProjectServerData.Project;
                Container.ObjectContainer.CurrentProject.DailyWorkinghours = ProjectServerData.Project.DailyWorkinghours;
                Container.ObjectContainer.Ressources = new List<NTier.BusinessLogic.user>();
                // Each user's ProjectClientId is set to its UserId before the user is added.
                ProjectServerData.Users.ToList().ForEach(use =>
                {
                    use.ProjectClientId = use.UserId;
                    Container.ObjectContainer.Ressources.Add(use);
                });
                //-------------------------Tasks---------------------------------
                Container.ObjectContainer.Tasks = new List<NTier.BusinessLogic.Task>();

                // Only active tasks are kept, in MSPTaskID order, and each task's ProjectClientId
                // becomes its TaskId.
                ProjectServerData.Tasks.Where(ts => ts.IsActive).OrderBy(ts => ts.MSPTaskID).ToList().ForEach(tsk =>
                {
                    Container.ObjectContainer.Tasks.Add(tsk);
                    // Duration and work fields stay in minutes, as the plan keeps them.
                    tsk.ProjectClientId = tsk.TaskId;
                });

                //--------------------------Assignments
                foreach (NTier.BusinessLogic.Assignment item in ProjectServerData.Assignments)
                {
                    // Each server assignment is copied field by field, work and overtime work in
                    // minutes.
                    NTier.BusinessLogic.Assignment lass = new NTier.BusinessLogic.Assignment();
                    lass.MSPAssignmentUID = item.MSPAssignmentUID;
                    lass.MSPTaskUID = item.MSPTaskUID;
                    lass.MSPResourceUID = item.MSPResourceUID;
                    lass.ResourceId = item.ResourceId;
                    lass.ActualCost = item.ActualCost;
                    lass.ActualOvertimeCost = item.ActualOvertimeCost;
                    lass.ActualOvertimeWork = item.ActualOvertimeWork;
                    lass.ActualWork = item.ActualWork;
                    lass.Cost = item.Cost;
                    lass.Work = item.Work;
                    lass.RemainingWork = item.RemainingWork;
                    lass.WorkPercent = item.WorkPercent;
                    lass.IsActive = item.IsActive;
                    lass.StartDate = item.StartDate;
                    lass.FinnishDate = item.FinnishDate;
                    lass.ActualFinish = item.ActualFinish;
                    lass.ActualStart = item.ActualStart;
                    lass.Units = item.Units;
                    lass.WorkContour = item.WorkContour;
                    lass.ProjectClientId = item.AssignemntId;
                    lass.ActualCost = item.ActualCost;
                    lass.ActualOvertimeCost = item.ActualOvertimeCost;
                    lass.ActualOvertimeWork = item.ActualOvertimeWork;
                    lass.ActualWork = item.ActualWork;
                    lass.StartDate = item.StartDate;
                    lass.FinnishDate = item.FinnishDate;
                    lass.ActualFinish = item.ActualFinish;
                    lass.ActualStart = item.ActualStart;
                    // Replaces the AssignemntId set earlier with the matching task's
                    // ProjectClientId. The task must be among the active tasks kept above, or
                    // FirstOrDefault returns null and the catch ends loading at this assignment.
                    lass.ProjectClientId = Container.ObjectContainer.Tasks.Where(tt => tt.MSPTaskEUID == lass.MSPTaskUID).FirstOrDefault().ProjectClientId;
                    Container.ObjectContainer.Assignments.Add(lass);
                }
                // The critical path is calculated before the assignment grid is set up.
                CalculateCriticalPathList();
                InitiateServerFile();
            }
            catch (Exception EX)
            {
                MessageBox.Show("Project : " + EX.Message);
            }
        }

        /// <summary>
        /// InitializeComponent runs outside the try, so a failure there reaches the caller; errors
        /// after it appear as a message box.
        /// </summary>
        public Project(string FName)
        {
            InitializeComponent();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FileName = FName;
                this.Text = FName;
                Container.ObjectContainer.CurrentProject.DailyWorkinghours = (decimal)HoursPerDay;
                int lastLinePos;
                // The extension check ignores case. Other extensions keep the full path as the
                // title.
                if (FileName.ToLower().EndsWith(".mpp"))
                {
                    IsreadOnly = true;
                    ShowMpp.gantt1 = gantt1;
                    ShowMpp.Filter = Filter;
                    Global.currProject = this;
                    // Global.currProject is set to this form with an empty task list before
                    // ShowGannt receives the file and the form.
                    Global.currProject.Tasks = new List<NTier.BusinessLogic.Task>();
                    ShowMpp.ShowGannt(FileName, this);

                    splitContainer1.Panel2Collapsed = true;

                    // The title becomes the text after the last backslash, so "dir\plan.mpp" gives
                    // "plan.mpp". A name without a backslash gives LastIndexOf -1 + 1 = 0, which
                    // keeps the whole name.
                    lastLinePos = FileName.LastIndexOf("\\") + 1;
                    this.Text = FileName.Substring(lastLinePos, FileName.Length - lastLinePos);
                    // Appends 40 empty root nodes to the Gantt grid after the file is shown.
                    for (int i = 0; i < 40; i++)
                    {
                        gantt1.Grid.GridStructure.RootNodes.AddNode();
                    }
                }
                else if (FileName.ToLower().EndsWith(".prj"))
                {
                    isOpenedFile = true;

                    lastLinePos = FileName.LastIndexOf("\\") + 1;
                    this.Text = FileName.Substring(lastLinePos, FileName.Length - lastLinePos);
                }
                // Whatever the title ended up as, after trimming or not, becomes the project's
                // name.
                Container.ObjectContainer.CurrentProject.Name = this.Text;

                Cursor.Current = Cursors.Default;

            }
            catch (Exception EX)
            {
                MessageBox.Show("Project:" + EX.Message);
            }
        }

        public Project()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the assignment grid for a project loaded from the server. An exception is shown
        /// as a message box and is not passed on.
        /// </summary>
        private void InitiateServerFile()
        {
            try
            {
                
                SetUpAssignemtGrid();
            }
            catch (Exception EX)
            {
                MessageBox.Show("InitiateServerFile : " + EX.Message);
            }
        }

        /// <summary>
        /// Add and remove forward to the updateGantt delegate field.
        /// </summary>
        public event GanttMustBeUpdated UpdateGantt
        {
            add { updateGantt += value; }
            remove { updateGantt -= value; }
        }

    }
}
