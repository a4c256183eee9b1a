/*
 * Reads a project schedule file with MPXJ and loads it twice over: into an NTier Project business
 * object (tasks, resources, assignments, timesheets) and into a PlexityHide Gantt grid of nested
 * rows with bars. ShowGannt reads the file into the static MSPprojectFile and sets up the bar
 * layouts. DrawGantt then walks the file's tasks in order, building business objects and grid rows
 * nested by outline level, and calls AddNode for each row to fill cells, add bars and collect
 * predecessor links. AddLinks runs last and draws those links, once every bar exists. State is
 * kept in static fields, so gantt1 and Filter must be set before drawing, and each load replaces
 * the previous one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NTier.BusinessLogic;
using PlexityHide.GTP;
using java.lang;
using java.util;
using net.sf.mpxj.reader;
using net.sf.mpxj;

namespace ObroBex
{
	/// <summary>
	/// Every member is static, so one schedule is loaded at a time, and the fields below are shared
	/// by all calls.
	/// </summary>
	internal class ShowMpp
	{


        #region "Locals"
        /// <summary>
        /// Set by ShowGannt. DrawGantt reads MSPprojectFile, so the file has to be read before
        /// drawing.
        /// </summary>
        private static ProjectReader MSPreader = null;
        private static ProjectFile MSPprojectFile = null;

        /// <summary>
        /// These four layouts are single shared instances. AddNode assigns the same object to many
        /// bars, so changing a property here restyles every bar of that kind.
        /// </summary>
        static TimeItemLayout NormalGantt = new TimeItemLayout();
        static TimeItemLayout MileStones = new TimeItemLayout();
        static TimeItemLayout Progress = new TimeItemLayout();
        static TimeItemLayout Summary = new TimeItemLayout();
        /// <summary>
        /// Predecessor/successor pairs gathered by AddNode across all rows, cleared at the start of
        /// DrawGantt and consumed by AddLinks.
        /// </summary>
        static List<TaskLink> AllLinks = new List<TaskLink>();
        /// <summary>
        /// Maps an MPXJ task unique ID to that task's main bar. It is null until DrawGantt first
        /// runs, and AddLinks uses it to find both ends of a link.
        /// </summary>
        static private Dictionary<int, TimeItem> linkTable;

        #endregion





        #region "Properties"

        /// <summary>
        /// Defaults stay in place when the file has no start date. DrawGantt checks ProjectStart
        /// against MinValue before moving the date scale.
        /// </summary>
        static private DateTime projectFinish = DateTime.MaxValue;

        static private DateTime projectStart = DateTime.MinValue;

        private static Gantt gantt;

        /// <summary>
        /// Must be set before DrawGantt or AddLinks, since both dereference it directly.
        /// </summary>
        public static Gantt gantt1
        {
            get
            {
                return ShowMpp.gantt;
            }
            set
            {
                ShowMpp.gantt = value;
            }
        }
        private static Filters filter;

        /// <summary>
        /// Read by AddNode for every non-summary task, so it must be set before drawing.
        /// </summary>
        internal static Filters Filter
        {
            get { return ShowMpp.filter; }
            set { ShowMpp.filter = value; }
        }

        internal static DateTime ProjectStart
        {
            get
            {
                return projectStart;
            }
            set
            {
                projectStart = value;
            }
        }

        internal static DateTime ProjectFinish
        {
            get
            {
                return projectFinish;
            }
            set
            {
                projectFinish = value;
            }
        }
        #endregion
        /// <summary>
        /// Gives each shared layout its look. It sets values only, so calling it again on every
        /// load is harmless. All four layouts turn off moving, resizing and row changes, which
        /// makes the bars view-only. Progress uses insets of 40 against the 25 of NormalGantt, and
        /// milestones use a fixed size of 10.
        /// </summary>
        public static void SetGanttLineSpec()
        {

            #region "Gantt"

            NormalGantt.TimeItemStyle = TimeItemStyle.FixedArea;
            NormalGantt.TopInset = 25;
            NormalGantt.BottomInset = 25;
            NormalGantt.Color = Color.Blue;
            NormalGantt.FrameColor = Color.DarkBlue;
            NormalGantt.AllowChangeRow = false;
            NormalGantt.AllowMove = false;
            NormalGantt.AllowResizeEast = false;
            NormalGantt.AllowResizeWest = false;

            #endregion

            #region "MileStones"

            MileStones.TimeItemStyle = TimeItemStyle.FixedSize;
            MileStones.FixedSizeUse = true;
            MileStones.FixedSize = 10;
            MileStones.TopInset = 25;
            MileStones.BottomInset = 25;
            MileStones.Color = Color.Black;
            MileStones.AllowChangeRow = false;
            MileStones.AllowMove = false;
            MileStones.AllowResizeEast = false;
            MileStones.AllowResizeWest = false;

            #endregion

            #region "Summary"

            Summary.TimeItemStyle = TimeItemStyle.CenterLine;
            Summary.TopInset = 22;
            Summary.BottomInset = 22;
            Summary.FixedSize = 11;
            Summary.Color = Color.Black;
            Summary.GradientColor = Color.White;
            Summary.BrushKind = BrushKind.CenterGradient;
            Summary.AllowChangeRow = false;
            Summary.AllowMove = false;
            Summary.AllowResizeEast = false;
            Summary.AllowResizeWest = false;

            #endregion

            #region "Progress"
            Progress.TimeItemStyle = TimeItemStyle.FixedArea;
            Progress.BrushKind = BrushKind.Normal;
                Progress.FrameColor = Color.Black;
                Progress.GradientColor = Color.Black;
            Progress.TopInset = 40;
            Progress.BottomInset = 40;
            Progress.Color = Color.Black;
            Progress.AllowChangeRow = false;
            Progress.AllowMove = false;
            Progress.AllowResizeEast = false;
            Progress.AllowResizeWest = false;
            #endregion
        }

        /// <summary>
        /// Reading errors from MPXJ are not caught here and reach the caller. Errors during drawing
        /// are caught inside DrawGantt.
        /// </summary>
        public static void ShowGannt(string FileName, Project GanttProj)
        {
                     
            // MPXJ picks the reader from the file name.
            MSPreader = ProjectReaderUtility.getProjectReader(FileName);
           MSPprojectFile = MSPreader.read(FileName);
           SetGanttLineSpec();
           DrawGantt(GanttProj);
            
                    
        }

		private static void iterateTasks()
		{
		}

        #region "DrawGantt"

        /// <summary>
        /// Clears the grid and the link state, copies header data into Ganttproject, and then
        /// builds one business task and one grid row for each usable MPXJ task. Assignments and
        /// resources are gathered along the way.
        /// </summary>
        internal static void DrawGantt(Project Ganttproject)
        {
             try
            {
                gantt1.Grid.GridStructure.RootNodes.Clear();
                linkTable = new Dictionary<int, TimeItem>();
                AllLinks.Clear();
                DateTime dateWindowStart = DateTime.MinValue;
                DateTime dateWindowEnd = DateTime.MinValue;
                // java.util.Date counts years from 1900 and months from 0, hence the +1900 and +1;
                // getMonth 0 becomes month 1. The window runs from 00:00:01 on the start day to
                // 23:59:00 on the finish day.
                if (MSPprojectFile.getStartDate() != null)
                {
                    dateWindowStart = new DateTime(MSPprojectFile.getStartDate().getYear() + 1900, MSPprojectFile.getStartDate().getMonth() + 1, MSPprojectFile.getStartDate().getDate(), 0, 0, 1);
                    dateWindowEnd = new DateTime(MSPprojectFile.getFinishDate().getYear() + 1900, MSPprojectFile.getFinishDate().getMonth() + 1, MSPprojectFile.getFinishDate().getDate(), 23, 59, 0);
                    projectFinish = dateWindowEnd;
                    projectStart = dateWindowStart;
                    Ganttproject.ActiveProject.ProjectStart = projectStart;
                    Ganttproject.ActiveProject.ProjectFinish = projectFinish;
                    var prHeader = MSPprojectFile.getProjectHeader();
                    // A file with 480 minutes per day gives 480 / 60m = 8 daily working hours.
                    var minutesPrDay = prHeader.getMinutesPerDay().intValue();
                    Ganttproject.ActiveProject.DailyWorkinghours = minutesPrDay / 60m;
                    // Starts the visible scale five days before the project, so the first bars are
                    // not drawn at the very edge.
                    gantt1.DateScaler.StartTime = dateWindowStart.AddDays(-5);
                }
                List allTasks = MSPprojectFile.getAllTasks();
                Dictionary<int, GridNode> ProjectGrids = new Dictionary<int, GridNode>();
                
                Ganttproject.Tasks = new List<NTier.BusinessLogic.Task>();
                Ganttproject.Ressources = new List<NTier.BusinessLogic.user>();
                Ganttproject.Assignments = new List<NTier.BusinessLogic.Assignment>();
                Ganttproject.Timesheets = new List<NTier.BusinessLogic.Timesheet>();
                var assignmentCount = 0;
                decimal totalWorkHrs = 0;
                // ProjectRules is given the same list instances, so anything it adds to them
                // appears in Ganttproject too.
                ProjectRules.Timesheets = Ganttproject.Timesheets;
                ProjectRules.Tasks = Ganttproject.Tasks;
                ProjectRules.CurrentProject = Ganttproject.ActiveProject;

                // Tasks are processed in file order. The nesting below depends on this, because a
                // parent is the most recent row seen one level up.
                for (var i = 0; i < allTasks.toArray().Count(); i++)
                {
                    var tsk = (net.sf.mpxj.Task)allTasks.get(i);

                    var _start = tsk.getStart();

                    var OutLineLevel = 1;
                    
                    // A task with no start date gets no business task, no row, no bar and no
                    // links.
                    if (_start == null)
                        continue;

                    OutLineLevel = (tsk.getOutlineLevel()).intValue();
                    // Level 0 is skipped, so grid rows start at level 1.
                    if (OutLineLevel == 0) continue;

                    var newTask = new NTier.BusinessLogic.Task();
                    newTask.TaskName = tsk.getName();
                    // A null name becomes two spaces, never null.
                    if (newTask.TaskName == null) newTask.TaskName = "  ";
                    // The business dates keep only the day and always use 00:00:01. AddNode keeps
                    // the full time of day for the bars.
                    newTask.StartDate = new DateTime(tsk.getStart().getYear() + 1900, tsk.getStart().getMonth() + 1, tsk.getStart().getDate(), 0, 0, 1);
                    newTask.FinnishDate = new DateTime(tsk.getFinish().getYear() + 1900, tsk.getFinish().getMonth() + 1, tsk.getFinish().getDate(), 0, 0, 1);
                    newTask.MSPTaskEUID = (tsk.getUniqueID()).intValue();
                    newTask.OutLineLevel = OutLineLevel;
                    // The duration's numeric value is multiplied by 1440, the number of minutes in
                    // a day. A value of 2.5 gives 3600.
                    newTask.ActualWork = (decimal)tsk.getActualWork().getDuration() * 1440;
                    newTask.Work = (decimal)tsk.getWork().getDuration() * 1440;
                    newTask.RemainingWork = (decimal)tsk.getRemainingWork().getDuration() * 1440;
                    newTask.IsSummary = tsk.getSummary();
                    if (!newTask.IsSummary) totalWorkHrs += (decimal)tsk.getWork().getDuration();
                    newTask.IsMileStone = tsk.getMilestone();
                    newTask.IsActive = true;
                    newTask.Wbs  = tsk.getWBS();
                    Ganttproject.Tasks.Add(newTask);
                    //Resource
                    var assignments = tsk.getResourceAssignments();
                    var assCount = assignments.toArray().Count();
   
                    // assignmentCount runs across all tasks, so AssignmentLocalId is a 1-based
                    // number that is unique within this load.
                    for (var k = 0; k < assCount; k++)
                    {
                        assignmentCount++;
                        var assign = (net.sf.mpxj.ResourceAssignment)assignments.get(k);
                        var taskassign = new NTier.BusinessLogic.Assignment();
                        taskassign.MSPTaskUID = newTask.MSPTaskEUID;
                        taskassign.IsActive = true;
                        taskassign.StartDate = new DateTime(assign.getStart().getYear() + 1900, assign.getStart().getMonth() + 1, assign.getStart().getDate(), 0, 0, 1);
                        taskassign.FinnishDate = new DateTime(assign.getFinish().getYear() + 1900, assign.getFinish().getMonth() + 1, assign.getFinish().getDate(), 0, 0, 1);
                        taskassign.Units = assign.getUnits().intValue();
                        var rw = assign.getRemainingWork();
                        taskassign.RemainingWork = (decimal)rw.getDuration() * 1440;
                        taskassign.Work  = (decimal)assign.getWork().getDuration() * 1440;
                        taskassign.ActualWork  = (decimal)assign.getActualWork().getDuration() * 1440;
                        // The percentage is set only when Work is positive, which avoids dividing
                        // by zero. For example, 30 actual out of 120 gives 25.
                        if (taskassign.Work > 0) taskassign.WorkPercent = taskassign.ActualWork / taskassign.Work * 100;
                        var thisres = assign.getResource();
                        taskassign.ProjectClientId = thisres.getUniqueID().intValue();
                        taskassign.AssignmentLocalId   = assignmentCount;
                        // A resource is added only the first time its unique ID is seen. Later
                        // assignments refer to it only through ProjectClientId.
                        if (!Ganttproject.Ressources.Any(rs => rs.UserId   == (thisres.getUniqueID()).intValue()))
                        {
                            var resource = new NTier.BusinessLogic.user();
                            resource.Username = thisres.getInitials()==null ?"":thisres.getInitials();
                            resource.FirstName   = thisres.getName()==null ? "" : thisres .getName ();
                            resource.LastName = "";
                            resource.ProjectClientId = thisres.getUniqueID().intValue();
                            resource.UserId  = (thisres.getUniqueID()).intValue();
                            Ganttproject.Ressources.Add(resource);
                        }
                        // The timesheet update runs before the assignment is added to
                        // Ganttproject.Assignments.
                        ProjectRules.UpdateAssignmentTimeSheet(taskassign);
                        Ganttproject.Assignments.Add(taskassign);
                    }
                    GridNode gridProject;
                    // Level 1 rows go at the root. Deeper rows attach to the last row recorded at
                    // the level just above; if none exists yet, First throws and the catch below
                    // ends the load.
                    if (OutLineLevel == 1)
                    {
                       gridProject = gantt1.Grid.GridStructure.RootNodes.AddNode();
                    }
                    else
                    {

                        //previous level
                        var lastOutLineLevel = OutLineLevel - 1;

                        var parent = ProjectGrids.First(row => row.Key == lastOutLineLevel).Value;
                        gridProject = parent.SubNodes.AddNode();
                    }
                    if (_start != null)
                        AddNode(gridProject, tsk);

                    // Records this row as the current one at its level. An older entry at a deeper
                    // level is kept, but a later task at that depth replaces it.
                    if (ProjectGrids.Any(row => row.Key == OutLineLevel))
                        ProjectGrids[OutLineLevel] = gridProject;
                    else
                        ProjectGrids.Add(OutLineLevel, gridProject);
                  
                }
                // Runs only after all rows exist, so links to tasks that appear later in the file
                // can still be resolved.
                AddLinks();
                if (ProjectStart > DateTime.MinValue) gantt1.DateScaler.StartTime = ProjectStart.AddDays(-5);
                gantt1.Update();
                totalWorkHrs = 0;

            }
            catch (System.Exception e2)
            {
                MessageBox.Show("DRAWGANT"+ e2.Message);
            }
        }

        /// <summary>
        /// Fills one grid row from an MPXJ task, adds its bar, picks the styling by task kind,
        /// applies the filters and records the task's predecessor links. DrawGantt must have
        /// created linkTable first.
        /// </summary>
        static public void AddNode(GridNode gridProject, net.sf.mpxj.Task tsk)
        {

            // Unlike the business task, the bar keeps hours, minutes and seconds.
            var t_Start = new System.DateTime(tsk.getStart().getYear() + 1900, tsk.getStart().getMonth() + 1, tsk.getStart().getDate(), tsk.getStart().getHours(), tsk.getStart().getMinutes(), tsk.getStart().getSeconds());
            var t_End = new System.DateTime(tsk.getFinish().getYear() + 1900, tsk.getFinish().getMonth() + 1, tsk.getFinish().getDate(), tsk.getFinish().getHours(), tsk.getFinish().getMinutes(), tsk.getFinish().getSeconds());

            //add grid rows
            gridProject.GetCell(0).Content.Value = (tsk.getID()).intValue();
            // Cell map: 0 ID, 1 unique ID, 2 and 17 notes, 4 name, 5 duration, 6 start, 7 finish,
            // 8 actual work, 9 work, 10 remaining work, 11 percent complete, 12 predecessors, 13
            // resources, 14 WBS, 15 outline level, 16 milestone flag.
            gridProject.GetCell(0).Layout.MinHeight = 10;

            gridProject.GetCell(1).Content.Value = tsk.getUniqueID().intValue();
            gridProject.GetCell(1).Layout.MinHeight = 10;

            gridProject.GetCell(6).Content.Value = t_Start;
            gridProject.GetCell(6).Layout.MinHeight = 10;

            gridProject.GetCell(7).Content.Value = t_End;
            gridProject.GetCell(7).Layout.MinHeight = 10;

            var hrs = tsk.getWork().getDuration();

            // Rounds to two decimals and appends the localized hour text, so 7.456 is shown as
            // 7.46 followed by that text.
            gridProject.GetCell(9).Content.Value = System.Math.Round(hrs, 2).ToString() + Language.GetText("hour");
            gridProject.GetCell(9).Layout.MinHeight = 10;
            var rw = tsk.getRemainingWork().getDuration();
            gridProject.GetCell(10).Content.Value = System.Math.Round(rw, 2).ToString() + Language.GetText("hour");
            gridProject.GetCell(10).Layout.MinHeight = 10;
            var assign = tsk.getResourceAssignments();
            var resText = "";
            // Resource names are joined with no separator. For normal tasks this text also becomes
            // the bar label further down.
            for (var k = 0; k < assign.size(); k++)
            {
                var as_ = (net.sf.mpxj.ResourceAssignment)assign.get(k);
                var thisres =  as_.getResource();
                resText += thisres.getName();
            }
            gridProject.GetCell(13).Content.Value = resText;
            gridProject.GetCell(13).Layout.MinHeight = 10;

            var dur = tsk.getDuration().getDuration();
    
            // Summary rows always get the day label. Other rows get it only when the duration's
            // text form contains a "d", so "3.0d" is shown in days and "4.0h" in hours.
            if (tsk.getSummary())
                gridProject.GetCell(5).Content.Value = System.Math.Round(dur, 1).ToString() + Language.GetText("day");
            else
            {
                var drTxt = tsk.getDuration().toString();
                var what = "";
                if (drTxt.ToLower().Contains("d"))
                    what = Language.GetText("day");
                else
                    what = Language.GetText("hour");
                gridProject.GetCell(5).Content.Value = (System.Math.Round(dur, 1)).ToString() + what;
            }
            gridProject.GetCell(5).Layout.MinHeight = 10;
            var taskN = tsk.getName();
            if (taskN == null) taskN = "";
            gridProject.GetCell(4).Content.Value = taskN.Trim();
            gridProject.GetCell(15).Content.Value = (tsk.getOutlineLevel()).intValue();
            gridProject.GetCell(14).Content.Value = tsk.getWBS();
            var wp = tsk.getPercentageWorkComplete().doubleValue();
            // Math.Round on a double rounds halves to even, so 66.6 shows "67%" and 62.5 shows
            // "62%".
            gridProject.GetCell(11).Content.Value = System.Math.Round(wp) + "%";
            gridProject.GetCell(16).Content.Value = tsk.getMilestone();
            gridProject.GetCell(17).Content.Value = tsk.getNotes();
            gridProject.GetCell(2).Content.Value = tsk.getNotes();

            var awp = tsk.getActualWork().getDuration();
            gridProject.GetCell(8).Content.Value = System.Math.Round(awp, 2).ToString() + Language.GetText("hour");
            // Copies cell 8's layout to every cell. Most cells are given their own layouts at the
            // end, while cells 2, 3, 16 and 17 keep this one.
            gridProject.SetCellLayoutOnAll(gridProject.GetCell(8).Layout);
            // The main bar goes on the first layer and spans the task's full start and finish
            // times.
            GanttRow gr = GanttRow.FromGridNode(gridProject);
            TimeItem tItem = gr.Layers[0].AddNewTimeItem();
            tItem.Start = t_Start;
            tItem.Stop = t_End;

            //Grid Layout
            CellLayout cl = new CellLayout(),
            norm = new CellLayout(),
            title = new CellLayout();

            TimeItemText milestoneText = new TimeItemText();
            cl.MinHeight = 18;
            norm.MinHeight = 18;
            title.MinHeight = 18;

            cl.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            norm.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            title.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
            norm.HorzAlign = StringAlignment.Center;
            title.BackgroundColor = Color.Gray;
            title.BackgroundUse = true;

            // Summary rows get bold fonts and the summary bar. Milestones swap the resource label
            // for a day-month label, so day 5 of month 3 becomes "05-03".
            if (tsk.getSummary())

            {
                tItem.TimeItemLayout = Summary;
                title.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
                cl.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
                norm.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
                title.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
            }
            else if (tsk.getMilestone())
            {
                resText = (t_Start.Day < 10 ? "0" + t_Start.Day.ToString() : t_Start.Day.ToString()) + "-" + (t_Start.Month < 10 ? "0" + t_Start.Month.ToString() : t_Start.Month.ToString());
                tItem.TimeItemLayout = MileStones;
            }
            else
            {
                tItem.TimeItemLayout = NormalGantt;
                // The progress bar covers wp percent of the span, with days and hours scaled
                // separately and the minutes dropped. For example, 10 days 6 hours at 50% gives 5
                // days 3 hours, and 1 day at 50% gives 12 hours.
                if (wp > 0)
                {
                    // The progress bar sits on the same layer but is not put in linkTable, so
                    // links always attach to the main bar.
                    TimeItem progressItem = gr.Layers[0].AddNewTimeItem();
                    progressItem.TimeItemLayout = Progress;
                    var diff = t_End - t_Start;
                    var pDays = diff.Days * (wp / 100);
                    var pHours = diff.Hours * (wp / 100);
                    progressItem.Start = t_Start;
                    progressItem.Stop = t_Start.AddDays(pDays);
                    progressItem.Stop = progressItem.Stop.AddHours(pHours);

                }
            }

            // A label is added only when the text is not empty. It is drawn outside the bar, at
            // the far side.
            if (resText.Length > 0)
            {
                milestoneText.Text = resText;
                milestoneText.TimeItemTextLayout = new TimeItemTextLayout();
                milestoneText.TimeItemTextLayout.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
                milestoneText.TimeItemTextLayout.Color = Color.Black;
                milestoneText.TimeItemTextLayout.HorzAlign = System.Drawing.StringAlignment.Far;
                milestoneText.TimeItemTextLayout.VertAlign = System.Drawing.StringAlignment.Center;
                milestoneText.TimeItemTextLayout.OutsideText = true;
                tItem.TimeItemTexts.Add(milestoneText);
            }
            gridProject.GetCell(0).Layout = title;
            gridProject.GetCell(4).Layout = cl;
            gridProject.GetCell(8).Layout = norm;
            gridProject.GetCell(5).Layout = norm;
            gridProject.GetCell(15).Layout = norm;
            gridProject.GetCell(12).Layout = norm;
            gridProject.GetCell(10).Layout = norm;
            gridProject.GetCell(13).Layout = norm;
            gridProject.GetCell(7).Layout = norm;
            gridProject.GetCell(0).Layout = title;
            gridProject.GetCell(6).Layout = norm;
            gridProject.GetCell(14).Layout = norm;
            gridProject.GetCell(9).Layout = norm;
            gridProject.GetCell(11).Layout = norm;
            gridProject.GetCell(1).Layout = norm;
            // Summary rows are never hidden by the filters. Each ShowGrid test is combined with
            // AND, so any single failing filter hides the row.
            if (!tsk.getSummary())
            {
                
                gridProject.Visible = ProjectRules.ShowGrid(Filter.IcmbWork, Filter.Work, (decimal)hrs);
                gridProject.Visible = gridProject.Visible && ProjectRules.ShowGrid(Filter.IcmbRw, Filter.RemaingWork, (decimal)rw);
                gridProject.Visible = gridProject.Visible && ProjectRules.ShowGrid(Filter.IcmbWprocent, Filter.Workprocent, (decimal)wp);
                // Milestone filter 1 shows only milestones and 2 shows only non-milestones, as far
                // as the filters above let them. Any other positive value hides the row.
                var shown = gridProject.Visible;
                if (Filter.IcmbMilestone > 0) gridProject.Visible = false;
                if (!tsk.getMilestone() && Filter.IcmbMilestone == 2) gridProject.Visible  = shown;
                if (tsk.getMilestone() && Filter.IcmbMilestone == 1) gridProject.Visible =shown;
            }
          
            // Dictionary.Add throws on a unique ID that is already present, and that ends the
            // whole load through the catch in DrawGantt.
            var thisTaskId = (tsk.getUniqueID()).intValue();

            linkTable.Add(thisTaskId, tItem);
            // Each link is stored by unique ID for AddLinks. Cell 12 instead shows the
            // predecessors' display IDs joined by semicolons, for example "3;7".
            var linksPre = tsk.getPredecessors();
            var relationsId = "";
            if (linksPre !=null  )
            {
                for (int m = 0; m < linksPre.size(); m++)
                {
                    var link = new NTier.BusinessLogic.TaskLink();
                    link.SuccessorEUID = thisTaskId;
                    var pr = (net.sf.mpxj.Relation)linksPre.get(m);
                    link.PredecessorEUID = (pr.getTaskUniqueID()).intValue();
                    relationsId += (pr.getTask().getID()).intValue().ToString() + ";";
                    AllLinks.Add(link);
                }
            }
            if (relationsId.Length  > 0)
            {
                // Removes the trailing semicolon left by the loop above.
                if (relationsId.IndexOf(';') >= 0)
                   relationsId =  relationsId.Substring(0, relationsId.Length - 1);
                gridProject.GetCell(12).Content.Value = relationsId;
            }

                
        }
        #endregion

        /// <summary>
        /// Draws each collected link only when both tasks have bars; tasks skipped for a missing
        /// start date or level 0 have none. Every link runs from the predecessor bar to the
        /// successor bar in one style, whatever the relation type. An error shows its message, and
        /// links added before it are kept.
        /// </summary>
        public static void AddLinks()
		{
            try
            {
                foreach  (var link in AllLinks )
                {
                    if (linkTable.Any(lt => lt.Key == link.SuccessorEUID) && (linkTable.Any(lt => lt.Key == link.PredecessorEUID)))
                    {
                        TimeItem one = linkTable.First(lt => lt.Key == link.SuccessorEUID).Value;
                        TimeItem two = linkTable.First(lt => lt.Key == link.PredecessorEUID).Value;
                        var lin = gantt1.TimeItemLinks.AddLink(two, one);
                        lin.Color = System.Drawing.Color.Blue;
                        lin.Width = 1;
                        lin.TimeItemLinkStyle = TimeItemLinkStyle.RightStartLeftStop;
                    }
                }
              
            }
            catch (System.Exception e2)
            {
                MessageBox.Show(e2.Message);
            }
		}
	}
}
