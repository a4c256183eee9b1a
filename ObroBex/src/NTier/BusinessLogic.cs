/*
 * Defines the records that plans exchange with the server and with XML text through
 * SerializeHelper. They hold data only, with public get/set properties that XmlSerializer reads
 * and writes; the one computed value is Timesheet's minute view of its hours. Tasks are joined to
 * links and assignments through their MSP ids rather than through references.
 */
using System;
using System.Xml.Serialization;

namespace NTier.BusinessLogic
{
    /// <summary>
    /// A plan task. Durations and work are minutes, except where a loader divides them into days.
    /// </summary>
    [Serializable]
    public class Task
    {
        /// <summary>
        /// TaskLink ends and Assignment.MSPTaskUID match this value, so two tasks sharing it cannot
        /// be told apart by links or assignments.
        /// </summary>
        public int? MSPTaskEUID { get; set; }
        public int? MSPTaskID { get; set; }
        public int ID { get; set; }
        public int ParentID { get; set; }
        public int UID { get; set; }
        public int TSortOrder { get; set; }
        public int TaskId { get; set; }
        public int ProjectClientId { get; set; }
        public string TaskName { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// XmlSerializer takes element names from property names, so renaming FinnishDate, Houers
        /// or AssignemntId changes the XML and stops existing text from reading back into them.
        /// </summary>
        public DateTime FinnishDate { get; set; }
        public double Duration { get; set; }
        public double RemainingDuration { get; set; }
        public decimal? Work { get; set; }
        public decimal? ActualWork { get; set; }
        public decimal RemainingWork { get; set; }
        public decimal WorkPercent { get; set; }
        public bool IsSummary { get; set; }
        public bool IsMileStone { get; set; }
        public bool IsActive { get; set; }
        public int OutLineLevel { get; set; }
        public string Wbs { get; set; }
        public int ConstraintType { get; set; }
        public bool EffortDriven { get; set; }
        public string Note { get; set; }
    }

    /// <summary>
    /// A resource on a task. Work values are minutes.
    /// </summary>
    [Serializable]
    public class Assignment
    {
        public int? MSPAssignmentUID { get; set; }
        /// <summary>The task's MSPTaskEUID.</summary>
        public int? MSPTaskUID { get; set; }
        public int? MSPResourceUID { get; set; }
        public int ResourceId { get; set; }
        public int AssignemntId { get; set; }
        public int ProjectClientId { get; set; }
        public int AssignmentLocalId { get; set; }
        public decimal Work { get; set; }
        public decimal ActualWork { get; set; }
        public decimal RemainingWork { get; set; }
        public decimal WorkPercent { get; set; }
        public int Units { get; set; }
        public decimal ActualOvertimeWork { get; set; }
        public decimal ActualCost { get; set; }
        public decimal ActualOvertimeCost { get; set; }
        public decimal Cost { get; set; }
        public int WorkContour { get; set; }
        public DateTime? ActualStart { get; set; }
        public DateTime? ActualFinish { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime FinnishDate { get; set; }
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// The class name becomes the XML root element, so renaming it changes the serialized form.
    /// </summary>
    [Serializable]
    public class user
    {
        public int UserId { get; set; }
        public int ProjectClientId { get; set; }
        public string Username { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }

    /// <summary>
    /// This shares its name with the ObroBex.Project form; MainForm writes this one with its full
    /// namespace.
    /// </summary>
    [Serializable]
    public class Project
    {
        public int Projectid { get; set; }
        public int Customerid { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsCheckedOut { get; set; }
        public DateTime ProjectStart { get; set; }
        public DateTime ProjectFinish { get; set; }
        public decimal DailyWorkinghours { get; set; }
    }

    /// <summary>
    /// A finish-to-start link. Both ends hold MSPTaskEUIDs: PredecessorEUID the task that must
    /// finish first, SuccessorEUID the task that waits for it.
    /// </summary>
    [Serializable]
    public class TaskLink
    {
        public int? PredecessorEUID { get; set; }
        public int? SuccessorEUID { get; set; }
        /// <summary>
        /// A new link gets 0, equal to Global.MinOrHour, and so counts as moving its successor
        /// until another value is set.
        /// </summary>
        public int LagDurationUnits { get; set; }
    }

    /// <summary>
    /// Hours logged by a resource on one day. WorkingHours gives Houers (hours) in minutes.
    /// </summary>
    [Serializable]
    public class Timesheet
    {
        public DateTime StartDate { get; set; }
        public int ResourceId { get; set; }
        public decimal Houers { get; set; }
        /// <summary>
        /// Only Houers is written to XML. For example, Houers 7.5 reads as 450, and setting 90
        /// stores 1.5.
        /// </summary>
        [XmlIgnore] public decimal WorkingHours { get { return Houers * 60; } set { Houers = value / 60; } }
        public int AssignmentId { get; set; }
    }

    /// <summary>
    /// With no members, its XML holds only the element itself.
    /// </summary>
    [Serializable]
    public class OrganizationCalendar
    {
    }

    /// <summary>An organisation holiday while Active.</summary>
    [Serializable]
    public class OrganCalDetail
    {
        public bool Active { get; set; }
        public DateTime Date { get; set; }
    }

    /// <summary>A user's day off while Active.</summary>
    [Serializable]
    public class CalendarDetail
    {
        public bool Active { get; set; }
        public DateTime Date { get; set; }
        public string Username { get; set; }
    }
}
