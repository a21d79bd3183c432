namespace zalvaNex.Member.UI
{
    public partial class FamilyChangesDlg
    {
        // The member picker's change handler goes by an obfuscated name whose body is not in the
        // checkout; it stays missing in behaviour (nothing happens when the member changes).
        private void c3cfad69dff06e5b0c72342078f030d43(object sender, System.EventArgs e)
        {
        }
    }
}
