using System;

namespace zalvaNex.Common.Biz
{
    public partial class RegistryDoc
    {
        /// <summary>A value under HKEY_CURRENT_USER\Software\Key; empty when the key or value is absent.</summary>
        private string GetSubKeyValue(string Key, string ValueName)
        {
            using (Microsoft.Win32.RegistryKey oReg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(String.Concat("Software\\", Key)))
            {
                if (oReg == null) return "";
                return Convert.ToString(oReg.GetValue(ValueName, ""));
            }
        }
    }
}
