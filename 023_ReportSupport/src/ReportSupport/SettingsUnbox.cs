/*
 * Casts directly to Settings: a mismatch throws InvalidCastException, and null returns null.
 */
using zalvaNex.Finance.Report.Properties;

namespace ReportSupport
{
	internal sealed class SettingsUnbox
	{
		internal static Settings CastToSettings(object value)
		{
			return (Settings)value;
		}
	}
}
