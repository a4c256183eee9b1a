// Stands in for the MPXJ readers (net.sf.mpxj.reader). It reads only the Microsoft Project XML
// form of a plan (namespace http://schemas.microsoft.com/project), not binary .mpp files.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using java.lang;
using java.util;

namespace net.sf.mpxj.reader
{
    public static class ProjectReaderUtility
    {
        /// <summary>Returns the XML reader whatever the file name's extension.</summary>
        public static ProjectReader getProjectReader(string name) => new ProjectReader();
    }

    public class ProjectReader
    {
        double minutesPerDay;

        public ProjectFile read(string path)
        {
            XElement root;
            // A malformed file fails with a plain System.Exception here, unlike MPXJ's read, which
            // throws MPXJException.
            try { root = XDocument.Load(path).Root; }
            catch (XmlException e) { throw new System.Exception("Not a Microsoft Project XML file: " + path + " (" + e.Message + ")"); }
            if (root.Name.LocalName != "Project")
                throw new System.Exception("Not a Microsoft Project XML file: " + path + " (root element is " + root.Name.LocalName + ")");

            var file = new ProjectFile();
            file.startDate = ToDate(Text(root, "StartDate"));
            file.finishDate = ToDate(Text(root, "FinishDate"));
            var mpd = Text(root, "MinutesPerDay");
            minutesPerDay = mpd == null ? 480 : int.Parse(mpd, CultureInfo.InvariantCulture);
            file.header.minutesPerDay = new Integer((int)minutesPerDay);

            var tasks = new Dictionary<int, Task>();
            var links = new List<KeyValuePair<Task, int>>();
            foreach (var e in Items(root, "Tasks", "Task"))
            {
                var t = new Task
                {
                    uniqueID = ToInteger(Text(e, "UID")),
                    id = ToInteger(Text(e, "ID")),
                    name = Text(e, "Name"),
                    wbs = Text(e, "WBS"),
                    notes = Text(e, "Notes"),
                    outlineLevel = ToInteger(Text(e, "OutlineLevel")) ?? new Integer(0),
                    start = ToDate(Text(e, "Start")),
                    finish = ToDate(Text(e, "Finish")),
                    duration = ToDuration(Text(e, "Duration")),
                    work = ToWork(Text(e, "Work")),
                    actualWork = ToWork(Text(e, "ActualWork")),
                    remainingWork = ToWork(Text(e, "RemainingWork")),
                    summary = ToBool(Text(e, "Summary")),
                    milestone = ToBool(Text(e, "Milestone")),
                    percentWorkComplete = new Double(ToDouble(Text(e, "PercentWorkComplete"), 0)),
                };
                file.tasks.add(t);
                if (t.uniqueID != null) tasks[t.uniqueID.intValue()] = t;
                foreach (var l in e.Elements().Where(x => x.Name.LocalName == "PredecessorLink"))
                    links.Add(new KeyValuePair<Task, int>(t, int.Parse(Text(l, "PredecessorUID"), CultureInfo.InvariantCulture)));
            }
            // Links to a task not in the file are dropped.
            foreach (var l in links)
                if (tasks.TryGetValue(l.Value, out var pre)) l.Key.predecessors.add(new Relation(pre));

            var resources = new Dictionary<int, Resource>();
            foreach (var e in Items(root, "Resources", "Resource"))
            {
                var r = new Resource { uniqueID = ToInteger(Text(e, "UID")), name = Text(e, "Name"), initials = Text(e, "Initials") };
                if (r.uniqueID != null) resources[r.uniqueID.intValue()] = r;
            }

            // Assignments to no known task or resource (MS Project's "unassigned" entries) are dropped.
            foreach (var e in Items(root, "Assignments", "Assignment"))
            {
                var t = ToInteger(Text(e, "TaskUID"));
                var r = ToInteger(Text(e, "ResourceUID"));
                if (t == null || r == null || !tasks.TryGetValue(t.intValue(), out var task) || !resources.TryGetValue(r.intValue(), out var res)) continue;
                task.assignments.add(new ResourceAssignment
                {
                    resource = res,
                    start = ToDate(Text(e, "Start")),
                    finish = ToDate(Text(e, "Finish")),
                    units = new Double(ToDouble(Text(e, "Units"), 1) * 100),
                    work = ToWork(Text(e, "Work")),
                    actualWork = ToWork(Text(e, "ActualWork")),
                    remainingWork = ToWork(Text(e, "RemainingWork")),
                });
            }
            return file;
        }

        static IEnumerable<XElement> Items(XElement root, string group, string item) =>
            root.Elements().Where(g => g.Name.LocalName == group).SelectMany(g => g.Elements()).Where(x => x.Name.LocalName == item);

        static string Text(XElement e, string name) => e.Elements().FirstOrDefault(x => x.Name.LocalName == name)?.Value;

        static Integer ToInteger(string s) => s == null ? null : new Integer(int.Parse(s, CultureInfo.InvariantCulture));

        static double ToDouble(string s, double missing) => s == null ? missing : double.Parse(s, CultureInfo.InvariantCulture);

        static bool ToBool(string s) => s == "1" || s == "true";

        static Date ToDate(string s) => string.IsNullOrEmpty(s) ? null : new Date(System.DateTime.Parse(s, CultureInfo.InvariantCulture));

        // An ISO duration such as PT16H0M0S, in working days of the plan; a missing one is 0 days.
        Duration ToDuration(string s) => new Duration(s == null ? 0 : XmlConvert.ToTimeSpan(s).TotalMinutes / minutesPerDay, "d");

        // Work, as the file keeps it, in hours.
        static Duration ToWork(string s) => new Duration(s == null ? 0 : XmlConvert.ToTimeSpan(s).TotalHours, "h");
    }
}
