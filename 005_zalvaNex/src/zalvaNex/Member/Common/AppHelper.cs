using System;
using System.Configuration;

namespace zalvaNex.Member.Common
{
    /// <summary>Program options read from the application settings (appSettings), with their defaults.</summary>
    public static class AppHelper
    {
        /// <summary>The whole-number option of this key, else the default.</summary>
        public static int GetParaInt(string key, int defaultValue, string description)
        {
            int value;
            return int.TryParse(ConfigurationManager.AppSettings[key], out value) ? value : defaultValue;
        }
    }

    /// <summary>Addresses the member part opens, from the application settings.</summary>
    public static class GlobalConfigs
    {
        /// <summary>The remote help centre page (setting ITHelpCenterURI; blank page when not set).</summary>
        public static string ITHelpCenterURI
        {
            get { return ConfigurationManager.AppSettings["ITHelpCenterURI"] ?? "about:blank"; }
        }
    }
}
