namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Program-wide values read by ManagerBase. SystemFlag picks the service call branch; every value
    /// takes the default one.
    /// </summary>
    public static class GlobalVar
    {
        public static string SystemFlag = "0";
    }
}
