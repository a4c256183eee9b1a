/*
 * Decides whether a date is a day off and counts days off or working days over a range, for
 * project scheduling. A day is off if it is a Saturday or Sunday, or has an active entry in the
 * shared Global.currProject organisation calendar; one overload also checks a user's own calendar.
 * Entries are matched by year, month and day only, so the time of day is ignored. CountDaysOffFrom
 * steps forward one day at a time while each day is off, and AddDate builds day-boundary times.
 */
#region Using directives
using NTier.BusinessLogic;
using System;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace ObroBex
{
    class Calendar
    {
        internal enum Direction
        {	Left,
	        Right
        }

        internal static DateTime AddTimeDifference(TimeSpan DaysDiff, DateTime FDate)
        {
            // Only the Days and Hours parts are applied, so minutes and seconds are dropped: a
            // difference of 1.02:30 adds one day and two hours.
            FDate = FDate.AddDays(DaysDiff.Days);
            FDate = FDate.AddHours(DaysDiff.Hours);
            return FDate;
        }

        internal static int CountDaysOff(DateTime FinnishDate, DateTime startDate, bool reverse)
        {
            TimeSpan Dif = FinnishDate - startDate;
            int daysOff = 0;

            // Both ends are counted. Monday 00:00 to Sunday 00:00 gives Dif.Days 6, so seven dates
            // are checked and two weekend days are counted. A finish before the start gives a
            // negative count, so the loop is skipped and 0 is returned.
            for (int i = 0; i <= Dif.Days; i++)
            {
                var currDate = startDate.AddDays(i);

                if (currDate.DayOfWeek == DayOfWeek.Saturday || currDate.DayOfWeek == DayOfWeek.Sunday)
                    daysOff++;
                else if (Global.currProject.OrganCalendar.Any(cal => cal.Active && cal.Date.Year == currDate.Year && cal.Date.Month == currDate.Month && cal.Date.Day == currDate.Day))
                    daysOff++;
            }
            return daysOff;
        }

        internal static int CountDaysOffFrom(DateTime Date,Direction direction)
        {
            int offset=0;
            // This recursion counts the run of consecutive off days starting at Date and stops at
            // the first working day. From a Saturday before a normal Monday, it returns 2.
            if (isDateHolliday(Date))
            {
                offset++;
                offset += CountDaysOffFrom(Date.AddDays(1), direction);
            }
            return offset;
        }

        internal static bool isDateHolliday(DateTime Date)
        {
            bool isweekend = false;
            if (Date.DayOfWeek == DayOfWeek.Saturday || Date.DayOfWeek == DayOfWeek.Sunday ||
                Global.currProject.OrganCalendar.Any(cal => cal.Active && cal.Date.Year == Date.Year && cal.Date.Month == Date.Month && cal.Date.Day == Date.Day))
            {
                isweekend = true;
            }
            return isweekend;
        }

        internal static bool isDateHolliday(DateTime Date, string username)
        {
            bool isweekend = false;
            // Same test as the one-argument overload, plus active user-calendar entries whose
            // Username matches.
            if (Date.DayOfWeek == DayOfWeek.Saturday || Date.DayOfWeek == DayOfWeek.Sunday ||
                Global.currProject.OrganCalendar.Any(cal => cal.Active && cal.Date.Year == Date.Year && cal.Date.Month == Date.Month && cal.Date.Day == Date.Day)||
                Global.currProject.UserCalendar.Any(cal => cal.Active && cal.Date.Year == Date.Year && cal.Date.Month == Date.Month && cal.Date.Day == Date.Day && cal.Username == username))
            {
                isweekend = true;
            }
            return isweekend;
        }

        internal static DateTime AddDate(bool startdate, DateTime dt, bool Full)
        {
            DateTime res = DateTime.MinValue;
            try
            {
                // Full selects 23:59:59 rather than 11:59:59; startdate then overrides either
                // choice with midnight. If an exception is thrown, its message is shown and
                // DateTime.MinValue is returned.
                res = new DateTime(dt.Year, dt.Month, dt.Day, Full ? 23 : 11, 59, 59);
                if (startdate) res = new DateTime(dt.Year, dt.Month, dt.Day,0, 0, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return res;
        }

        internal static int GetWorkingDays(DateTime FDate, DateTime SDate)
        {
            int Weekdays = 0;

            var CurDate = SDate;

            // The extra minute lets a finish at 23:59 count its own day. From Monday 00:00 to
            // Friday 23:59, Dif.Days is 5, so the exclusive loop checks Monday through Friday.
            TimeSpan Dif = (FDate.AddMinutes(1)) - SDate;

            for (int i = 0; i < Dif.Days; i++)
            {
                CurDate = SDate.AddDays(i);

                if (CurDate.DayOfWeek == DayOfWeek.Saturday || CurDate.DayOfWeek == DayOfWeek.Sunday ||
                    (Global.currProject.OrganCalendar.Any(cal => cal.Active && cal.Date.Year == CurDate.Year && cal.Date.Month == CurDate.Month && cal.Date.Day == CurDate.Day)))
                    continue;
                Weekdays++;
            }
            return Weekdays;
        }

        internal static int CountDaysOffFrom(DateTime Date, Direction direction, string username)
        {
            int offset = 0;
            if (isDateHolliday(Date))
            {
                offset++;
                offset += CountDaysOffFrom(Date.AddDays(1), direction);
            }
            // The user calendar is checked on Date alone, when the organisation calendar has not
            // counted it already; later days in the run use the organisation calendar only.
            else if (isDateHolliday(Date, username))
                offset++;
            return offset;
        }
    }
}
