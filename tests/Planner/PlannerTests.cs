/*
 * Drives the ObroBex Project form and its PlexityHide Gantt as a user would, through its
 * non-public handlers reached by reflection, and also tests the static ProjectRules helpers
 * directly. Each test gets a new form that is registered in Global.currProject and shown. A
 * WinForms timer then answers every message box with Yes and records its text, and it fills in and
 * closes the TaskDetail dialog. Rows are found by the number in column 0 and bars by the row's
 * first time item, so helpers such as Edit, Select, Key and Drag act by row number. Dispose closes
 * the form and fails the test if any box was left unexpected, so tests clear boxes after they have
 * checked them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using NTier.BusinessLogic;
using ObroBex;
using PlexityHide.GTP;
using Xunit;
using Task = NTier.BusinessLogic.Task;
using Project = ObroBex.Project;

namespace Tests.Planner;

/// <summary>
/// The tests share static state (Global.currProject, ProjectRules.Tasks and TaskLinks,
/// ProjectObject.Filter, the saved settings), so the collection must not run in parallel.
/// </summary>
[CollectionDefinition("Planner", DisableParallelization = true)]
public class PlannerCollection
{
}

// Drives a new plan's Project form the way the Gantt stand-in does (cell edits, keys, row clicks,
// bar drags) and answers the questions it asks with Yes. The plan starts on Monday 3 June 2024.
[Collection("Planner")]
public class PlannerTests : IDisposable
{
    /// <summary>
    /// Used for every reflective lookup, so that both public and non-public instance members are
    /// found.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    static readonly DateTime Mon = new DateTime(2024, 6, 3);
    /// <summary>
    /// Not readonly, because the test that opens an .mpp file closes this form and replaces it.
    /// </summary>
    Project P = new Project();
    /// <summary>
    /// A WinForms timer fires from the message loop, and a modal box runs its own loop, so the tick
    /// still runs while a handler is blocked waiting for an answer.
    /// </summary>
    readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
    readonly List<string> boxes = new List<string>();

    public PlannerTests()
    {
        Global.currProject = P;
        P.ActiveProject.ProjectStart = Mon;
        P.Show();
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // The box's type is matched by its name and its text is read from a non-public
                    // field, and the text is recorded for the test's assertions.
                    boxes.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                    // Setting DialogResult on a modal form closes it, with Yes as the answer.
                    f.DialogResult = DialogResult.Yes;
                }
                else if (f is TaskDetail d)
                {
                    // The notes test expects exactly this text to reach the task and its grid
                    // cell.
                    d.Note = "Call supplier";
                    d.Close();
                }
        };
        timer.Start();
    }

    // No other message box (an error report) may have opened.
    public void Dispose()
    {
        timer.Dispose();
        P.Close();
        Assert.Empty(boxes);
    }

    /// <summary>
    /// D(n) is midnight n days after the start Monday. End(n) is the last second of day n, for
    /// example End(0) is 23:59:59 on that Monday, and this is how finish dates are expected to be
    /// stored.
    /// </summary>
    static DateTime D(int day) => Mon.AddDays(day);
    static DateTime End(int day) => D(day + 1).AddSeconds(-1);

    /// <summary>
    /// Invokes any instance method by name, whatever its visibility. A name with several overloads
    /// would make GetMethod throw.
    /// </summary>
    static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

    /// <summary>
    /// Looks the row up by the number in its first cell, not by its position, so that rows nested
    /// under a summary are found too.
    /// </summary>
    GridNode Row(int n) => Find(P.Gantt.Grid.GridStructure.RootNodes, n);
    static GridNode Find(GridNodes nodes, int n)
    {
        // Searches depth first: each node is checked, then its subtree, and the first match wins.
        // The result is null when no row carries the number.
        for (var i = 0; i < nodes.Count; i++)
            if (nodes[i].GetCell(0).Content.Value as int? == n) return nodes[i];
            else if (Find(nodes[i].SubNodes, n) is GridNode g) return g;
        return null;
    }

    /// <summary>
    /// A row's bar is the first time item on the first layer of its Gantt row.
    /// </summary>
    TimeItem Bar(int row) => GanttRow.FromGridNode(Row(row)).Layers[0][0];

    // What the grid does when an edit ends: store the value, raise OnAfterEditCell.
    void Edit(int row, int col, object value)
    {
        var cell = Row(row).GetCell(col);
        cell.Content.Value = value;
        // AfterEditEventArgs is built through a non-public constructor, then passed to the form's
        // handler together with the grid.
        Call(P, "GridControl_OnAfterEditCell", P.Gantt.Grid, Activator.CreateInstance(typeof(AfterEditEventArgs), Any, null, new object[] { cell }, null));
    }

    void Name(params string[] names)
    {
        // Column 4 holds the task name. Naming an empty row makes a task, so Name("A", "B") gives
        // two tasks in rows 1 and 2.
        for (var i = 0; i < names.Length; i++) Edit(i + 1, 4, names[i]);
    }

    // What a click on a row does: the row alone is selected and the selection change raised.
    void Select(int row)
    {
        P.Gantt.Grid.GridStructure.ClearSelections();
        Row(row).RowSelected = true;
        // The handler gets the row's name cell as sender, as it would after a real click.
        Call(P, "gantt1_OnGridCellSelectChanged", Row(row).GetCell(4), new CellSelectChangedEventArgs());
    }

    /// <summary>
    /// Keys go straight to the form's key-down handler, with the Gantt as sender.
    /// </summary>
    void Key(Keys keys) => Call(P, "gantt1_OnGridKeyDown", P.Gantt, new KeyEventArgs(keys));

    void Drag(int row, string mode, int days) =>
        Call(P.Gantt, "Dragged", Bar(row), Enum.Parse(typeof(Gantt).Assembly.GetType("PlexityHide.GTP.DragMode"), mode), days);

    [Fact]
    public void Typing_a_name_duration_start_and_finish_schedules_a_task()
    {
        // A culture whose month names are not English builds the form as well.
        var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        // Only the constructor runs under this culture. The culture is put back in finally, before
        // the rest of the test.
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar-SA");
        Project fresh;
        try { fresh = new Project(); }
        finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        Global.currProject = fresh;
        fresh.Show();
        // A new plan is expected to start today and to show 40 grid rows before any task exists.
        Assert.Equal((DateTime.Today, 40), (fresh.ActiveProject.ProjectStart, fresh.Gantt.Grid.GridStructure.RootNodes.Count));
        fresh.Close();
        Global.currProject = P;

        Name("Design");
        var t = P.Tasks.Single();
        // A named task starts as one day: from D(0) to End(0), 1440 minutes.
        Assert.Equal(("Design", D(0), End(0), 1440.0), (t.TaskName, t.StartDate, t.FinnishDate, t.Duration));
        Assert.Equal((1, 1, "Design"), (Row(1).GetCell(0).Content.Value, Row(1).GetCell(1).Content.Value, Row(1).GetCell(4).Content.Value));
        // A duration of "3" moves the finish to End(2), and Work becomes 3 × 7.5 × 1440 = 32400.
        Edit(1, 5, "3");
        Assert.Equal((End(2), (decimal?)(3 * 7.5m * 1440)), (t.FinnishDate, t.Work));
        // D(5) is a Saturday, so the start moves to Monday D(7), and the three days end at End(9).
        Edit(1, 6, D(5));
        Assert.Equal((D(7), End(9)), (t.StartDate, t.FinnishDate));
        // D(12) is a Saturday, so the finish falls back to Friday End(11). That leaves Monday to
        // Friday, 5 days.
        Edit(1, 7, D(12));
        Assert.Equal((End(11), 5 * 1440.0), (t.FinnishDate, t.Duration));
    }

    [Fact]
    public void Insert_delete_indent_outdent_cut_and_paste_rows()
    {
        Name("A", "B", "C", "D");
        Select(2);
        // Insert adds an empty task above row 2 with StartDate MinValue, and B moves down to row
        // 3.
        Key(Keys.Insert);
        Assert.Equal((5, DateTime.MinValue, "B"), (P.Tasks.Count, P.Tasks[1].StartDate, Row(3).GetCell(4).Content.Value));
        Edit(2, 4, "X");
        Edit(2, 5, "3");
        Select(3);
        Key(Keys.Delete);
        // After B is deleted the tasks are A, X, C, D, so index 2 is C. Logged work on C adds a
        // second question about actuals before it is deleted.
        P.Tasks[2].ActualWork = 60;
        Select(3);
        Key(Keys.Delete);
        Assert.Equal(new[] { "A", "X", "D" }, P.Tasks.Select(t => t.TaskName));
        // Each delete asks its own question, and C's deletion asks both questions in this order.
        Assert.Equal(new[] { "Delete B ?", "Delete C ?", Language.GetText("MSGTaskDeleteActualsExist") + " (C) ?" }, boxes);
        boxes.Clear();

        Select(2);
        // Shift+Alt+Right indents X under A. A becomes a summary that takes X's dates and work,
        // and X's WBS becomes "1.1".
        Key(Keys.Shift | Keys.Alt | Keys.Right);
        Task a = P.Tasks[0], x = P.Tasks[1];
        Assert.Equal((true, 2, a.ID, "1.1"), (a.IsSummary, x.OutLineLevel, x.ParentID, x.Wbs));
        Assert.Equal((x.StartDate, x.FinnishDate, x.Work), (a.StartDate, a.FinnishDate, a.Work));
        Assert.Same(Row(1), Row(2).ParentNode);
        Select(2);
        // Shift+Alt+Left undoes the indent: A stops being a summary and X goes back to level 1
        // with WBS "2".
        Key(Keys.Shift | Keys.Alt | Keys.Left);
        Assert.Equal((false, 1, "2"), (a.IsSummary, x.OutLineLevel, x.Wbs));

        Select(2);
        // Shift+Delete cuts X. No box may open here, because Dispose checks the boxes list.
        Key(Keys.Shift | Keys.Delete);
        Assert.Equal(new[] { "A", "D" }, P.Tasks.Select(t => t.TaskName));
        Select(1);
        // Shift+Insert on row 1 pastes X above A. The pasted task keeps its 3 days, and its unique
        // id is expected to be 5.
        Key(Keys.Shift | Keys.Insert);
        Assert.Equal(new[] { "X", "A", "D" }, P.Tasks.Select(t => t.TaskName));
        Assert.Equal((3 * 1440.0, 5), (P.Tasks[0].Duration, P.Tasks[0].MSPTaskEUID.Value));
        Assert.Equal("X", Row(1).GetCell(4).Content.Value);

        // A WBS found in a subtree is the answer, whatever siblings follow.
        var top = P.Gantt.Grid.GridStructure.RootNodes.AddNode();
        GridNode sub = top.SubNodes.AddNode(), found = sub.SubNodes.AddNode(), next = top.SubNodes.AddNode();
        foreach (var (n, wbs) in new[] { (top, "9"), (sub, "9.1"), (found, "9.1.1"), (next, "9.2") }) n.GetCell(14).Content.Value = wbs;
        // The match three levels down must be returned, and the search must not go on to the later
        // sibling "9.2".
        Assert.Same(found, Call(P, "FindMatch", top, "9.1.1"));
    }

    [Fact]
    public void Predecessors_link_push_refuse_circles_and_a_clicked_link_is_deleted()
    {
        Name("A", "B", "C");
        // Column 12 takes a predecessor's row number, which chains A to B to C.
        Edit(2, 12, "1");
        Edit(3, 12, "2");
        Task a = P.Tasks[0], b = P.Tasks[1], c = P.Tasks[2];
        // Each successor starts on the day after its predecessor, and A's bar has one outgoing
        // link.
        Assert.Equal((D(1), D(2), "1", 1), (b.StartDate, c.StartDate, Row(2).GetCell(12).Content.Value, Bar(1).LinkStartCount));
        // A now ends at End(2). B starts on Thursday D(4), and C, after B's one day, skips the
        // weekend to Monday D(7).
        Edit(1, 7, D(3));
        Assert.Equal((D(4), D(7)), (b.StartDate, c.StartDate));
        // With 5 days A ends on Friday, so B goes to Monday D(7) and C to D(8), and C's start cell
        // shows D(8).
        Edit(1, 5, "5");
        Assert.Equal((D(7), D(8), (object)D(8)), (b.StartDate, c.StartDate, Row(3).GetCell(6).Content.Value));
        // Shrinking A pulls the successors back again, so links hold a successor at its
        // predecessor's finish in both directions.
        Edit(1, 5, "1");
        Assert.Equal((D(1), D(2)), (b.StartDate, c.StartDate));
        // Making C a predecessor of A would close a circle. It is refused, the link count stays at
        // 2 and the cell is cleared.
        Edit(1, 12, "3");
        Assert.Equal(2, P.TaskLinks.Count);
        Assert.Equal("", Row(1).GetCell(12).Content.Value);
        // The clicked link is A's first outgoing link (A to B), and Delete then removes that link,
        // not a task.
        Call(P.Gantt, "RaiseLinkClick", Bar(1).LinkStart(0));
        Key(Keys.Delete);
        Assert.Equal((b.MSPTaskEUID, c.MSPTaskEUID), (P.TaskLinks.Single().PredecessorEUID, P.TaskLinks.Single().SuccessorEUID));
        Assert.Equal((0, ""), (Bar(1).LinkStartCount, Row(2).GetCell(12).Content.Value));
    }

    [Fact]
    public void Dragging_a_bar_or_its_ends_reschedules_the_task()
    {
        Name("A");
        Edit(1, 5, "3");
        var t = P.Tasks[0];
        // Moving by 2 days shifts D(0) to End(2) to D(2) to End(4).
        Drag(1, "Move", 2);
        Assert.Equal((D(2), End(4)), (t.StartDate, t.FinnishDate));
        // Three more days land on Saturday D(5), so the bar snaps to Monday D(7) and keeps its
        // three working days.
        Drag(1, "Move", 3);
        Assert.Equal((D(7), End(9)), (t.StartDate, t.FinnishDate));
        // Dragging the east end by 6 gives End(15). From D(7), the working days are the 7th to the
        // 11th plus the 14th and 15th, which is 7 days.
        Drag(1, "East", 6);
        Assert.Equal((End(15), 7 * 1440.0), (t.FinnishDate, t.Duration));
        // Dragging the west end by -3 from D(7) gives Friday D(4), which adds one working day, so
        // the duration is 8.
        Drag(1, "West", -3);
        Assert.Equal((D(4), End(15), 8 * 1440.0), (t.StartDate, t.FinnishDate, t.Duration));
    }

    [Fact]
    public void Undo_returns_to_the_state_before_the_last_change_and_redo_repeats_it()
    {
        Name("A");
        Edit(1, 5, "3");
        // Alt+Backspace undoes the duration edit, so the task and its duration cell go back to one
        // day.
        Key(Keys.Alt | Keys.Back);
        Assert.Equal((1440.0, "1 d"), (P.Tasks[0].Duration, Row(1).GetCell(5).Content.Value));
        P.Redo();
        Assert.Equal((3 * 1440.0, End(2)), (P.Tasks[0].Duration, P.Tasks[0].FinnishDate));
        Key(Keys.Alt | Keys.Back);
        // Two undos remove the duration change and then the naming, which leaves no task and an
        // empty name cell.
        Key(Keys.Alt | Keys.Back);
        Assert.Empty(P.Tasks);
        Assert.Null(Row(1).GetCell(4).Content.Value);

        // A delete from the context menu is one step of its own.
        Name("A", "T");
        Select(2);
        // The context-menu delete asks its question once and is one undo step. Undoing the rename
        // comes first, and the next undo brings T back.
        Call(P, "toolStripMenuItem1_Click", null, EventArgs.Empty);
        Edit(1, 4, "B");
        Key(Keys.Alt | Keys.Back);
        Assert.Equal(new[] { "A" }, P.Tasks.Select(t => t.TaskName));
        Key(Keys.Alt | Keys.Back);
        Assert.Equal(new[] { "A", "T" }, P.Tasks.Select(t => t.TaskName));
        Assert.Equal(new[] { "Delete T ?" }, boxes);
        boxes.Clear();
    }

    [Fact]
    public void Notes_dialog_keeps_its_text_and_the_column_chooser_saves_ColShows()
    {
        Name("A");
        // The click at these coordinates opens the TaskDetail dialog, which the timer fills with
        // the note and closes.
        P.GantGridClicked(new MouseEventArgs(MouseButtons.Left, 1, 40, 25, 0));
        Assert.Equal(("Call supplier", "Call supplier"), (P.Tasks[0].Note, Row(1).GetCell(17).Content.Value));

        var chooser = (CheckedListBox)P.GetType().GetField("ViewColumns", Any).GetValue(P);
        var settings = ObroBex.Properties.Settings.Default;
        try
        {
            // Unchecking item 8 clears position 9 of ColShows and hides grid column 9.
            chooser.SetItemChecked(8, false);
            Call(P, "btnShow_Click_1", null, EventArgs.Empty);
            Assert.Equal(("101111111001100010", true), (settings.ColShows, P.Gantt.Grid.Columns[9].Hide));
        }
        finally
        {
            // ColShows is saved to disk, so its value is put back and saved even if the assertion
            // fails.
            settings.ColShows = "101111111101100010";
            settings.Save();
        }

        // A first save under a fresh home keeps the service address for the next start (a domain
        // of its own, as Mono keeps the settings' folder for the life of one).
        string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        // Sends the user data folder to an empty temporary folder, so that the settings are saved
        // under a fresh home.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
        try
        {
            Func<CrossAppDomainDelegate, string> start = body =>
            {
                // A new AppDomain based in the application's folder loads the settings anew. This
                // is how the second start can only see what the first start saved.
                var domain = AppDomain.CreateDomain("start", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(Project).Assembly.Location) });
                domain.DoCallBack(body);
                // The body hands its result back through the domain's data, and the domain is then
                // unloaded.
                var url = (string)domain.GetData("url");
                AppDomain.Unload(domain);
                return url;
            };
            start(() =>
            {
                ObroBex.Properties.Settings.Default.ColShows = "101111111001100010";
                ObroBex.Properties.Settings.Default.Save();
            });
            // The second start must still read the default service address, and the first save
            // must have created the home folder.
            Assert.Equal(("http://127.0.0.1:8731/", true), (start(() => AppDomain.CurrentDomain.SetData("url", ObroBex.Properties.Settings.Default.ProjectWebserviceUrl)), Directory.Exists(home)));
        }
        finally
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            // The environment variable is restored and the temporary home deleted, so later tests
            // use the usual settings folder.
            if (Directory.Exists(home)) Directory.Delete(home, true);
        }
    }

    [Fact]
    public void Predecessors_grid_lists_the_link_and_offers_the_other_tasks()
    {
        Name("A", "B", "C");
        Edit(2, 12, "1");
        // C becomes 3 days long, ending at End(2), so a link from C pushes B to D(3).
        Edit(3, 5, "3");
        Call(P, "gantt1_OnGridMouseDown", P.Gantt, new MouseEventArgs(MouseButtons.Left, 1, 200, 45, 0));
        var grid = (C1FlexGrid)P.GetType().GetField("PredessorFlex", Any).GetValue(P);
        // For B, the grid shows one row with its predecessor link, and the combo offers only C,
        // the task not yet linked.
        Assert.Equal((2, (object)2, "B", (object)1), (grid.Rows.Count, grid[1, 0], grid[1, 1], grid[1, 2]));
        Assert.Equal("3: C|", grid.Cols[1].ComboList);

        // Picking "3: C" makes C a predecessor of B, the current task.
        grid[1, 1] = "3: C";
        ((RowColEventHandler)typeof(C1FlexGrid).GetField("AfterEdit", Any).GetValue(grid))(grid, new RowColEventArgs(1, 1));
        Assert.Equal(new[] { 1, 3 }, P.TaskLinks.Where(l => l.SuccessorEUID == 2).Select(l => l.PredecessorEUID.Value));
        // B now waits for C and starts at D(3). The cell lists "1;3", and the combo is left with
        // nothing to offer.
        Assert.Equal((D(3), 1, "1;3", "B", ""), (P.Tasks[1].StartDate, Bar(3).LinkStartCount, Row(2).GetCell(12).Content.Value, grid[1, 1], grid.Cols[1].ComboList));
    }

    [Fact]
    public void A_plan_opened_from_an_mpp_file_cannot_be_edited()
    {
        // The blank form is closed before it is replaced, so only one plan form is open at a time.
        P.Close();
        P = new Project(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "data/sample.mpp"));
        Global.currProject = P;
        P.Show();
        var name = Row(1).GetCell(4).Content.Value;
        // A plan opened from an .mpp file is read-only, and so is every grid column.
        Assert.True(P.IsreadOnly && P.Gantt.Grid.Columns.Cast<GridColumn>().All(c => c.ReadOnly));
        Edit(1, 4, "Renamed");
        Select(1);
        Key(Keys.Insert);
        Key(Keys.Shift | Keys.Alt | Keys.Right);
        Drag(1, "West", -3);
        Drag(1, "East", 2);
        // None of the edits, inserts, indents or drags changed anything: there are still 5 tasks,
        // and the first task's name and start are as loaded.
        Assert.Equal((5, name, new DateTime(2024, 3, 4, 0, 0, 1)), (P.Tasks.Count, P.Tasks[0].TaskName, P.Tasks[0].StartDate));
    }

    [Fact]
    public void Automated_test_reports_a_task_missing_from_the_grid()
    {
        Name("A");
        // The task is added only to the list and never drawn, so the grid has no row for it.
        P.Tasks.Add(new Task { MSPTaskID = 99, TaskName = "Lost", StartDate = D(0) });
        // 41 rows: the task's and the spare ones.
        Assert.Equal("T=2<>G41ID:99 TUID: GUID:MISSING\nLost\n" + new string('-', 94) + "\n\n", AutomatedTest.Test(P.Tasks, P.Gantt));
    }

    void Use(params Task[] tasks)
    {
        // The rule methods read these static lists, so each rules test sets them up fresh.
        ProjectRules.Tasks = tasks.ToList();
        ProjectRules.TaskLinks = new List<TaskLink>();
    }

    static void Validate(Task t, DateTime start, Calendar.Direction dir) =>
        ProjectRules.ValidateTask(t, start, dir, Global.TaskConstraintType.As_Soon_As_Possible);

    [Fact]
    public void Rules_snap_dates_past_weekends_and_holidays()
    {
        // Day 7, a Monday, is made an active holiday in the organisation calendar.
        P.OrganCalendar.Add(new OrganCalDetail { Active = true, Date = D(7) });
        var t = new Task { Duration = 2 * 1440 };
        Use(t);
        // From Saturday D(5) going right, the holiday Monday is skipped too, so the two days are
        // Tuesday and Wednesday, D(8) to End(9).
        Validate(t, D(5), Calendar.Direction.Right);
        Assert.Equal((D(8), End(9)), (t.StartDate, t.FinnishDate));
        // From Sunday going left, the start falls back to Friday D(4), and the two working days
        // are Friday and Tuesday, around the holiday.
        Validate(t, D(6).AddHours(9), Calendar.Direction.Left);
        Assert.Equal((D(4), End(8)), (t.StartDate, t.FinnishDate));
        // Finish comes first, then start. Wednesday to Tuesday holds Wednesday, Thursday, Friday
        // and Tuesday, which is 4 days.
        Assert.Equal(4 * 1440, ProjectRules.CalcDuration(End(8), D(2)));
    }

    [Fact]
    public void Rules_roll_a_summary_up_over_its_children()
    {
        var s = new Task { ID = 10 };
        var c1 = new Task { ID = 11, ParentID = 10, StartDate = D(1), FinnishDate = End(2), Work = 2 * 1440, ActualWork = 1440 };
        var c2 = new Task { ID = 12, ParentID = 10, StartDate = D(3), FinnishDate = End(7), Work = 3 * 1440, RemainingWork = 1440 };
        // The fourth child has no dates or work, and the roll-up must still work with it there.
        Use(s, c1, c2, new Task { ParentID = 10 });
        ProjectRules.CalcSummary(c2);
        // The summary spans D(1) to End(7), which holds Tuesday to Friday plus Monday, 5 days.
        Assert.Equal((true, D(1), End(7), 5 * 1440.0), (s.IsSummary, s.StartDate, s.FinnishDate, s.Duration));
        // Work is the sum of 2 and 3 days. Actual and remaining come from the one child that has
        // each. WorkPercent is 1440 of 7200, which is 20.
        Assert.Equal(((decimal?)5 * 1440, (decimal?)1440, 1440m, 20m), (s.Work, s.ActualWork, s.RemainingWork, s.WorkPercent));
    }

    [Fact]
    public void Rules_push_linked_successors_and_refuse_circles()
    {
        Task a = new Task { MSPTaskEUID = 1, Duration = 1440 }, b = new Task { MSPTaskEUID = 2, Duration = 1440 }, c = new Task { MSPTaskEUID = 3, Duration = 2880 };
        Use(a, b, c);
        ProjectRules.TaskLinks.Add(new TaskLink { PredecessorEUID = 1, SuccessorEUID = 2 });
        ProjectRules.TaskLinks.Add(new TaskLink { PredecessorEUID = 2, SuccessorEUID = 3 });
        foreach (var t in new[] { a, b, c }) Validate(t, D(0), Calendar.Direction.Right);
        // Validating in chain order puts each successor on the day after its predecessor.
        Assert.Equal((D(0), D(1), D(2)), (a.StartDate, b.StartDate, c.StartDate));
        Validate(a, D(3), Calendar.Direction.Right);
        // Moving A to D(3) pushes B to D(4). C would land on Saturday, so it goes to Monday D(7)
        // and its two days end at End(8).
        Assert.Equal((D(3), D(4), D(7), End(8)), (a.StartDate, b.StartDate, c.StartDate, c.FinnishDate));
        Validate(b, D(0), Calendar.Direction.Left);
        // Moving B left is refused, because its predecessor A still holds it at D(4).
        Assert.Equal(D(4), b.StartDate);
        var links = ProjectRules.TaskLinks;
        // These are the expected answers for pairs in the chain A to B to C, including a task
        // paired with itself.
        Assert.Equal((true, true, true, false), (ProjectRules.CheckNextLinkPredecessors(links, a, c), ProjectRules.CheckNextLinkPredecessors(links, b, a),
            ProjectRules.CheckNextLinkPredecessors(links, a, a), ProjectRules.CheckNextLinkPredecessors(links, c, a)));
    }

    [Fact]
    public void Filter_operators_compare_the_value_with_the_filter_and_hide_rows()
    {
        // With a value below the filter, operators 0, 2 and 4 pass. With equal values, operators
        // 0, 1, 4 and 5 pass.
        Assert.Equal(new[] { true, false, true, false, true, false }, Enumerable.Range(0, 6).Select(op => ProjectRules.ShowGrid(op, 5, 7)));
        Assert.Equal(new[] { true, true, false, false, true, true }, Enumerable.Range(0, 6).Select(op => ProjectRules.ShowGrid(op, 5, 5)));
        Name("A", "B");
        Edit(2, 5, "3");
        // The filter is static. DrawGantt applies it and sets each row's visibility.
        ProjectObject.Filter = new Filters { IcmbWork = 2, Work = 10 };
        ProjectObject.DrawGantt();
        Assert.Equal((false, true), (Row(1).Visible, Row(2).Visible));
    }
}
