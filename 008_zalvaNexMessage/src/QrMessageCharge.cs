namespace zalvaNex.Message
{
    /// <summary>
    /// The QR member list's credit request screen: the same screen as MessageCharge, under the name its callers
    /// (QrMemberList, QRMessageSend) use. Not in the checkout.
    /// </summary>
    public class QrMessageCharge : MessageCharge
    {
    }
}
