namespace zalvaNex.Message
{
    /// <summary>
    /// The QR member list's sender numbers screen: the same screen as MessagePhone, under the name its callers
    /// (QrMemberList, QRMessageSend) use. Not in the checkout.
    /// </summary>
    public class QrReturnPhone : MessagePhone
    {
    }
}
