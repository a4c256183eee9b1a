/*
 * Declares a two-value enumeration that selects file logging or application logging.
 */
using System.Windows.Forms;
using ObroBex.Help;

namespace ObroBex.Help
{
    public enum LogingType
    {
        FileLog,
        ApplicationLog
    }
}
