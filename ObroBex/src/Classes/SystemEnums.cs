/*
 * Nests two internal enumerations in a static class, so callers write SystemEnums.TaskType or
 * SystemEnums.TimeSheetStatus.
 */
namespace ObroBex.Classes
{
    static class SystemEnums
    {
        internal enum TaskType
        {
            FixedUnits,
            FixedWork,
            FixedDuration
        }
        internal enum TimeSheetStatus
        {
            /// <summary>
            /// Values follow declaration order from zero, so Normal is 0 and PMApproved is 7;
            /// reordering shifts stored numbers.
            /// </summary>
            Normal,
            PMRejected,
            ErrorOrNotFilled,
            Pending,
            DMApproved,
            DMRejected,
            Closed,
            PMApproved
        }
    }
}
