namespace zalvaNex.Message
{
    /// <summary>
    /// The QR member list's sent-message results screen: the same screen as MessageResult, under the name its callers
    /// (QrMemberList, QRMessageSend) use. Not in the checkout.
    /// </summary>
    public class QrMessageResult : MessageResult
    {
    }
}
