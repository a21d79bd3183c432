namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// The payment request the payment history prints: the receipt's form, filled the same way
    /// (the two documents differ only in their type).
    /// </summary>
    public class Request : Receipt
    {
    }
}
