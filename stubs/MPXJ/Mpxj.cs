// Stands in for the MPXJ project model (net.sf.mpxj): the plan, its tasks, resources,
// assignments, links and durations, as read by ProjectReader from MS Project XML.
using System.Globalization;
using java.lang;
using java.util;

namespace net.sf.mpxj
{
    /// <summary>A length of time in days (working days of the plan's MinutesPerDay).</summary>
    public class Duration
    {
        readonly double value;
        readonly string unit;
        internal Duration(double value, string unit) { this.value = value; this.unit = unit; }
        public double getDuration() => value;
        public string toString() => value.ToString("0.0###", CultureInfo.InvariantCulture) + unit;
        public override string ToString() => toString();
    }

    public class ProjectHeader
    {
        internal Integer minutesPerDay;
        public Integer getMinutesPerDay() => minutesPerDay;
    }

    public class ProjectFile
    {
        internal Date startDate, finishDate;
        internal readonly ProjectHeader header = new ProjectHeader();
        internal readonly List tasks = new List();
        public Date getStartDate() => startDate;
        public Date getFinishDate() => finishDate;
        public ProjectHeader getProjectHeader() => header;
        /// <summary>All tasks in file order, the level-0 project task included.</summary>
        public List getAllTasks() => tasks;
    }

    public class Task
    {
        internal Integer id, uniqueID, outlineLevel;
        internal string name, wbs, notes;
        internal Date start, finish;
        internal Duration duration, work, actualWork, remainingWork;
        internal bool summary, milestone;
        internal Number percentWorkComplete;
        internal readonly List assignments = new List(), predecessors = new List();
        public Integer getID() => id;
        public Integer getUniqueID() => uniqueID;
        public Integer getOutlineLevel() => outlineLevel;
        public string getName() => name;
        public string getWBS() => wbs;
        public string getNotes() => notes;
        public Date getStart() => start;
        public Date getFinish() => finish;
        public Duration getDuration() => duration;
        public Duration getWork() => work;
        public Duration getActualWork() => actualWork;
        public Duration getRemainingWork() => remainingWork;
        public bool getSummary() => summary;
        public bool getMilestone() => milestone;
        public Number getPercentageWorkComplete() => percentWorkComplete;
        public List getResourceAssignments() => assignments;
        /// <summary>Links to the tasks this one follows.</summary>
        public List getPredecessors() => predecessors;
    }

    public class Resource
    {
        internal Integer uniqueID;
        internal string name, initials;
        public Integer getUniqueID() => uniqueID;
        public string getName() => name;
        public string getInitials() => initials;
    }

    public class ResourceAssignment
    {
        internal Date start, finish;
        internal Number units;
        internal Duration work, actualWork, remainingWork;
        internal Resource resource;
        public Date getStart() => start;
        public Date getFinish() => finish;
        /// <summary>Units as a percentage: 1 in the file (one full resource) is 100.</summary>
        public Number getUnits() => units;
        public Duration getWork() => work;
        public Duration getActualWork() => actualWork;
        public Duration getRemainingWork() => remainingWork;
        public Resource getResource() => resource;
    }

    /// <summary>A predecessor link; getTask() is the predecessor.</summary>
    public class Relation
    {
        readonly Task task;
        internal Relation(Task task) { this.task = task; }
        public Task getTask() => task;
        public Integer getTaskUniqueID() => task.getUniqueID();
    }
}
