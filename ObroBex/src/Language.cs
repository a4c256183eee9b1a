using System.Resources;

namespace ObroBex
{
    /// <summary>
    /// The program's texts, read from Language.resx by key.
    /// </summary>
    public static class Language
    {
        private static readonly ResourceManager texts = new ResourceManager(typeof(Language));

        public static string GetText(string key)
        {
            return texts.GetString(key);
        }
    }
}
