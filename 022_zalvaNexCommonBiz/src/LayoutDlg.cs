namespace zalvaNex.Common.Biz
{
    public partial class LayoutDlg
    {
        /// <summary>Takes the focused saved layout into layoutDoc and closes with OK, for the caller to apply.</summary>
        private void SelectLayout_Click(object sender, System.EventArgs e)
        {
            if (layoutView.GetFocusedDataRow() == null) return;
            layoutDoc.Row2Doc(layoutView.GetFocusedDataRow());
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
