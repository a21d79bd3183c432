namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// The deposit details shown on the SMS credit screens (MessageCharge, MessageChargeResult,
    /// MessageChargeList). Not in the checkout: the service's account list is not known, so only the lines
    /// the callers fill in are given (MessageChargeResult replaces the amount and user labels).
    /// </summary>
    public static class BankInfo
    {
        public static string BankNumbers()
        {
            return "充值金额：" + System.Environment.NewLine + "充值用户：";
        }
    }
}
