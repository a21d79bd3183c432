/*
 * Collects the values for a contributor report and hands them back through the public
 * contributorReportDoc. The constructor takes a budget year and sets the period to that year's
 * first and last day, with the publish date set to today. CalcTotalMember adds up the Amount of
 * the rows in the loaded datasets chosen by the check boxes, and it runs again when focus moves in
 * gridView1 and when either contribution check box changes. Execute copies the focused gridView1
 * row, the applicant name, the totals and the dates into contributorReportDoc, then sets
 * DialogResult to OK. Callers should read contributorReportDoc only after that result. Other
 * buttons preview the two printable links or pass the selected gridView1 rows to a MessageSend
 * window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout;

using zalvaNex.Message;
using zalvaNex.Member.Biz;
using zalvaNex.Comobj;
using zalvaNex.Finance.Biz;

namespace zalvaNex.Finance.UI
{
	public partial class ContributorReportDlg : System.Windows.Forms.Form
	{
		#region 变量
		/// <summary>
		/// Scratch document that is reused for every row. Row2Doc overwrites it, so after a loop it
		/// holds only the values of the last row it parsed.
		/// </summary>
		private ContributorDoc m_ContributorDoc = new ContributorDoc();
		/// <summary>
		/// The three contribution sets stay null until they are loaded. CalcTotalMember checks each
		/// one for null, a first table and at least one row before it reads any data.
		/// </summary>
		private DataSet dsCompleteness = null;
		private DataSet dsIncomplete = null;
		private DataSet dsAll = null;
        /// <summary>
        /// The schema of its first table is the template for the rows that simpleButton5_Click
        /// passes to MessageSend.
        /// </summary>
        private DataSet dsContributorReport = null;
        /// <summary>
        /// Public result object, filled in by simpleButton5 Execute's handler just before
        /// DialogResult becomes OK; read it only after that.
        /// </summary>
        public ContributorReportDoc contributorReportDoc = new ContributorReportDoc();

		/// <summary>
		/// Starts as the current year and is replaced by the constructor argument. It drives the
		/// default period dates and PublishYear.
		/// </summary>
		private int intBudgetYear = System.DateTime.Today.Year;

        private System.ComponentModel.IContainer components = null;

        private PanelControl panelControl1;
        private SimpleButton simpleButtonExecute;
        private CheckEdit checkAllContributors;
        private LabelControl labelControl1;
        private ImageCollection imageCollection1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private GridControl gridControl2;
        private GridView gridViewCompleteness;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn17;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLinkContributor;
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLinkJoin;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private SpinEdit spinTotalJoin;
        private SpinEdit spinTotalMember;
        private LabelControl labelControl2;
        private TextEdit textApply;
        private LabelControl labelControl3;
        private DateEdit dEdit1;
        private LabelControl labelControl4;
        private DateEdit dEdit2;
        private LabelControl labelControl5;
        private DateEdit dEdit3;
        private LabelControl labelControl6;
        private SimpleButton buttonMemberOK;
        public TextEdit textMemberName;
        private XtraTabPage xtraTabPage3;
        private CheckEdit checkCompleteContributor;
        private CheckEdit checkIncompleteContributor;
        private LabelControl labelControl7;
        private GroupControl groupControl1;
        private LabelControl labelControl8;
        private GridControl gridControl3;
        private GridView gridViewIncomplete;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private GridColumn gridColumn32;
        private GridControl gcMember;
        private GridView gvMember;
        private GridColumn gridColumn33;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GridColumn gridColumn45;
        private SimpleButton simpleButtonSend;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private LabelControl labelControl9;
        private RepositoryItemCheckEdit repositoryItemCheckEdit4;
		#endregion

		#region 构造函数
        public ContributorReportDlg(int budgetYear)
		{
            // Must run first, because the date editors used below are created here and would still
            // be null before it.
            InitializeComponent();

            intBudgetYear = budgetYear;

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Builds the period from the first day to the last day of the budget year. A year
                // outside 1–9999 makes the DateTime constructor throw, and the catch below reports
                // it.
                this.dEdit1.DateTime = new DateTime(intBudgetYear, 1, 1);
                this.dEdit2.DateTime = new DateTime(intBudgetYear, 12, 31);

                this.dEdit3.DateTime = DateTime.Today;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dlgResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on both success and failure, so an invalid year cannot leave the wait
                // cursor stuck.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
		#endregion 

		#region 自定义函数

        /// <summary>
        /// Runs the per-grid record steps in the fixed order grid 1, grid 2, grid 3.
        /// </summary>
        private void RowToSelectedRecord()
        {
            RowToSelectedRecordGrid1();
            RowToSelectedRecordGrid2();
            RowToSelectedRecordGrid3();
        }

        /// <summary>
        /// Refreshes the records for the new focused row before recomputing the total, so the sum
        /// uses the updated state.
        /// </summary>
        private void Grid1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
            RowToSelectedRecord();
            CalcTotalMember();
        }

        /// <summary>
        /// Rebuilds the member total from scratch each time: it sets it to zero, then adds the
        /// Amount of every row in each checked, non-empty set. For example, if complete is checked
        /// with amounts 100 and 50, the total is 150. If checkAllContributors is also checked, the
        /// dsAll amounts are added on top, because the two handlers below never clear that box.
        /// </summary>
        private void CalcTotalMember()
        {
            try
            {
                this.spinTotalMember.Value = 0;

                if (this.checkCompleteContributor.Checked && this.dsCompleteness != null)
                    if (this.dsCompleteness.Tables.Count > 0)
                        if (this.dsCompleteness.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in this.dsCompleteness.Tables[0].Rows)
                            {
                                // Amount must be read right after Row2Doc, because the next row
                                // overwrites the shared document.
                                this.m_ContributorDoc.Row2Doc(dr);
                                this.spinTotalMember.Value = this.spinTotalMember.Value + this.m_ContributorDoc.Amount;
                            }
                        }

                if (this.checkIncompleteContributor.Checked && this.dsIncomplete != null)
                    if (this.dsIncomplete.Tables.Count > 0)
                        if (this.dsIncomplete.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in this.dsIncomplete.Tables[0].Rows)
                            {
                                this.m_ContributorDoc.Row2Doc(dr);
                                this.spinTotalMember.Value = this.spinTotalMember.Value + this.m_ContributorDoc.Amount;
                            }
                        }

                if (this.checkAllContributors.Checked && this.dsAll != null)
                    if (this.dsAll.Tables.Count > 0)
                        if (this.dsAll.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in this.dsAll.Tables[0].Rows)
                            {
                                this.m_ContributorDoc.Row2Doc(dr);
                                this.spinTotalMember.Value = this.spinTotalMember.Value + this.m_ContributorDoc.Amount;
                            }
                        }
            }
            catch (Exception ex)
            {
                // An exception here leaves the spin editor holding whatever partial sum was
                // reached before the failing row.
                System.Windows.Forms.DialogResult dlgResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        private void buttonMemberOK_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name only gives a warning and returns focus to the name box.
                // LoadDataMember runs only for a non-empty name.
                if (String.IsNullOrEmpty(this.textMemberName.Text))
                {
                    System.Windows.Forms.DialogResult dlgResult = DevExpress.XtraEditors.XtraMessageBox.Show(QueryMessage.Get("MsgHelperNameEmpty"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.textMemberName.Focus();
                    return;
                }

                LoadDataMember();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dlgResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
        }

        private void gcMember_Click(object sender, EventArgs e)
        {
        }

        private void gcMember_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void spinTotalMember_EditValueChanged(object sender, EventArgs e)
        {
            CalcTotalMember();
        }

        private void gridViewIncomplete_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {

        }

        private void simpleButtonPrint_Click(object sender, EventArgs e)
        {
            // CreateDocument rebuilds the printable pages from the current grid contents, so the
            // preview reflects the latest data rather than an earlier build.
            this.printableComponentLinkContributor.CreateDocument();

            this.printableComponentLinkContributor.ShowPreviewDialog();
        }

        private void simpleButtonPrintJoin_Click(object sender, EventArgs e)
        {
            this.printableComponentLinkJoin.CreateDocument();

            this.printableComponentLinkJoin.ShowPreviewDialog();
        }

        /// <summary>
        /// Copies the selected gridView1 rows into a detached table and opens MessageSend with that
        /// table as its DataSource.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // Clone copies only the columns, not the rows, so the new table starts empty and owns
            // only the copies added below.
            DataTable objDataTable = this.dsContributorReport.Tables[0].Clone();

            try
            {
                // With nothing selected the method returns quietly and no MessageSend window
                // opens.
                if (this.gridView1.GetSelectedRows() == null)
                    return;

                if (this.gridView1.GetSelectedRows().Length == 0)
                    return;

                int[] selectRow = this.gridView1.GetSelectedRows();

                for (int intLoopCounter = 0; intLoopCounter < selectRow.Length; intLoopCounter++)
                {
                    // ItemArray copies values by column position, so gridView1's rows must have
                    // the same column layout as the first table of dsContributorReport.
                    DataRow objDr = objDataTable.Rows.Add(this.gridView1.GetDataRow(selectRow[intLoopCounter]).ItemArray);
                }

                MessageSend sendDlg = new MessageSend();
                sendDlg.DataSource = objDataTable;
                // Show is non-modal, so this dialog stays usable while the send window is open.
                sendDlg.Show();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult dlgResult = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void gridViewCompleteness_Paint(object sender, PaintEventArgs e)
        {

        }

        private void spinTotalIncompleteness_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Checking one contribution box clears the other, so at most one of the two sets is
        /// counted. Unchecking a box leaves the other one as it is, so both can be off at once.
        /// </summary>
        private void checkCompleteContributor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkCompleteContributor.Checked)
                this.checkIncompleteContributor.Checked = false;

            CalcTotalMember();
        }

        private void checkIncompleteContributor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkIncompleteContributor.Checked)
                this.checkCompleteContributor.Checked = false;

            CalcTotalMember();
        }

        /// <summary>
        /// With no focused row the user gets a warning and the dialog stays open with
        /// contributorReportDoc unchanged.
        /// </summary>
        private void simpleButtonExecute_Click(object sender, EventArgs e)
        {
            if (this.gridView1.GetFocusedDataRow() == null)
            {
                System.Windows.Forms.DialogResult dlgResult = DevExpress.XtraEditors.XtraMessageBox.Show(QueryMessage.Get("MsgMemberNo"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            else
            {
                // Row2Doc goes first so that the assignments after it override any matching fields
                // loaded from the row.
                this.contributorReportDoc.Row2Doc(this.gridView1.GetFocusedDataRow());

                this.contributorReportDoc.ApplyName = this.textApply.Text;
                // Stores the totals as they are shown in the two spin editors, which is the last
                // sum CalcTotalMember wrote unless the user edited the value afterwards.
                this.contributorReportDoc.Amount = this.spinTotalMember.Value;
                this.contributorReportDoc.Amount2 = this.spinTotalJoin.Value;

			    this.contributorReportDoc.PublishYear = intBudgetYear;
                // ToShortDateString formats using the current culture, so the stored date strings
                // follow the machine's locale.
                this.contributorReportDoc.PublishStartdt = this.dEdit1.DateTime.ToShortDateString();
                this.contributorReportDoc.PublishEnddt = this.dEdit2.DateTime.ToShortDateString();
                this.contributorReportDoc.PublishDate = this.dEdit3.DateTime.ToShortDateString();

                // Only the incomplete box selects FamilyContribute. Every other state, including
                // no box checked or only checkAllContributors checked, falls to MyContribute.
                if (this.checkIncompleteContributor.Checked)
                {
                    this.contributorReportDoc.AmountKind = ContributorReportDoc.AmountKindValue.FamilyContribute;
                }
                else
                {
                    this.contributorReportDoc.AmountKind = ContributorReportDoc.AmountKindValue.MyContribute;
                }

                // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to
                // the caller.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void textEdit2_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void panelControl16_LayoutChanged(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
        }

        private void textEdit2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void textMemberName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Mirrors the member name into the applicant box. The applicant box can still be
            // edited on its own afterwards, and Execute reads it as it stands.
            this.textApply.Text = this.textMemberName.Text;
        }

        private void textMemberName_TextChanged(object sender, EventArgs e)
        {
            // Copies the name again after every text change, so textApply ends up with the final
            // typed value.
            this.textApply.Text = this.textMemberName.Text;
        }
        #endregion
    }
}
