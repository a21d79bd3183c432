namespace zalvaNex.Common.Biz.Properties
{
    // The setting of the SMS pages MessageInterface posts to (the first commit names the pages only,
    // relative): the vendor stand-in on this machine.
    internal sealed partial class Settings
    {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8091/sms/")]
        public string MessageInterfaceUrl
        {
            get { return ((string)(this["MessageInterfaceUrl"])); }
        }
    }
}
