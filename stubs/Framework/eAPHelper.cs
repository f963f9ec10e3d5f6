// Stand-in for the framework's eAPHelper (Framework.Utility): the UI theme, DPI setting and UI culture
// come from settings (environment variables) with a default, so each branch can be tried.
using System;
using System.Globalization;
using Framework.Library.Enum;

namespace Framework.Utility
{
    public static class eAPHelper
    {
        /// <summary>EPOWER_CULTURE, for example de-DE; default en-US.</summary>
        public static CultureInfo GetCurrentUICulture()
        {
            return new CultureInfo(Setting("EPOWER_CULTURE", "en-US"));
        }

        /// <summary>EPOWER_THEME, a UIStyle name; default Aspire.</summary>
        public static UIStyle GetCurrentUITheme()
        {
            return (UIStyle)Enum.Parse(typeof(UIStyle), Setting("EPOWER_THEME", "Aspire"), true);
        }

        /// <summary>EPOWER_DPI, a DPISetting name; default Normal.</summary>
        public static DPISetting GetDPISetting()
        {
            return (DPISetting)Enum.Parse(typeof(DPISetting), Setting("EPOWER_DPI", "Normal"), true);
        }

        private static string Setting(string name, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? fallback : value;
        }
    }
}
