namespace zalvaNex.Message
{
    /// <summary>
    /// Sent messages of the signed-in user only (RibbonForm1 message menu, item 1); the client's whole
    /// list is MessageResult. Not in the checkout; written from its caller.
    /// </summary>
    public class MessageUserResult : MessageResult
    {
        public MessageUserResult()
        {
            this.ByUser = true;
        }
    }
}
