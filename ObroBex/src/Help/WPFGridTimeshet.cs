/*
 * Holds one timesheet grid row as plain get/set properties over backing fields: assignment, user,
 * dates, hours, remaining and actual work, and translated accept and reject texts. Only the paired
 * AcceptedChangedRemainingWork and RejectChangedRemainingWork properties raise PropertyChanged, so
 * a bound view is told only about those two. Their setters keep the two flags opposite. A copy
 * constructor duplicates another row's values but not its event subscribers. The event's add and
 * remove are synchronized, and OnPropertyChanged reads the delegate once before invoking it.
 */
using System;
using System.Drawing;

namespace ObroBex.Help
{
    #region Public class WPFGridTimeshet
    public class WPFGridTimeshet : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// This is the backing delegate for the custom PropertyChanged accessors. The copy
        /// constructor does not copy it, so a copy starts with no listeners.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Leaves every field at its initializer value: zero numbers, empty strings, false flags,
        /// DateTime.MinValue dates and an empty Color.
        /// </summary>
        public WPFGridTimeshet() { }

        /// <summary>
        /// The source must not be null, because reading its first property would throw a
        /// NullReferenceException.
        /// </summary>
        public WPFGridTimeshet(WPFGridTimeshet timesheetToCopyFrom) 
        {
            this.Accept = timesheetToCopyFrom.Accept;
            this.AssignemtMSPEUID = timesheetToCopyFrom.AssignemtMSPEUID;
            this.AssignmentAndRemainingWork = timesheetToCopyFrom.AssignmentAndRemainingWork;
            this.AssignmentFinishDate = timesheetToCopyFrom.AssignmentFinishDate;
            this.AssignmentId = timesheetToCopyFrom.AssignmentId; 
            this.AssignmentName = timesheetToCopyFrom.AssignmentName;
            this.AssignmentStartDate = timesheetToCopyFrom.AssignmentStartDate;
            this.ForeColor = timesheetToCopyFrom.ForeColor;
            this.Hour = timesheetToCopyFrom.Hour;
            this.MSPTaskEUID = timesheetToCopyFrom.MSPTaskEUID;
            this.Note = timesheetToCopyFrom.Note;
            this.RemainingWork = timesheetToCopyFrom.RemainingWork;
            this.RemainingWorkByUser = timesheetToCopyFrom.RemainingWorkByUser;
            this.RemainingWorkByUserCalculatedLocally = timesheetToCopyFrom.RemainingWorkByUserCalculatedLocally;
            this.TimeSheetId = timesheetToCopyFrom.TimeSheetId;
            this.User = timesheetToCopyFrom.User;
            this.UserAndAndRemainingWorkByUser = timesheetToCopyFrom.UserAndAndRemainingWorkByUser;
            this.UserName = timesheetToCopyFrom.UserName;
            this.WorkingDate = timesheetToCopyFrom.WorkingDate;
            this.ChangedRemainingWork = timesheetToCopyFrom.ChangedRemainingWork;

            // Private fields of the other instance are readable here because access is per class.
            // These lines write straight to fields and skip the setters.
            this.projectTrackingType = timesheetToCopyFrom.projectTrackingType;
            this.WorkPercent = timesheetToCopyFrom.WorkPercent;
            this.AcceptMessageTranslation = timesheetToCopyFrom.AcceptMessageTranslation;
            this.rejectMessageTranslation = timesheetToCopyFrom.rejectMessageTranslation;
            // These two go through the setters, and each write forces the other flag to its
            // opposite. RejectChangedRemainingWork is assigned last, so the copy ends with Reject
            // equal to the source's Reject and Accepted as its negation.
            this.AcceptedChangedRemainingWork = timesheetToCopyFrom.AcceptedChangedRemainingWork;
            this.RejectChangedRemainingWork = timesheetToCopyFrom.RejectChangedRemainingWork;
            this.actualWork = timesheetToCopyFrom.actualWork;
            this.actualOvertimeWork = timesheetToCopyFrom.actualOvertimeWork;
        }

        private decimal actualOvertimeWork = 0;
        public decimal ActualOvertimeWork
        {
            get { return actualOvertimeWork; }
            set { actualOvertimeWork = value; }
        }

        private decimal actualWork = 0;
        public decimal ActualWork
        {
            get { return actualWork; }
            set { actualWork = value; }
        }

        private string rejectMessageTranslation = "";
        public string RejectMessageTranslation
        {
            get { return rejectMessageTranslation; }
            set { rejectMessageTranslation = value; }
        }
        private string acceptMessageTranslation = "";
        public string AcceptMessageTranslation
        {
            get { return acceptMessageTranslation; }
            set { acceptMessageTranslation = value; }
        }

        private decimal workPercent = 0;
        public decimal WorkPercent
        {
            get { return workPercent; }
            set { workPercent = value; }
        }

        private int projectTrackingType = 0;
        public int ProjectTrackingType
        {
            get { return projectTrackingType; }
            set {projectTrackingType = value;}
        }

        /// <summary>
        /// Accept is a separate flag from AcceptedChangedRemainingWork, and setting it raises no
        /// change notification.
        /// </summary>
        private Boolean m_Accept = false;
        public Boolean Accept
        {
            get { return m_Accept; }
            set {m_Accept = value;}
        }

        private int m_AssignmentId = 0;
        public int AssignmentId
        {
            get { return m_AssignmentId; }
            set {m_AssignmentId = value;}
        }

        private int m_TimeSheetId = 0;
        public int TimeSheetId
        {
            get { return m_TimeSheetId; }
            set {m_TimeSheetId = value;}
        }

        private string m_AssignmentName = "";
        public string AssignmentName
        {
            get { return m_AssignmentName; }
            set {m_AssignmentName = value;}
        }

        private string m_Note = "";
        public string Note
        {
            get { return m_Note; }
            set {m_Note = value;}
        }

        private decimal m_Hour = 0;
        public decimal Hour
        {
            get { return m_Hour; }
            set {m_Hour = value;}
        }

        private string m_user = "";
        public string User
        {
            get { return m_user; }
            set {m_user = value;}
        }

        private decimal m_remainingWork = 0;
        public decimal RemainingWork
        {
            get { return m_remainingWork; }
            set { m_remainingWork = value; }
        }

        private decimal m_RemainingWorkByUser = 0;
        public decimal RemainingWorkByUser
        {
            get { return m_RemainingWorkByUser; }
            set { m_RemainingWorkByUser = value; }
        }

        /// <summary>
        /// new DateTime() is DateTime.MinValue, and the same holds for both assignment dates.
        /// </summary>
        private DateTime m_WorkingDate = new DateTime();
        public DateTime WorkingDate
        {
            get { return m_WorkingDate; }
            set {m_WorkingDate = value;}
        }

        private int m_MSPTaskEUID = 0;
        public int MSPTaskEUID
        {
            get { return m_MSPTaskEUID; }
            set {m_MSPTaskEUID = value;}
        }

        private int m_AssignemtMSPEUID = 0;
        public int AssignemtMSPEUID
        {
            get { return m_AssignemtMSPEUID; }
            set {m_AssignemtMSPEUID = value;}
        }

        private DateTime m_AssignmentStartDate = new DateTime();
        public DateTime AssignmentStartDate
        {
            get { return m_AssignmentStartDate; }
            set {m_AssignmentStartDate = value;}
        }

        private DateTime m_AssignmentFinishDate = new DateTime();
        public DateTime AssignmentFinishDate
        {
            get { return m_AssignmentFinishDate; }
            set {m_AssignmentFinishDate = value;}
        }

        private Boolean m_RemainingWorkByUserCalculatedLocally = false;
        public Boolean RemainingWorkByUserCalculatedLocally
        {
            get { return m_RemainingWorkByUserCalculatedLocally; }
            set { m_RemainingWorkByUserCalculatedLocally = value; }
        }

        /// <summary>
        /// new Color() is Color.Empty, not black, so IsEmpty stays true until a color is assigned.
        /// </summary>
        private Color m_ForeColor = new Color();
        public Color ForeColor
        {
            get { return m_ForeColor; }
            set { m_ForeColor = value; }
        }

        private string m_UserAndRemainingWorkByUser = "";
        public string UserAndAndRemainingWorkByUser
        {
            get { return m_UserAndRemainingWorkByUser; }
            set { m_UserAndRemainingWorkByUser = value; }
        }

        private string m_AssignmentAndRemainingWork = "";
        public string AssignmentAndRemainingWork
        {
            get { return m_AssignmentAndRemainingWork; }
            set { m_AssignmentAndRemainingWork = value; }
        }

        private string m_UserName = "";
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// This is a plain flag, and setting it does not touch the accept and reject pair or raise
        /// any event.
        /// </summary>
        private Boolean changedRemainingWork = false;
        public Boolean ChangedRemainingWork
        {
            get { return changedRemainingWork; }
            set { changedRemainingWork = value; }
        }

        private bool acceptedChangedRemainingWork = false;
        public bool AcceptedChangedRemainingWork
        {
            get { return acceptedChangedRemainingWork; }
            set 
            {
                // The Reject setter always calls back into this setter, so the guard below is what
                // ends the mutual calls. For example, setting true while Reject is true makes
                // Reject false; that sets this to true again, the guard now finds the pair
                // opposite, and the calls stop.
                acceptedChangedRemainingWork = value;
                if (rejectChangedRemainingWork != !value)
                {
                    RejectChangedRemainingWork = !value;
                }

                // Both names are raised every time, so a view bound to either box refreshes. One
                // change can raise each name more than once through the nested setter.
                OnPropertyChanged("AcceptedChangedRemainingWork");
                OnPropertyChanged("RejectChangedRemainingWork");
            }
        }

        private bool rejectChangedRemainingWork = false;
        public bool RejectChangedRemainingWork
        {
            get { return rejectChangedRemainingWork; }
            set 
            { 
                // This pushes the negation into AcceptedChangedRemainingWork without checking
                // first. That setter's guard then sees the pair already opposite and does not call
                // back.
                rejectChangedRemainingWork = value;
                AcceptedChangedRemainingWork = !value;
                OnPropertyChanged("RejectChangedRemainingWork");
                OnPropertyChanged("AcceptedChangedRemainingWork");
            }
        }

        // Create the OnPropertyChanged method to raise the event 
         protected void OnPropertyChanged(string name)
        { 
             // Copying the delegate to a local before the null check keeps a concurrent
             // unsubscribe from nulling it between the check and the call.
             System.ComponentModel.PropertyChangedEventHandler handler = propertyChanged; 
             if(handler != null)
             {
                 handler(this, new System.ComponentModel.PropertyChangedEventArgs(name)); 
             }
        }

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized makes add and remove lock on this instance, so concurrent subscriptions
            // cannot lose each other's delegates.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { propertyChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { propertyChanged -= value; }
        }

        #endregion
    }
    #endregion
}
