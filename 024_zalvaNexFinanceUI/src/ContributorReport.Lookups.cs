using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Finance.Biz;
using zalvaNex.Member.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// The parts of 기부금 영수증 that ContributorReport.Handlers.cs calls and no kept piece declares:
    /// finding the member, the member's and family's donations of the receipt period, the
    /// receipts of the year, editing one, and the print pages.
    /// </summary>
    public partial class ContributorReport
    {
        private void btnFind_Click(object sender, EventArgs e)
        {
            m_fnFind();
        }

        /// <summary>
        /// The member named in m_txtMemberName (the search dialog when several match); with
        /// 이름만 checked, or none found, an empty member, so the receipt is made for the name.
        /// </summary>
        private MemberDoc fnGetMember()
        {
            MemberDoc member = new MemberDoc();
            if (m_udMemberID.Checked)
                return member;
            Member.Common.MemberSearch memberSearch = new Member.Common.MemberSearch();
            memberSearch.SearchField = "Name";
            memberSearch.SearchValue = m_txtMemberName.Text;
            int count = memberSearch.Search();
            if (count == 1 || (count > 1 && memberSearch.ShowDialog() == DialogResult.OK))
            {
                member = memberSearch.GetMemberDoc;
                member.FindByID(false);
            }
            return member;
        }

        /// <summary>The member's own and the family's donations of the receipt period.</summary>
        private void m_fnFind_Su(int memberID)
        {
            ContributorDoc contributorDoc = new ContributorDoc();
            DateTime start = m_edPublishStarrDt.DateTime;
            DateTime end = m_edPublishEndDt.DateTime;
            m_edAmount.Value = contributorDoc.ContributeByMemberID(start, end, memberID);
            m_edAmount2.Value = m_MemberDoc.FamilyInfoID > 0 ? contributorDoc.ContributeFamilyByMemberID(start, end, memberID) : m_edAmount.Value;
        }

        /// <summary>The receipts of the year, with the given one focused.</summary>
        private void m_fnFindList(int contributorReportID)
        {
            Biz.ContributorReportDoc doc = new Biz.ContributorReportDoc();
            doc.PublishYear = Convert.ToInt32(m_udPublishYear.Value);
            DataTable table = doc.FindByPublishYear().Tables[0];
            gcContributors.DataSource = table;
            for (int i = 0; i < table.Rows.Count; i++)
                if (Convert.ToInt32(table.Rows[i]["ContributorReportID"]) == contributorReportID)
                    m_gvContributorReport.FocusedRowHandle = i;
        }

        /// <summary>Loads a saved receipt into the inputs, so the next save updates it.</summary>
        private void m_fnEditContributor(int contributorReportID)
        {
            m_ContributorReportDoc.ContributorReportID = contributorReportID;
            m_ContributorReportDoc.FindByID();
            m_txtMemberName.Text = m_ContributorReportDoc.MemberName;
            m_txtApplyName.Text = m_ContributorReportDoc.ApplyName;
            m_txtFamilyHolderName.Text = m_ContributorReportDoc.FamilyHolderName;
            m_txtMobilePhone.Text = m_ContributorReportDoc.MobilePhone;
            m_txtFamilyPhone.Text = m_ContributorReportDoc.FamilyPhone;
            m_txtResNo.Text = m_ContributorReportDoc.Resno;
            m_txtAddress.Text = m_ContributorReportDoc.Address;
            m_txtBirthDate.Text = m_ContributorReportDoc.BirthDate;
            m_edAmount.Value = m_ContributorReportDoc.Amount;
            m_edAmount2.Value = m_ContributorReportDoc.Amount2;
            m_udPublishYear.Value = m_ContributorReportDoc.PublishYear;
            m_cboAmountKind.Text = m_ContributorReportDoc.AmountKind;
        }

        private void m_fnClearControls()
        {
            foreach (TextEdit edit in new TextEdit[] { m_txtMemberName, m_txtApplyName, m_txtFamilyHolderName, m_txtMobilePhone, m_txtFamilyPhone, m_txtResNo, m_txtAddress, m_txtBirthDate })
                edit.Text = "";
            m_edAmount.Value = 0;
            m_edAmount2.Value = 0;
        }

        private void m_fnOpenFile(string fileName)
        {
            if (XtraMessageBox.Show(this, fileName, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                System.Diagnostics.Process.Start(fileName);
        }

        // No receipt report is built (README: classes left out), so each print page previews the year's receipt list.
        private void m_fnPrint_1() { m_fnPrint(); }
        private void m_fnPrint_2() { m_fnPrint(); }
        private void m_fnPrint_3() { m_fnPrint(); }
        private void m_fnPrint_4() { m_fnPrint(); }
        private void m_fnPrint_5() { m_fnPrint(); }

        private void m_fnPrint()
        {
            m_fnFindList(0);
            gcContributors.ShowPrintPreview();
        }
    }
}
namespace zalvaNex.Common.Biz
{
    /// <summary>Address and resource-text helpers of the finance screens (ContributorReport).</summary>
    public static class BaseDoc
    {
        /// <summary>The non-empty parts joined by single spaces.</summary>
        public static string fnGetAddress(params string[] parts)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            foreach (string part in parts)
                if (!string.IsNullOrWhiteSpace(part))
                    list.Add(part.Trim());
            return string.Join(" ", list.ToArray());
        }
    }

    public static class StringValue
    {
        /// <summary>A resource format with its argument filled in.</summary>
        public static string LookUpResource(string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
