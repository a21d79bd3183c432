namespace zalvaNex.Member.UI
{
    public partial class FamilyChangesDlg
    {
        // The member picker's change handler: the chosen member goes into the change, as the date,
        // category and comment handlers do with theirs.
        private void c3cfad69dff06e5b0c72342078f030d43(object sender, System.EventArgs e)
        {
            FamilyChangesDoc.MemberID = System.Convert.ToInt32(memberLookUpEdit.EditValue);
        }
    }
}
