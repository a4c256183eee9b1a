/*
 * Keeps static, shared state for link checks on a Gantt chart and tells whether
 * ThedraggedToTimedItem can be reached from a given item by following links from start. Gantt and
 * ThedraggedToTimedItem must be set before CheckLinksForValidation is called, since the method
 * reads both fields directly. The search walks the links depth-first by recursion.
 */
using System.Collections.Generic;
using PlexityHide.GTP;
using System.Collections;
using NTier.BusinessLogic;


namespace ObroBex.Classes
{
    class LinkValidations
    {
        private static Gantt gantt1;
        private static List<TaskLink> taskLinks;
        private static List<Task> tasks;

        public static List<Task> Tasks
        {
            get
            {
                return tasks;
            }
            set
            {
                tasks = value;
            }
        }
        public static List<TaskLink> TaskLinks
        {
            get { return taskLinks; }
            set { taskLinks = value; }
        }
        public static TimeItem ThedraggedFromTimedItem
        {
            get { return thedraggedFromTimedItem; }
            set { thedraggedFromTimedItem = value; }
        }
        public static TimeItem ThedraggedToTimedItem
        {
            get { return thedraggedToTimedItem; }
            set { thedraggedToTimedItem = value; }
        }
        public static Gantt Gantt
        {
            get { return gantt1; }
            set { gantt1 = value; }
        }
        /// <summary>
        /// Returns true when a chain of links from GetLinksFromStart leads from NextTimedItem to an
        /// item with the same Identity as thedraggedToTimedItem. Returns false when either of the
        /// two items is null.
        /// </summary>
        internal static bool CheckLinksForValidation(TimeItem NextTimedItem)
        {
            bool Result = false;
            if ((NextTimedItem != null) && (thedraggedToTimedItem != null))
            {
                ArrayList TheLinksFromStart = gantt1.TimeItemLinks.GetLinksFromStart(NextTimedItem);

                // The ArrayList is copied into a typed list so that Exists can test the targets.
                List<TimeItemLink> TimeItemLinks1 = new List<TimeItemLink>();

                foreach (TimeItemLink Link in TheLinksFromStart)
                {
                    TimeItemLinks1.Add(Link);
                }
                // Items match by Identity, so a different TimeItem object with an equal Identity
                // counts as reached.
                if (TimeItemLinks1.Exists(ti => ti.Target.Identity == thedraggedToTimedItem.Identity))
                {
                    Result = true;
                }
                else
                {
                    // Each target is searched fully before the next one, and the loop stops at the
                    // first true; with A linked to B and C, and B linked to D, a search for D from
                    // A succeeds through B without visiting C.
                    foreach (TimeItemLink Link in TimeItemLinks1)
                    {
                        Result = CheckLinksForValidation(Link.Target);
                        if (Result)
                        {
                            break;
                        }
                    }
                }
            }
            return Result;
        }
        private static TimeItem thedraggedFromTimedItem = null;
        private static TimeItem thedraggedToTimedItem = null;
    }
}
