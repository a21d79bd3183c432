using DevExpress.XtraEditors;

namespace zalvaNex.Member.UI
{
    /// <summary>The contributions tab of the member record (filled by the finance part's screens).</summary>
    public class MemberContribute : XtraUserControl
    {
    }
}
