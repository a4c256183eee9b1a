/*
 * Checks the planner's core helpers by building their objects directly and asserting on the
 * results. The calendar test points the static Global.currProject at its own project, and the
 * plan-file test sets the static ShowMpp.Filter. Both therefore change process-wide state that is
 * shared by the tests in the Planner collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NTier.BusinessLogic;
using ObroBex;
using ObroBex.Help;
using PlexityHide.GTP;
using Xunit;

namespace Tests.Main;

// The rules the planner's jobs rest on: undo snapshots, the working-day calendar, the CSV helper,
// the timesheet's accept/reject pair, and the read-only view of a plan file.
[Collection("Planner")]
public class CoreTests
{
    [Fact]
    public void UndoRedo_moves_between_independent_snapshots_and_drops_redo_after_a_backup()
    {
        var undo = new UndoRedo();
        undo.ObjectContainer.CurrentProject.Name = "v0";
        undo.ObjectContainer.Tasks.Add(new Task { TaskName = "a" });
        undo.ObjectContainer.CurrentProject.Customerid = 7;
        undo.ObjectContainer.OrganCalDetails.Add(new OrganCalDetail { Active = true });
        undo.ObjectContainer.Workingunit = 2;
        // Init takes the first snapshot, and the project id is expected to be -1 afterwards.
        undo.Init(undo.ObjectContainer);
        Assert.Equal(-1, undo.ObjectContainer.CurrentProject.Projectid);
        // Three backups follow v0, so one Undo lands on v2.
        for (int i = 1; i <= 3; i++)
        {
            undo.ObjectContainer.CurrentProject.Name = "v" + i;
            undo.Backup();
        }
        undo.Undo();
        Assert.Equal("v2", undo.ObjectContainer.CurrentProject.Name);
        // The customer id and what is not serialised (calendars, working unit) come back as they were.
        Assert.Equal((7, 1, 2), (undo.ObjectContainer.CurrentProject.Customerid, undo.ObjectContainer.OrganCalDetails.Count, undo.ObjectContainer.Workingunit));
        // A change made to the live task list does not reach the snapshots: Undo followed by Redo
        // brings back "a".
        undo.ObjectContainer.Tasks[0].TaskName = "changed";
        undo.Undo();
        undo.Redo();
        Assert.Equal(("v2", "a"), (undo.ObjectContainer.CurrentProject.Name, undo.ObjectContainer.Tasks[0].TaskName));
        // Five Undo calls after four snapshots stop at v0.
        for (int i = 0; i < 5; i++)
            undo.Undo();
        Assert.Equal("v0", undo.ObjectContainer.CurrentProject.Name);
        // After Redo to v1, the backup of "w" drops the redo entries. Redo then stays on "w", and
        // a single Undo is expected to give v0 rather than v1.
        undo.Redo();
        undo.ObjectContainer.CurrentProject.Name = "w";
        undo.Backup();
        undo.Redo();
        Assert.Equal("w", undo.ObjectContainer.CurrentProject.Name);
        undo.Undo();
        Assert.Equal("v0", undo.ObjectContainer.CurrentProject.Name);
    }

    [Fact]
    public void Calendar_skips_weekends_and_organisation_holidays()
    {
        using var project = new ObroBex.Project();
        Global.currProject = project;
        // 2 March 2026 is a Monday.
        var monday = new DateTime(2026, 3, 2);
        // Only active entries count: the next Monday is a holiday, while the inactive entry leaves
        // Tuesday a working day.
        project.OrganCalendar = new List<OrganCalDetail> { new OrganCalDetail { Active = true, Date = monday.AddDays(7) }, new OrganCalDetail { Date = monday.AddDays(1) } };
        Assert.False(Calendar.isDateHolliday(monday.AddDays(1)));
        Assert.True(Calendar.isDateHolliday(monday.AddDays(5)));
        // Counting right from Saturday gives Saturday, Sunday and the Monday holiday, which makes
        // 3.
        Assert.Equal(3, Calendar.CountDaysOffFrom(monday.AddDays(5), Calendar.Direction.Right));
        Assert.Equal(0, Calendar.CountDaysOffFrom(monday, Calendar.Direction.Right));
        // A user's day off counts once, and a weekend is not counted again for the user.
        project.UserCalendar = new List<CalendarDetail> { new CalendarDetail { Active = true, Date = monday.AddDays(2), Username = "ann" } };
        // Ann's Wednesday off does not extend the run that starts on Saturday, so it stays 3.
        // Counted from that Wednesday, it gives 1.
        Assert.Equal((3, 1), (Calendar.CountDaysOffFrom(monday.AddDays(5), Calendar.Direction.Right, "ann"), Calendar.CountDaysOffFrom(monday.AddDays(2), Calendar.Direction.Right, "ann")));
        // From Monday to the end of the next Tuesday: five weekdays plus that Tuesday make 6,
        // since the weekend and the Monday holiday are skipped.
        Assert.Equal(6, Calendar.GetWorkingDays(Calendar.AddDate(false, monday.AddDays(8), true), monday));
        // With the first argument true, 15:00 is moved back to midnight.
        Assert.Equal(monday, Calendar.AddDate(true, monday.AddHours(15), true));
        Assert.Equal(monday.AddHours(23.99972), Calendar.AddDate(false, monday, true), TimeSpan.FromSeconds(1));
        // With the last argument false the result is 11:59:59, whereas with it true the result is
        // about 23:59:59.
        Assert.Equal(new DateTime(2026, 3, 2, 11, 59, 59), Calendar.AddDate(false, monday, false));
    }

    [Fact]
    public void ArrayListHelper_joins_and_splits_csv()
    {
        Assert.Equal("a;b", ArrayListHelper.ArrayListToCSVString(new ArrayList { "a", "b" }, ";"));
        Assert.Equal("", ArrayListHelper.ArrayListToCSVString(null, ";"));
        // Empty fields are kept, and an empty string gives one empty item.
        Assert.Equal(new object[] { "a", "", "b" }, ArrayListHelper.CSVStringToArrayList("a,,b", ',').ToArray());
        Assert.Equal(new object[] { "" }, ArrayListHelper.CSVStringToArrayList("", ',').ToArray());
    }

    [Fact]
    public void Timesheet_row_keeps_accept_and_reject_opposite()
    {
        var row = new WPFGridTimeshet();
        var raised = new List<string>();
        row.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
        row.AcceptedChangedRemainingWork = true;
        Assert.False(row.RejectChangedRemainingWork);
        row.RejectChangedRemainingWork = true;
        Assert.False(row.AcceptedChangedRemainingWork);
        Assert.Contains("AcceptedChangedRemainingWork", raised);
        Assert.Contains("RejectChangedRemainingWork", raised);
        // The copy constructor carries ActualWork over.
        Assert.Equal(2.5M, new WPFGridTimeshet(new WPFGridTimeshet { ActualWork = 2.5M }).ActualWork);
    }

    [Fact]
    public void A_plan_file_shows_its_tasks_nested_with_their_links()
    {
        // The sample plan file is read from the data folder next to the test assembly.
        using var project = new ObroBex.Project(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "data/sample.mpp"));
        var roots = project.Gantt.Grid.GridStructure.RootNodes;
        // Column 4 of each row holds the task name.
        Assert.Equal(new object[] { "Design", "Build", "Release" }, Enumerable.Range(0, 3).Select(i => roots[i].GetCell(4).Content.Value));
        Assert.Equal(new object[] { "Draft", "Review" }, Enumerable.Range(0, 2).Select(i => roots[0].SubNodes[i].GetCell(4).Content.Value));
        // The Build row is expected to hold "2;3" in column 12 and 40 in column 1, and two links
        // end at its bar.
        Assert.Equal(("2;3", (object)40), (roots[1].GetCell(12).Content.Value, roots[1].GetCell(1).Content.Value));
        Assert.Equal(43, roots.Count);
        var build = GanttRow.FromGridNode(roots[1]).Layers[0][0];
        Assert.Equal(2, project.Gantt.TimeItemLinks.GetLinksFromTarget(build).Count);
        // A plan file is opened read-only, and it holds five tasks: Design, Build, Release, Draft
        // and Review.
        Assert.True(project.IsreadOnly);
        Assert.Equal(5, project.Tasks.Count);

        // Work over 20 h and no milestones: Draft (16 h) stays hidden, Review (48 h) shows.
        ShowMpp.Filter = new Filters { IcmbWork = 2, Work = 20, IcmbMilestone = 2 };
        // DrawGantt applies the filter to the rows' visibility.
        ShowMpp.DrawGantt(project);
        Assert.Equal((false, true), (roots[0].SubNodes[0].Visible, roots[0].SubNodes[1].Visible));
    }
}
