using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using LicenseManager;

namespace ObroBex
{
    public delegate void ImportResources();
    public delegate void ReopenProject();
    public delegate void GanttMustBeUpdated();

    /// <summary>
    /// XML text of an object and back; a round trip makes an independent deep copy.
    /// </summary>
    public static class SerializeHelper
    {
        /// <summary>
        /// Uses the object's runtime type. '¤' is written as a character reference, because
        /// UndoRedo joins the parts of a snapshot with it.
        /// </summary>
        public static string Serialize(object value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString().Replace("¤", "&#164;");
            }
        }

        public static T Deserialize<T>(string xml)
        {
            using (var reader = new StringReader(xml))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }
    }

    public static class Utils
    {
        /// <summary>
        /// True when Convert.ToDecimal can read the text in the current culture.
        /// </summary>
        public static bool IsNumeric(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value);
        }
    }

    public static class Global
    {
        /// <summary>The planner form the calendar and rules work on.</summary>
        public static Project currProject;
        public static DateTimeFormatInfo ApplicationDateFormat = CultureInfo.CurrentCulture.DateTimeFormat;
        /// <summary>The LagDurationUnits of the links that move their successors; links get 0 unless set.</summary>
        public const int MinOrHour = 0;

        /// <summary>MS Project's constraint types, in its numbering.</summary>
        public enum TaskConstraintType
        {
            As_Soon_As_Possible, As_Late_As_Possible, Must_Start_On, Must_Finish_On,
            Start_No_Earlier_than, Start_No_Later_than, Finish_No_Earlier_than, Finish_No_Later_than
        }
    }

    public static class LicenseValidation
    {
        /// <summary>
        /// True only while the licence library reports the software activated and not expired.
        /// </summary>
        public static bool isPremium()
        {
            var license = new AdeptLicense();
            return license.isActivated && license.checkLicense() != (int)AdeptLicense.LicenseForms.Expired
                && license.ExpireDate >= DateTime.Now;
        }
    }
}

namespace ObroBex.Help
{
    public static class ExceptionHelper
    {
        public static void ShowSystemErrorMessage(string cls, string method, Exception exc)
        {
            MessageBox.Show(cls + "." + method + ": " + exc.Message, "ObroBex", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
