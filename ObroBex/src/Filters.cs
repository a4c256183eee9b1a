/*
 * Holds a set of filter values as plain read-write properties over private fields: one flag, five
 * integer values and three decimal amounts, with no checks or logic linking them.
 */
using System;


namespace ObroBex
{
    #region Filters
    public class Filters
    {
        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }
        public int IcmbWork
        {
            get { return icmbWork; }
            set { icmbWork = value; }
        }
        public int IcmbRw
        {
            get { return icmbRw; }
            set { icmbRw = value; }
        }

        public int IcmbWprocent
        {
            get { return icmbWprocent; }
            set { icmbWprocent = value; }
        }

        public int IcmbMilestone
        {
            get { return icmbMilestone; }
            set { icmbMilestone = value; }
        }
        public int IIsSummary
        {
            get { return iIsSummary; }
            set { iIsSummary = value; }
        }
        public Decimal Work
        {
            get { return work; }
            set { work = value; }
        }

        public Decimal RemaingWork
        {
            get { return remaingWork; }
            set { remaingWork = value; }
        }

        public Decimal Workprocent
        {
            get { return workprocent; }
            set { workprocent = value; }
        }
        /// <summary>
        /// A new instance starts with IsNew true and every other value zero. IsNew changes only
        /// through its own setter, so setting the other properties leaves it true.
        /// </summary>
        bool isNew = true;
        /// <summary>
        /// The int and decimal values accept any number, including negative ones, because nothing
        /// here limits their range.
        /// </summary>
        int icmbWork = 0;
        int icmbRw = 0;
        int icmbWprocent = 0;
        int icmbMilestone = 0;
        int iIsSummary = 0;
        decimal work = 0;
        decimal remaingWork = 0;
        decimal workprocent = 0;
    }
    #endregion
}
