namespace zalvaNex.Message
{
    /// <summary>
    /// The QR member list's credit history screen: the same screen as MessageChargeList, under the name its callers
    /// (QrMemberList, QRMessageSend) use. Not in the checkout.
    /// </summary>
    public class QrMessageChargeList : MessageChargeList
    {
    }
}
