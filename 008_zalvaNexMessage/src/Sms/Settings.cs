namespace zalvaNex.Sms.Properties
{
    /// <summary>
    /// Settings of the SMS module; App.SmsSettingsCaster (App/History3.cs) casts to it. Not in the
    /// checkout, and no caller reads a setting of it.
    /// </summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
    }
}
