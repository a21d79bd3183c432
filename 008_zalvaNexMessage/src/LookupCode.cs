namespace zalvaNex.Message.LookupCode
{
    /// <summary>
    /// Codes of the SMS service (not in the checkout), written from ReturnPhoneDoc.ReturnPhoneNumber and its
    /// callers, which compare it with a mobile number whose "-" are removed.
    /// </summary>
    public static class Allcode
    {
        /// <summary>
        /// The separator a sender number is entered with and the service's number is given without.
        /// </summary>
        public static string SmsApiEntryReturnPhonePrefix()
        {
            return "-";
        }
    }
}
