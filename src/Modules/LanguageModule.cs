using System.Globalization;

namespace AlteTia.Modules
{
    public class LanguageModule
    {
        /// <summary>The add-in's texts (Properties.Resources) turn to that language at once.</summary>
        public static void SetLanguage(string lang)
        {
            Properties.Resources.Culture = new CultureInfo(lang);
        }
    }
}
