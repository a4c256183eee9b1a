/*
 * Converts between an ArrayList of strings and one separator-joined string. Any exception is
 * reported through ExceptionHelper, and the method then returns an empty result.
 */
using System;
using System.Collections;

namespace ObroBex
{
    class ArrayListHelper
    {
        public static string ArrayListToCSVString(ArrayList list, string separator)
        {
            string result = string.Empty;
            try
            {
                if (list != null)
                {
                    // This cast throws if any element is not a string, and the catch then leaves
                    // the result empty.
                    string[] tmp = (string[])list.ToArray(typeof(string));
                    result = string.Join(separator, tmp);
                }
            }
            catch (Exception exc)
            {
                ObroBex.Help.ExceptionHelper.ShowSystemErrorMessage("ArrayListHelper", "ArrayListToCSVString", exc);
            }
            return result;
        }

        public static ArrayList CSVStringToArrayList(string CSVString, char separator)
        {
            ArrayList result = new ArrayList();
            try
            {
                // A null input throws and yields an empty list, and "a,,b" split on ',' gives
                // three items with an empty middle one.
                string[] tmp = CSVString.Split(separator);
                result = new ArrayList(tmp);
            }
            catch (Exception exc)
            {
                ObroBex.Help.ExceptionHelper.ShowSystemErrorMessage("ArrayListHelper", "CSVStringToArrayList", exc);
            }
            return result;
        }
    }
}
