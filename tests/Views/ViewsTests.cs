/*
 * Tests the resource sheet, allocation chart, timesheet, health chart and critical path of a plan
 * built from a server payload. Server builds the payload, and WithPlan constructs the form from
 * it, shows it, lets queued messages run, runs the test body and closes the form. The form's
 * non-public controls and methods are reached through reflection by field and method name. A timer
 * closes every other form that opens, and the test fails if one did. Several views sit behind a
 * licence check, so their tests first show that the button does nothing and then call the code
 * behind the check directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Chart;
using C1.Win.C1FlexGrid;
using NTier.BusinessLogic;
using ObroBex;
using WCFAddIn;
using Xunit;
using Plan = ObroBex.Project;

namespace Tests.Views;

/// <summary>
/// The resource, allocation, timesheet and health views of a server plan: Ann Lee on Design and
/// Test, Bob Day (half time) on Build, 4-15 March 2024.
/// </summary>
public class ViewsTests
{
    static readonly DateTime Mon = new DateTime(2024, 3, 4);

    static wsTimeSheets Server()
    {
        // Each task runs from 8:00 on its first day to 17:00 on its last, with day offsets counted
        // from Mon.
        Func<int, string, int, int, NTier.BusinessLogic.Task> task = (id, name, from, to) => new NTier.BusinessLogic.Task
        { MSPTaskEUID = id, MSPTaskID = id, TaskName = name, IsActive = true, StartDate = Mon.AddDays(from).AddHours(8), FinnishDate = Mon.AddDays(to).AddHours(17), Work = 1440 };
        var tasks = new[] { task(1, "Design", 0, 2), task(2, "Build", 3, 8), task(3, "Test", 9, 11) };
        // Assignment uids equal their task's uid, so the load also passes where it still
        // looks tasks up by assignment uid (Project.cs, the server constructor).
        Func<int, int, int, Assignment> ass = (t, res, units) => new Assignment
        { MSPAssignmentUID = t, MSPTaskUID = t, ResourceId = res, Units = units, Work = 1440 * t, RemainingWork = 480 * t, WorkPercent = 25 * t, IsActive = true, StartDate = tasks[t - 1].StartDate, FinnishDate = tasks[t - 1].FinnishDate };
        return new wsTimeSheets
        {
            Project = new NTier.BusinessLogic.Project { Name = "Plan", ProjectStart = Mon, ProjectFinish = Mon.AddDays(11), DailyWorkinghours = 7.5M },
            Users = new[] { new user { UserId = 10, Username = "alee", FirstName = "Ann", LastName = "Lee" }, new user { UserId = 11, Username = "bday", FirstName = "Bob", LastName = "Day" } },
            Tasks = tasks,
            Assignments = new[] { ass(1, 10, 100), ass(2, 11, 50), ass(3, 10, 100) },
        };
    }

    /// <summary>
    /// Reads a non-public field by name and casts it to T. A wrong name or type throws, and the
    /// test fails.
    /// </summary>
    static T F<T>(Plan p, string name) => (T)typeof(Plan).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
    /// <summary>
    /// The series are read from the collection's non-public List field.
    /// </summary>
    static List<ChartDataSeries> Series(C1Chart c) => (List<ChartDataSeries>)typeof(ChartDataSeriesCollection)
        .GetField("List", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c.ChartGroups[0].ChartData.SeriesList);
    static void Call(Plan p, string name) => typeof(Plan).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p, null);

    /// <summary>Loads the plan, shows it and runs the body; every message box is closed and counted.</summary>
    static void WithPlan(Action<Plan> body)
    {
        var boxes = new List<string>();
        using (var timer = new Timer { Interval = 200 })
        {
            timer.Tick += (s, e) =>
            {
                // The plan form itself is left open. Every other form is recorded by its title and
                // closed.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is Plan)).ToList()) { boxes.Add(f.Text); f.Close(); }
            };
            timer.Start();
            Plan p = new Plan(Server());
            p.Show();
            // Lets the queued messages from showing the form run before the body reads its
            // controls.
            Application.DoEvents();
            body(p);
            p.Close();
        }
        Assert.Empty(boxes);
    }

    [Fact]
    public void Resource_sheet_has_subtotals_swaps_grouping_and_charts_allocation()
    {
        WithPlan(p =>
        {
            var sheet = F<C1FlexGrid>(p, "c1FlexResoursesheet");
            Func<int, object[]> row = r => Enumerable.Range(0, 10).Select(c => sheet[r, c]).ToArray();
            // The six rows are the header, Ann's subtotal with her two assignments, and Bob's
            // subtotal with his one.
            Assert.Equal(6, sheet.Rows.Count);
            // Ann's subtotal row above her two assignments, then Bob's.
            Assert.Equal(new object[] { null, "alee(Ann Lee)", null, null, null }, row(1).Take(5));
            // Columns 5 to 7 of a subtotal row are the sums of the rows below it.
            for (int c = 5; c <= 7; c++) Assert.Equal((decimal)sheet[2, c] + (decimal)sheet[3, c], sheet[1, c]);
            // Column 5 is work in days (1440 / 1440 = 1) and column 7 is remaining work as 480 /
            // 1440. These are followed by percent and units.
            Assert.Equal(new object[] { 2, "alee(Ann Lee)", "Design", p.Assignments[0].StartDate, p.Assignments[0].FinnishDate, p.Assignments[0].Work / 1440, 0M, 480M / 1440, 25M, 100 }, row(2));
            Assert.Equal(new object[] { "alee(Ann Lee)", "Test" }, row(3).Skip(1).Take(2));
            Assert.Equal(new object[] { "bday(Bob Day)", null, p.Assignments[1].Work / 1440 }, new[] { sheet[4, 1], sheet[4, 2], sheet[4, 5] });
            Assert.Equal("Build", sheet[5, 2]);

            // Grouping by task first makes a subtotal for each of the three tasks, so there are 7
            // rows, and the resource moves to column 2.
            F<CheckBox>(p, "TSTaskUser").Checked = true;
            Assert.Equal(7, sheet.Rows.Count);
            Assert.Equal(new object[] { "Design", "Design", "alee(Ann Lee)" }, new[] { sheet[1, 1], sheet[2, 1], sheet[2, 2] });

            var chart = F<C1Chart>(p, "Resallocgraf");
            var labels = chart.ChartArea.AxisX.ValueLabels;
            // 30 days from 4 March hold 22 working days; the weekend after 8 March is left out.
            Assert.Equal(22, labels.Count);
            // Label 5 is a week after the first, because each week adds five working-day labels.
            Assert.Equal(new[] { Mon.ToShortDateString(), Mon.AddDays(7).ToShortDateString() }, new[] { labels[0].Text, labels[5].Text });
            var series = Series(chart);
            Assert.Equal(new[] { "Ann Lee", "Bob Day" }, series.Select(s => s.Label));
            // Ann: Design 4-6 March and Test 13-15 March at 100; Bob: Build 7-12 March at 50.
            Assert.Equal(new object[] { 100.0, 100.0, 100.0, 0.0, 0.0, 0.0, 0.0, 100.0, 100.0, 100.0, 0.0 }, Enumerable.Range(0, 11).Select(i => series[0].Y[i]));
            Assert.Equal(new object[] { 0.0, 0.0, 0.0, 50.0, 50.0, 50.0, 50.0, 0.0 }, Enumerable.Range(0, 8).Select(i => series[1].Y[i]));
            // A period of 7 days holds five working days.
            F<NumericUpDown>(p, "allocperiod").Value = 7;
            Assert.Equal(5, labels.Count);
        });
    }

    [Fact]
    public void Timesheet_without_premium_does_nothing_and_behind_the_check_shows_the_chosen_resource()
    {
        WithPlan(p =>
        {
            var grid = F<C1FlexGrid>(p, "c1FlexTimesheet");
            var tasks = F<CheckedListBox>(p, "cmbTasksSheet");
            for (int i = 1; i < tasks.Items.Count; i++) tasks.SetItemChecked(i, true);
            // Without the licence, Refresh leaves only the header row.
            F<Button>(p, "btnRefreshTimesheet").PerformClick();
            Assert.Equal(1, grid.Rows.Count);

            p.Timesheets.Add(new Timesheet { StartDate = Mon, ResourceId = 10, Houers = 6 });
            Func<string[]> refresh = () =>
            {
                // The body of the Refresh button behind its licence check.
                var selected = F<List<NTier.BusinessLogic.Task>>(p, "selectedTasks");
                selected.Clear();
                selected.AddRange(tasks.CheckedItems.Cast<NTier.BusinessLogic.Task>());
                p.SetupTimesheetGrid();
                // Data rows start at row 3, below the year, day and weekday header rows. Column 1
                // is the task and column 2 is the resource.
                return Enumerable.Range(3, grid.Rows.Count - 3).Select(r => grid[r, 1] + "/" + grid[r, 2]).ToArray();
            };
            Assert.Equal(new[] { "Design/Ann Lee", "Test/Ann Lee" }, refresh());
            // Three fixed columns come before one column for each of the plan's twelve days.
            Assert.Equal(3 + 12, grid.Cols.Count);
            var fmt = Global.ApplicationDateFormat;
            Assert.Equal(new object[] { "2024", fmt.GetAbbreviatedMonthName(3) + " 4", fmt.GetAbbreviatedDayName(DayOfWeek.Monday) }, new[] { grid[0, 3], grid[1, 3], grid[2, 3] });
            // Column 3 + 5 is the first Saturday and is shaded. Column 3 + 4, the Friday, is not.
            Assert.Equal(System.Drawing.Color.Gainsboro, grid.Cols[3 + 5].StyleNew.BackColor);
            Assert.NotEqual(System.Drawing.Color.Gainsboro, grid.Cols[3 + 4].StyleNew.BackColor);
            // The 6 logged hours are kept as user data on Ann's first-day cell.
            Assert.Equal(6M, grid.GetUserData(3, 3));
            // Test (13-15 March) fills its own dates' columns.
            Assert.Equal((null, (object)0.0), (grid[4, 3], grid[4, 3 + 9]));

            // Index 1 selects Bob, so only his Build assignment is listed.
            F<ComboBox>(p, "cmbUsersSheet").SelectedIndex = 1;
            Assert.Equal(new[] { "Build/Bob Day" }, refresh());
            // Task before resource: every resource of the checked tasks.
            F<CheckBox>(p, "TSTaskUser").Checked = true;
            Assert.Equal(new[] { "Design/Ann Lee", "Build/Bob Day", "Test/Ann Lee" }, refresh());
            // Logged work lets every day pass FillHours' test: still one row an assignment, and a
            // one-day assignment shows too.
            p.Assignments[2].ActualWork = 2;
            // A second, one-day assignment for Ann on Build, on day 8.
            p.Assignments.Add(new Assignment { MSPTaskUID = 2, ResourceId = 10, Work = 1440, RemainingWork = 1440, ActualWork = 2, IsActive = true, StartDate = Mon.AddDays(8).AddHours(8), FinnishDate = Mon.AddDays(8).AddHours(17) });
            Assert.Equal(new[] { "Design/Ann Lee", "Build/Bob Day", "Test/Ann Lee", "Build/Ann Lee" }, refresh());
        });
    }

    [Fact]
    public void Health_without_premium_does_nothing_and_behind_the_check_draws_the_checked_task()
    {
        WithPlan(p =>
        {
            var chart = F<C1Chart>(p, "c1CharHealth");
            var tasks = F<CheckedListBox>(p, "cmbTasks");
            Assert.Equal(new[] { Language.GetText("wholeproject"), "Design", "Build", "Test" }, tasks.Items.Cast<NTier.BusinessLogic.Task>().Select(t => t.TaskName));
            tasks.SetItemChecked(0, true);
            tasks.SetItemChecked(2, true);
            F<CheckBox>(p, "cbkprojected").Checked = F<CheckBox>(p, "chbforecast").Checked = true;
            F<Button>(p, "btnUpdateHealth").PerformClick();
            // Without the licence, the Update button draws nothing.
            Assert.Empty(Series(chart));

            Call(p, "UpdateHealth");
            var labels = new[] { "actualremaining", "projectedremaing", "prognoseremaing" }.Select(k => Language.GetText(k) + "-");
            // Each checked item gets three series, labelled by kind and name. The "&" is stripped
            // from the project label.
            Assert.Equal(labels.Select(l => l + Language.GetText("Project").Replace("&", "")).Concat(labels.Select(l => l + "Build")), Series(chart).Select(s => s.Label));
            // The whole project sums the work of its active assignments.
            Assert.NotEqual(0.0, Series(chart)[0].Y[0]);
            // Build's first point (7 March) stands under its own date.
            var build = Series(chart)[3];
            // Takes the first point of the Build series that has an X value.
            var first = Enumerable.Range(0, build.PointData.Length).First(i => build.X[i] != null);
            Assert.Equal(Mon.AddDays(3).ToLongDateString(), chart.ChartArea.AxisX.ValueLabels[first].Text);

            var errors = F<ErrorProvider>(p, "errorProvider1");
            var interval = F<TextBox>(p, "dayinterval");
            var min = F<TextBox>(p, "txtminValue");
            interval.Text = "a week";
            Assert.Equal(Language.GetText("mustbenumeric"), errors.GetError(interval));
            interval.Text = "7";
            Assert.Equal("", errors.GetError(interval));
            min.Text = "-1";
            Assert.Equal(Language.GetText("mustbenumeric"), errors.GetError(min));

            var start = F<DateTimePicker>(p, "healtstart");
            var finish = F<DateTimePicker>(p, "healthfinish");
            // Dates outside the plan are held to its range: the start is clamped to Mon and the
            // finish to the plan's finish.
            start.Value = Mon.AddDays(-3);
            finish.Value = Mon.AddDays(30);
            Assert.Equal((Mon, Mon.AddDays(11)), (start.Value, finish.Value));
        });
    }

    [Fact]
    public void Critical_path_follows_the_predecessor_that_finishes_last()
    {
        WithPlan(p =>
        {
            // Without links, only the task that finishes last is on the path.
            Assert.Equal(new[] { "Test" }, p.CriticalPathList.Select(t => t.TaskName));
            p.TaskLinks.Add(new TaskLink { PredecessorEUID = 1, SuccessorEUID = 3 });
            p.TaskLinks.Add(new TaskLink { PredecessorEUID = 2, SuccessorEUID = 3 });
            p.TaskLinks.Add(new TaskLink { PredecessorEUID = 1, SuccessorEUID = 2 });
            // Adding links does not recalculate the path, so the calculation is called again.
            Call(p, "CalculateCriticalPathList");
            Assert.Equal(new[] { "Design", "Build", "Test" }, p.CriticalPathList.Select(t => t.TaskName));
        });
    }
}
