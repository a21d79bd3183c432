/*
 * Drives a WinForms report form for contributor records that shows one record at a time and
 * computes a contribution amount for a member over a date range. Clicking a grid row loads that
 * record into the report document by its ContributorReportID, and FormClear then copies the
 * document into the editors. For a record with no positive ID, FormClear instead sets up a new
 * entry and picks a default date range from the year editor. Changing either date writes it back
 * into the report document and recomputes the amount through RefreshAmount. Every handler catches
 * its own exceptions and shows the full exception text in a message box titled with the form's
 * caption.
 */
using System;
using System.Windows.Forms;
using zalvaNex.Member.Common;
using zalvaNex.Finance.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Finance.UI
{
    public partial class ContributorReport : DevExpress.XtraEditors.XtraForm 
    {
        /// <summary>
        /// Creates the member, family, contributor, report and setting documents and sets the flag,
        /// the caption table and the nullable field before InitializeComponent runs, so they
        /// already exist when the designer code builds the controls.
        /// </summary>
        public ContributorReport()
		{
        	c785978314e79b445c84feabead94b16b = new MemberDoc();
        	c46b97b2d18d2d007435be5ce3c1cd03d = new FamilyInfoDoc();
        	c2ccd30912f0328e27ab9386930bd2b31 = new ContributorDoc();
        	c1880cb525e9d93ff0ee85b383a871ab9 = new ContributorReportDoc();
        	cfa3db5c6deb05c4dd79042b3ca0e1f0c = new SettingDoc();
        	c0d950c7d6140d64f9a470bd4674275dc = false;
        	// Each row pairs a data column name with the caption string used for it; the first
        	// index selects the row and the second selects the name (0) or the caption (1).
        	c3d6805f0e95d049b6586a7a7646cb9d5 = new string[,]
        	{
        	{"ContributorReportID","不顯示"},
        	{"ItemID","項目"},
        	{"OfferName","越"},
        	{"GroupID","團契"},
        	{"MemberChiName","越"},
        	{"ApplyMemberID","不顯示"},
        	{"ApplyMemberChiName","越"},
        	{"PublishDate","奉獻單號"},
        	{"PublishStartdt","奉獻日期"},
        	{"ClearDate","報數日"},
        	{"RelDonorMemberID","不顯示"},
        	{"RelDonorMemberChiName","報數者"},
        	{"RelDonorMobilePhone","行動電話"},
        	{"RelDonorBirthDate","生日"},
        	{"RelDonorAge","越"},
        	{"StewardType","身份"},
        	{"RelDonorFamilyID","不顯示"},
        	{"DonorFamilyHolderName","戶主"},
        	{"DonorFamilyPhone","家庭電話"},
        	{"DonorAddress","地址"},
        	{"DonorResno","編號"}
        	};
        	cd712540618db66fcac3e2f124f33327a = null;
			InitializeComponent();
		} 

        #region Startup Script

        /// <summary>
        /// Runs FormInit first and then sets the year editor, so any value FormInit puts there is
        /// replaced.
        /// </summary>
        private void ContributorReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                FormInit();
                //將目前系統日期設定到年度項目中
                if (DateTime.Today.Month > 6)
                {
                    // In months 7 to 12 the previous year is chosen; for example, a month of 9 in
                    // year Y gives Y - 1, while a month of 6 gives Y.
                    c389af9cae4bac9d01364bd80b92324d1.Value = DateTime.Today.Year - 1;
                }
                else
                    c389af9cae4bac9d01364bd80b92324d1.Value = DateTime.Today.Year;
            }
            catch (Exception en)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Action

        /// <summary>
        /// Calls RefreshData before RefreshGridView(0); an exception from either one goes to the
        /// message box, so the form stays open.
        /// </summary>
        private void RefreshBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                RefreshData();
                RefreshGridView(0);
            }
            catch (Exception en)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void StartdtEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The date is stored as a culture-dependent short date string, and the amount is
                // recomputed for the member already held by the report document.
                c1880cb525e9d93ff0ee85b383a871ab9.PublishStartdt = c6adddf829412d97cac5c1fa45b18c2aa.DateTime.ToShortDateString();
                RefreshAmount(c1880cb525e9d93ff0ee85b383a871ab9.MemberID);
            }
            catch (Exception en)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void EnddtEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Mirrors the start-date handler for the end of the range; RefreshAmount reads
                // both date editors, not the stored strings.
                c1880cb525e9d93ff0ee85b383a871ab9.PublishEnddt = cacbf15140703d5a85ae26bda440ec7a5.DateTime.ToShortDateString();
                RefreshAmount(c1880cb525e9d93ff0ee85b383a871ab9.MemberID);
            }
            catch (Exception en)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void DonorAmountEdit_Click(object sender, System.EventArgs e)
        {
        }

        private void ContributorGridView_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Returns when no row has focus, so the report document keeps its previous record.
                if (cd248870bbda1ba3f161451fe71172560.GetFocusedDataRow() == null)
                {
                    return;
                }
                // Convert.ToInt32 throws on a missing or non-numeric ID; the catch block below
                // shows that error instead of loading a record.
                c1880cb525e9d93ff0ee85b383a871ab9.ContributorReportID = Convert.ToInt32(cd248870bbda1ba3f161451fe71172560.GetFocusedDataRow()["ContributorReportID"]);
                c1880cb525e9d93ff0ee85b383a871ab9.FindByID();
                FormClear();
            }
            catch (Exception en)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void MemberNameEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        #endregion

        #region function

        /// <summary>
        /// Scans the view row by row and selects and focuses the first row whose
        /// ContributorReportID equals the argument; if none match, the selection and focus stay as
        /// they were.
        /// </summary>
        private void GenerateGridView(int vRowHandle)
        {
            try
            {
                for (int i = 0; i < cd248870bbda1ba3f161451fe71172560.RowCount; i++)
                {
                    if (Convert.ToInt32(cd248870bbda1ba3f161451fe71172560.GetDataRow(i)["ContributorReportID"]) == vRowHandle)
                    {
                        cd248870bbda1ba3f161451fe71172560.SelectRow(i);
                        cd248870bbda1ba3f161451fe71172560.FocusedRowHandle = i;
                        break;
                    }
                }
            }
            catch (Exception en)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Copies the report document into the editors, choosing between an existing-record layout
        /// and a new-entry layout from the sign of ContributorReportID.
        /// </summary>
        private void FormClear() 
        {
            try
            {
                try
                {
                    // The flag is cleared here and again in the finally block, so it ends false
                    // even when filling the editors throws.
                    c0d950c7d6140d64f9a470bd4674275dc = false;
                    if (c1880cb525e9d93ff0ee85b383a871ab9.ContributorReportID > 0)
                    {
                        cafd91744ce6cef43dbcf63b4df74d741.Text = "刪除";
                        cfe6c62e5d8a4e452f6b37322b1f084c8.Enabled = false;
                        c4113576d01be39c6a331e0e850e292e3.Visible = false;
                        c69fef9a168f6ee009f81cafabcd24c80.Enabled = false;
                        ca29fcdf72ed17b16ca6fe11a4835436a.Text = c1880cb525e9d93ff0ee85b383a871ab9.PublishDate;
                        c6adddf829412d97cac5c1fa45b18c2aa.Text = c1880cb525e9d93ff0ee85b383a871ab9.PublishStartdt;
                        cacbf15140703d5a85ae26bda440ec7a5.Text = c1880cb525e9d93ff0ee85b383a871ab9.PublishEnddt;
                        // A positive MemberID leaves the checkbox unchecked and disables the
                        // matching editor; otherwise the checkbox is checked and that editor is
                        // enabled.
                        if (c1880cb525e9d93ff0ee85b383a871ab9.MemberID > 0)
                        {
                            cfe6c62e5d8a4e452f6b37322b1f084c8.Checked = false;
                            ceaeb9d69e830733fc69d1d1b140e5167.Enabled = false;
                        }
                        else
                        {
                            cfe6c62e5d8a4e452f6b37322b1f084c8.Checked = true;
                            ceaeb9d69e830733fc69d1d1b140e5167.Enabled = true;
                        }
                    }
                    else
                    {
                        cfe6c62e5d8a4e452f6b37322b1f084c8.Enabled = true;
                        c4113576d01be39c6a331e0e850e292e3.Visible = true;
                        ceaeb9d69e830733fc69d1d1b140e5167.Enabled = true;
                        c69fef9a168f6ee009f81cafabcd24c80.Focus();
                        cafd91744ce6cef43dbcf63b4df74d741.Text = "新增";
                        c69fef9a168f6ee009f81cafabcd24c80.Enabled = true;
                        ca29fcdf72ed17b16ca6fe11a4835436a.DateTime = c1880cb525e9d93ff0ee85b383a871ab9.NewPublishDate;
                        // When the year editor differs from the current year, the range covers
                        // that whole calendar year; for example, year editor Y gives 1 January Y
                        // to 31 December Y. Otherwise the document's NewStartdt and NewEnddt are
                        // used.
                        if (c389af9cae4bac9d01364bd80b92324d1.Value != DateTime.Today.Year)
                        {
                            c6adddf829412d97cac5c1fa45b18c2aa.DateTime = new DateTime(Convert.ToInt32(c389af9cae4bac9d01364bd80b92324d1.Value), 1, 1);
                            cacbf15140703d5a85ae26bda440ec7a5.DateTime = new DateTime(Convert.ToInt32(c389af9cae4bac9d01364bd80b92324d1.Value), 12, 31);
                        }
                        else
                        {
                            c6adddf829412d97cac5c1fa45b18c2aa.DateTime = c1880cb525e9d93ff0ee85b383a871ab9.NewStartdt;
                            cacbf15140703d5a85ae26bda440ec7a5.DateTime = c1880cb525e9d93ff0ee85b383a871ab9.NewEnddt;
                        }
                    }
                    // The amounts and text fields are filled in both layouts, whether the record
                    // is existing or new.
                    c7c827c66c053f4f3d1db18b8a88b398b.Value = c1880cb525e9d93ff0ee85b383a871ab9.Amount2;
                    cd74cf86c9cb801741503fd18a93b8d01.Value = c1880cb525e9d93ff0ee85b383a871ab9.Amount;
                    c69fef9a168f6ee009f81cafabcd24c80.Text = c1880cb525e9d93ff0ee85b383a871ab9.MemberName;
                    cef8438c5d9951270b62582246c2283dd.Text = c1880cb525e9d93ff0ee85b383a871ab9.BirthDate;
                    c39b10a866e1e0435d191fe349dc481ac.Text = c1880cb525e9d93ff0ee85b383a871ab9.FamilyHolderName;
                    c33415f4f365920f2995a2b1f8acf8ff1.Text = c1880cb525e9d93ff0ee85b383a871ab9.MobilePhone;
                    ccfd9ee3bdec1c53a21581ce81f67faca.Text = c1880cb525e9d93ff0ee85b383a871ab9.FamilyPhone;
                    cd21ee433d4e769ca890813261ae17f07.Text = c1880cb525e9d93ff0ee85b383a871ab9.Resno;
                    cfb74ede6a1e406269d06501208ce03b6.Text = c1880cb525e9d93ff0ee85b383a871ab9.Address;
                    cba60217f67baeec6159d4e97791f450e.Text = c1880cb525e9d93ff0ee85b383a871ab9.ApplyName;
                    // The amount-kind selector defaults to index 0 and switches to index 2 only
                    // for FamilyContribute, which sets whether RefreshAmount computes a member
                    // total or a family total.
                    c312dcef7577d8f2e3430fc61dfa422e2.SelectedIndex = 0;
                    if (c1880cb525e9d93ff0ee85b383a871ab9.AmountKind.Equals(ContributorReportDoc.AmountKindValue.FamilyContribute))
                    {
                        c312dcef7577d8f2e3430fc61dfa422e2.SelectedIndex = 2;
                    }
                }
                catch (Exception en)
                {
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            finally
            {
                c0d950c7d6140d64f9a470bd4674275dc = false;
           }
        }

        /// <summary>
        /// Uses the amount-kind selector to choose the contributor query: index 0 gives a member
        /// total, 1 gives a couple total, and any other index gives a family total. Each query
        /// covers the range in the two date editors.
        /// </summary>
        private void RefreshAmount(int vMemberID)
        {
            try 
            {
                // A MemberID of zero or less skips the queries and shows an amount of 0.
                if (vMemberID > 0)
                {
                    // The contributor document's MemberID is set first, and that same value is
                    // then passed to the chosen query.
                    c2ccd30912f0328e27ab9386930bd2b31.MemberID = vMemberID;
                    if (c312dcef7577d8f2e3430fc61dfa422e2.SelectedIndex == 0)
                        cd74cf86c9cb801741503fd18a93b8d01.Value = c2ccd30912f0328e27ab9386930bd2b31.ContributeByMemberID(c6adddf829412d97cac5c1fa45b18c2aa.DateTime, cacbf15140703d5a85ae26bda440ec7a5.DateTime, c2ccd30912f0328e27ab9386930bd2b31.MemberID);
                    else if (c312dcef7577d8f2e3430fc61dfa422e2.SelectedIndex == 1)
                        cd74cf86c9cb801741503fd18a93b8d01.Value = c2ccd30912f0328e27ab9386930bd2b31.ContributeByCoupleID(c6adddf829412d97cac5c1fa45b18c2aa.DateTime, cacbf15140703d5a85ae26bda440ec7a5.DateTime, c2ccd30912f0328e27ab9386930bd2b31.MemberID);
                    else
                        cd74cf86c9cb801741503fd18a93b8d01.Value = c2ccd30912f0328e27ab9386930bd2b31.ContributeFamilyByMemberID(c6adddf829412d97cac5c1fa45b18c2aa.DateTime, cacbf15140703d5a85ae26bda440ec7a5.DateTime, c2ccd30912f0328e27ab9386930bd2b31.MemberID);
                }
                else 
                {
                    cd74cf86c9cb801741503fd18a93b8d01.Value = 0;
                }
            }
            catch (Exception en)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the member search dialog, pre-filled with the member-name text and an empty search
        /// field, and runs the search before the dialog is shown.
        /// </summary>
        private MemberDoc SearchMemberEdit()
        {
            // This empty MemberDoc is what the method returns when the dialog is not confirmed
            // with OK or when an exception occurs, so callers always get a non-null document.
            MemberDoc ssMemberDoc = new MemberDoc();
            try
            {
                MemberSearch ssMemberSearch = new MemberSearch();
                ssMemberSearch.SearchField = "";
                ssMemberSearch.SearchValue = c69fef9a168f6ee009f81cafabcd24c80.Text;
                ssMemberSearch.Search();
                if (ssMemberSearch.ShowDialog() == DialogResult.OK)
                {
                    ssMemberDoc = ssMemberSearch.GetMemberDoc;
                }
            }
            catch (Exception en)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(en.ToString(),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return ssMemberDoc;
        }
        #endregion
    }
}
