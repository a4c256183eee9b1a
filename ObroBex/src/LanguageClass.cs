using System.Windows.Forms;
using System.Xml;
using System.Configuration; // Add reference to System.Configuration.dll in your solution
using System.Resources;

using System.IO;          //to read and write
using System.Security;
using System.Xml.Linq;  // To use Linq-to-XML, started with .NET 3.5

namespace ObroBex
{
    /// <summary>
    /// Language lookup holder; both methods currently have empty bodies.
    /// </summary>
    class LanguageClass
    {
        System.IO.TextReader stringReader;
        XDocument XDoc;

        #region Old Method for text
        public void InitLanguage()
        {
        }
        #endregion
        #region get text for Controller
        /// <summary>
        /// Always returns an empty string, whatever control and key are passed.
        /// </summary>
        public string getCultureText(string aControl, string aKey)
        {
            string result = "";

            return result;
        }
        #endregion
    }
}
