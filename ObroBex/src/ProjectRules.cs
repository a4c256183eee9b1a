using System;
using System.Collections.Generic;
using System.Linq;
using NTier.BusinessLogic;

namespace ObroBex
{
    /// <summary>
    /// The scheduling rules. They work on shared lists that the Project form (or ShowMpp) hands
    /// over before calling them. Durations are minutes (1440 a day); a task starts at 00:00 of a
    /// working day and finishes at 23:59:59 of its last working day; weekends and organisation
    /// holidays are skipped through Calendar. A link makes its successor start no earlier than the
    /// working day after its predecessor finishes.
    /// </summary>
    static class ProjectRules
    {
        internal enum ChangedBy { Task }

        internal static List<Task> Tasks { get; set; }
        internal static List<Assignment> Assignments { get; set; }
        internal static List<TaskLink> TaskLinks { get; set; }
        internal static List<Timesheet> Timesheets { get; set; }
        internal static NTier.BusinessLogic.Project CurrentProject { get; set; }
        internal static List<CalendarDetail> UserCalendarDates { get; set; }

        /// <summary>
        /// Puts the task's start on a working day, moving in the given direction, but never before
        /// its predecessors allow; the finish follows from the duration and the successors that now
        /// start too early are pushed along. The constraint type is taken as given: no constraint
        /// date is kept, so it changes nothing.
        /// </summary>
        internal static void ValidateTask(Task tsk, DateTime start, Calendar.Direction direction, Global.TaskConstraintType constraint)
        {
            start = Calendar.AddDate(true, start, true);
            DateTime earliest = EarliestStart(tsk);
            if (start < earliest) { start = earliest; direction = Calendar.Direction.Right; }
            while (Calendar.isDateHolliday(start)) start = start.AddDays(direction == Calendar.Direction.Right ? 1 : -1);
            if (start < earliest) start = Calendar.AddDate(true, CalcFinishDate(earliest, 1), true);
            tsk.StartDate = start;
            tsk.FinnishDate = CalcFinishDate(start, tsk.Duration / 1440);
            foreach (TaskLink link in TaskLinks.Where(l => l.PredecessorEUID == tsk.MSPTaskEUID).ToList())
            {
                Task next = Tasks.FirstOrDefault(t => t.MSPTaskEUID == link.SuccessorEUID);
                if (next != null && next.StartDate != DateTime.MinValue && next.StartDate < EarliestStart(next))
                    ValidateTask(next, next.StartDate, Calendar.Direction.Right, constraint);
            }
        }

        /// <summary>The working day after the latest finish of the task's predecessors (MinValue without).</summary>
        static DateTime EarliestStart(Task tsk)
        {
            DateTime earliest = DateTime.MinValue;
            foreach (TaskLink link in TaskLinks.Where(l => l.SuccessorEUID == tsk.MSPTaskEUID))
            {
                Task pred = Tasks.FirstOrDefault(t => t.MSPTaskEUID == link.PredecessorEUID);
                if (pred != null && pred.StartDate != DateTime.MinValue && pred.FinnishDate.Date.AddDays(1) > earliest)
                    earliest = pred.FinnishDate.Date.AddDays(1);
            }
            return earliest;
        }

        /// <summary>
        /// Rolls a change up the task's summary tasks: each spans its scheduled children and sums
        /// their work.
        /// </summary>
        internal static void CalcSummary(Task child)
        {
            if (child.ParentID == 0) return;
            Task summary = Tasks.FirstOrDefault(t => t.ID == child.ParentID && t != child);
            if (summary == null) return;
            var kids = Tasks.Where(t => t.ParentID == summary.ID && t != summary && t.StartDate != DateTime.MinValue).ToList();
            summary.IsSummary = true;
            if (kids.Count > 0)
            {
                summary.StartDate = kids.Min(t => t.StartDate);
                summary.FinnishDate = kids.Max(t => t.FinnishDate);
                summary.Duration = CalcDuration(summary.FinnishDate, summary.StartDate);
            }
            summary.Work = kids.Sum(t => t.Work ?? 0);
            summary.ActualWork = kids.Sum(t => t.ActualWork ?? 0);
            summary.RemainingWork = kids.Sum(t => t.RemainingWork);
            summary.WorkPercent = summary.Work > 0 ? Math.Round(summary.ActualWork.Value / summary.Work.Value * 100) : 0;
            CalcSummary(summary);
        }

        /// <summary>
        /// New work, in hours, of the task last changed in the Gantt (ProjectObject.Task): the
        /// remaining work and the percent follow and the summaries above it are rolled up.
        /// </summary>
        internal static void UpdateWorkChanged(decimal hours, ChangedBy changedBy)
        {
            Task tsk = ProjectObject.Task;
            if (tsk == null) return;
            tsk.Work = hours * 1440;
            tsk.RemainingWork = Math.Max(0, tsk.Work.Value - (tsk.ActualWork ?? 0));
            tsk.WorkPercent = tsk.Work > 0 ? Math.Round((tsk.ActualWork ?? 0) / tsk.Work.Value * 100) : 0;
            CalcSummary(tsk);
        }

        /// <summary>Working days from start to finish, both days counted, in minutes.</summary>
        internal static int CalcDuration(DateTime finish, DateTime start)
        {
            return Calendar.GetWorkingDays(finish, start) * 1440;
        }

        /// <summary>
        /// The end (23:59:59) of the last of the given number of working days from start, a part
        /// day counting whole; no days gives the start itself (a milestone).
        /// </summary>
        internal static DateTime CalcFinishDate(DateTime start, double remaining)
        {
            if (remaining <= 0) return start;
            DateTime day = start.Date;
            for (int left = (int)Math.Ceiling(remaining); ; day = day.AddDays(1))
                if (!Calendar.isDateHolliday(day) && --left == 0) break;
            return Calendar.AddDate(false, day, true);
        }

        /// <summary>
        /// Days off in the user calendars that fall on otherwise working days within the given
        /// working days from a date, for the resources of the assignments (resourceId 0: all of
        /// them, otherwise that one).
        /// </summary>
        internal static int getUserHolidaysCount(List<Assignment> assignments, DateTime from, double days, int resourceId)
        {
            if (UserCalendarDates == null) return 0;
            DateTime to = CalcFinishDate(from, days);
            var names = Global.currProject.Ressources
                .Where(u => assignments.Any(a => a.ResourceId == u.UserId && (resourceId == 0 || a.ResourceId == resourceId)))
                .Select(u => u.Username).ToList();
            return UserCalendarDates.Where(c => c.Active && c.Date.Date >= from.Date && c.Date <= to && names.Contains(c.Username) && !Calendar.isDateHolliday(c.Date))
                .Select(c => c.Date.Date).Distinct().Count();
        }

        /// <summary>
        /// True when the candidate may not become a predecessor of the current task: there is no
        /// current task, it is the task itself or a summary, it already is its predecessor, or it
        /// follows the task through links (the new link would close a circle).
        /// </summary>
        internal static bool CheckNextLinkPredecessors(List<TaskLink> links, Task current, Task candidate)
        {
            if (current == null || candidate == current || candidate.IsSummary) return true;
            if (links.Any(l => l.SuccessorEUID == current.MSPTaskEUID && l.PredecessorEUID == candidate.MSPTaskEUID)) return true;
            var seen = new List<int?>();
            var next = new Stack<int?>(new[] { current.MSPTaskEUID });
            while (next.Count > 0)
            {
                int? euid = next.Pop();
                if (euid == candidate.MSPTaskEUID) return true;
                if (seen.Contains(euid)) continue;
                seen.Add(euid);
                foreach (TaskLink l in links.Where(l => l.PredecessorEUID == euid)) next.Push(l.SuccessorEUID);
            }
            return false;
        }

        /// <summary>
        /// Whether a row passes one filter. Operators as the filter strip lists them: 0 no filter,
        /// 1 '=', 2 '>', 3 '<', and 4 '>=', 5 '<=' (not offered by the strip); the value is
        /// compared with the filter's.
        /// </summary>
        internal static bool ShowGrid(int op, decimal filter, decimal value)
        {
            switch (op)
            {
                case 1: return value == filter;
                case 2: return value > filter;
                case 3: return value < filter;
                case 4: return value >= filter;
                case 5: return value <= filter;
                default: return true;
            }
        }

        /// <summary>
        /// Books an imported assignment's actual work (minutes per hour of work, as the import
        /// stores it) as timesheet days from its start, a working day's hours at a time.
        /// </summary>
        internal static void UpdateAssignmentTimeSheet(Assignment assignment)
        {
            decimal hours = assignment.ActualWork / 1440;
            decimal perDay = CurrentProject.DailyWorkinghours > 0 ? CurrentProject.DailyWorkinghours : 8;
            for (DateTime day = assignment.StartDate.Date; hours > 0; day = day.AddDays(1))
            {
                if (Calendar.isDateHolliday(day)) continue;
                decimal booked = Math.Min(hours, perDay);
                Timesheets.Add(new Timesheet { StartDate = day, ResourceId = assignment.ResourceId, Houers = booked, AssignmentId = assignment.AssignmentLocalId });
                hours -= booked;
            }
        }
    }
}
