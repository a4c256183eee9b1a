/*
 * Keeps a short history of project snapshots so edits can be undone and redone. Init fills a list
 * with five identical snapshots. Backup, called after a change, stores a copy of the current
 * container at the end of the list. Undo and Redo move Index along the list and replace the
 * current container with a fresh copy of the chosen snapshot. Every snapshot and restore goes
 * through Copy, which round-trips the data through SerializeProject and DeserializeProject. A
 * restored container therefore shares no tasks, links, resources, assignments or timesheets with
 * the stored snapshot, while the calendar lists stay shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NTier.BusinessLogic;

namespace ObroBex
{
    /// <summary>
    /// description: "project" is copyied down and stored when it changes and is stored in a list
    /// </summary>
    public class UndoRedo
    {
        /// <summary>
        /// description: hold the classes of the project
        /// </summary>
        public class ProjectClasses
        {
            internal int Workingunit = 1;
            
            internal NTier.BusinessLogic.Project CurrentProject = new NTier.BusinessLogic.Project();
            internal List<NTier.BusinessLogic.Task> Tasks = new List<NTier.BusinessLogic.Task>();
            internal List<TaskLink> TaskLinks = new List<TaskLink>();
            internal List<user> Ressources = new List<user>();
            internal List<Assignment> Assignments = new List<Assignment>();
            internal List<Timesheet> Timesheets = new List<Timesheet>();
            /// <summary>
            /// These three lists and Workingunit are not serialised; every copy made by Copy takes
            /// the current container's, so Undo and Redo keep them.
            /// </summary>
            internal List<OrganizationCalendar> OrganizationCalendars = new List<OrganizationCalendar>();
            internal List<OrganCalDetail> OrganCalDetails = new List<OrganCalDetail>();
            internal List<CalendarDetail> UserCalDetails = new List<CalendarDetail>();
        }

        /// <summary>
        /// Callers must read this again after Undo or Redo, because those replace the container
        /// object rather than change it. A reference kept from before still points to the old
        /// container.
        /// </summary>
        internal ProjectClasses ObjectContainer
        {
            get { return this.CurrentContainer; }
        }

        private ProjectClasses CurrentContainer = new ProjectClasses();
        /// <summary>
        /// Snapshots are ordered from oldest at index 0 to newest at the end. After Init the size
        /// stays at five, because Backup overwrites slots instead of adding new ones.
        /// </summary>
        private List<ProjectClasses> objectContainerList = new List<ProjectClasses>();
        internal List<global::NTier.BusinessLogic.Task> CopyTasks = new List<global::NTier.BusinessLogic.Task>();
        internal List<Assignment> CopyAssignments = new List<Assignment>();
        /// <summary>
        /// Slot of objectContainerList that the current container was last copied from or to. Init
        /// sets it to the last slot, Undo and Redo move it by one, and Backup sets it back to the
        /// last slot.
        /// </summary>
        private int Index = 5;

        public UndoRedo()
        {

        }

        #region Copy
        internal void Init(ProjectClasses objectContainer)
        {
            // Each pass sets Projectid to -1 on the caller's container itself, not only on the
            // copies, so the caller's project keeps -1 after Init.
            for (int i = 0; i < 5; i++)
            {
                objectContainer.CurrentProject.Projectid = -1;
                objectContainerList.Add(Copy(objectContainer));
            }
            // With five slots this puts Index at 4, so Redo does nothing until an Undo has run.
            Index = objectContainerList.Count - 1;
        }

        /// <summary>
        /// Deep copy made by a serialise and deserialise round trip of the parts SerializeProject
        /// writes; the calendars and Workingunit are the current container's.
        /// </summary>
        internal ProjectClasses Copy(ProjectClasses ProjectData)
        {
            // A failure in either step yields a partly filled container rather than an exception,
            // since both methods catch and discard errors.
            ProjectClasses ProjectClasses = this.DeserializeProject(this.SerializeProject(ProjectData));
            ProjectClasses.Workingunit = this.CurrentContainer.Workingunit;
            ProjectClasses.OrganizationCalendars = this.CurrentContainer.OrganizationCalendars;
            ProjectClasses.OrganCalDetails = this.CurrentContainer.OrganCalDetails;
            ProjectClasses.UserCalDetails = this.CurrentContainer.UserCalDetails;
            return ProjectClasses;

        }

        internal ProjectClasses DeserializeProject(string serializedResult)
        {
            ProjectClasses CopyProjectData = new ProjectClasses();
            try
            {
                // Parts come in the order SerializeProject writes them, and the trailing separator
                // adds an eighth, empty part. A part whose text contains the separator would shift
                // every later field.
                string[] result = serializedResult.Split('¤');
                #region Project
                CopyProjectData.CurrentProject = SerializeHelper.Deserialize<global::NTier.BusinessLogic.Project>(result[0]);
                #endregion
                #region tasks
                CopyProjectData.Tasks = SerializeHelper.Deserialize<List<global::NTier.BusinessLogic.Task>>(result[1]);
                #endregion

                #region tasklinks
                CopyProjectData.TaskLinks = SerializeHelper.Deserialize<List<global::NTier.BusinessLogic.TaskLink>>(result[2]);
                #endregion

                #region ressources
                CopyProjectData.Ressources = SerializeHelper.Deserialize<List<user>>(result[3]);
                #endregion

                #region assignments
                CopyProjectData.Assignments = SerializeHelper.Deserialize<List<Assignment>>(result[4]);
                #endregion

                #region daily working hours
                // This value is written as its own part by SerializeProject, so it replaces
                // whatever the project part set for it.
                CopyProjectData.CurrentProject.DailyWorkinghours = SerializeHelper.Deserialize<decimal>(result[5]);
                #endregion

                #region Timesheet
                CopyProjectData.Timesheets = SerializeHelper.Deserialize<List<Timesheet>>(result[6]);
                #endregion



            }
            catch (Exception)
            {


            }
            // If a part fails to parse or is missing, the fields from that part on keep the
            // defaults of a new ProjectClasses. For example, a string cut short after the project
            // part leaves an empty Tasks list.
            return CopyProjectData;
        }

        internal string SerializeProject(ProjectClasses CurrobjectContainer)
        {
            // If a Serialize call throws, the text built so far is returned. DeserializeProject
            // then finds too few parts and falls back to defaults for the rest.
            string result = "";
            try
            {
                // This order fixes each part's index in DeserializeProject, so change both
                // together.
                result = SerializeHelper.Serialize(CurrobjectContainer.CurrentProject);
                result += "¤";
                result += SerializeHelper.Serialize(CurrobjectContainer.Tasks);
                result += "¤";
                result += SerializeHelper.Serialize(CurrobjectContainer.TaskLinks);
                result += "¤";
                result += SerializeHelper.Serialize(CurrobjectContainer.Ressources);
                result += "¤";
                result += SerializeHelper.Serialize(CurrobjectContainer.Assignments);
                result += "¤";
                result += SerializeHelper.Serialize(CurrobjectContainer.CurrentProject.DailyWorkinghours);
                result += "¤";
                result += SerializeHelper.Serialize(CurrobjectContainer.Timesheets);
                result += "¤";
            }
            catch (Exception)
            {

            }
            return result;
        }
        #endregion
        #region Backup and Undo-Redo
        /// <summary>
        /// description: The "project" is copyied down and stored when it changes
        /// </summary>
        internal void Backup()
        {
            // At the newest slot, the history moves one step toward the front: the oldest snapshot
            // is dropped and each later one is copied down, which frees the last slot for the new
            // copy.
            if (this.Index == this.objectContainerList.Count - 1)
            {
                for (int i = 1; i < this.objectContainerList.Count; i++)
                {
                    ProjectClasses ProjectData = this.objectContainerList[i];

                    this.objectContainerList[i - 1] = this.Copy(ProjectData);
                }
            }
            else
            {
                // After an Undo, the snapshots past Index are discarded, and 4 is the last slot of
                // the five from Init. With Index 3, iKount is 1, so slot 4 takes slot 3's
                // reference and is overwritten below, leaving the old slots 0 to 3 and the new
                // copy. These moves assign references, so two slots may hold the same object.
                int iKount = 4 - this.Index;
                for (int i = this.objectContainerList.Count - 1; i >= 0; i--)
                {
                    this.objectContainerList[i] = this.objectContainerList[i - iKount];
                    iKount--;
                    if (iKount == 0)
                        break;
                }
            }
            // The new snapshot is a copy, so later edits to the current container don't reach the
            // history.
            this.objectContainerList[this.objectContainerList.Count - 1] = this.Copy(this.CurrentContainer);
            this.Index = this.objectContainerList.Count - 1;
        }

        internal void Undo()
        {
            // At slot 0 there is no older snapshot, and Undo does nothing.
            if (this.Index > 0)
            {
                int undoIndex = this.Index - 1;
                ProjectClasses ProjectData = this.objectContainerList[undoIndex];
                this.Index--;
                // Restoring a copy keeps the stored snapshot unchanged if the restored project is
                // edited before the next Backup.
                this.CurrentContainer = Copy(ProjectData);
            }
        }

        internal void Redo()
        {
            // Redo is possible only after Undo, because Backup resets Index to the last slot and
            // so drops any pending redo.
            if (this.Index < this.objectContainerList.Count - 1)
            {
                int redoIndex = this.Index + 1;
                ProjectClasses ProjectData = this.objectContainerList[redoIndex];
                this.Index++;
                this.CurrentContainer = Copy(ProjectData);
            }
        }
        #endregion
    }
}
