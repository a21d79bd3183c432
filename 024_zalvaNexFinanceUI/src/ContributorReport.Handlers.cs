/*
 * Runs a contributor-report entry form. It looks up a member by name and fills the form from the
 * member and family records, then saves the report as a new record or an update. It also deletes a
 * report from the grid, reloads the list or a print view when the tab changes, and exports the
 * grid to a file. Three document fields hold the shared state: m_MemberDoc, m_FamilyInfoDoc and
 * m_ContributorReportDoc. m_fnClear replaces all three and resets the controls. The report
 * document's ContributorReportID decides whether a save creates or updates, and whether typing in
 * the name box may start a lookup.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraExport;
using DevExpress.XtraBars;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// 성도 홈으로 보내는 보고서
    /// </summary>
    public partial class ContributorReport : DevExpress.XtraEditors.XtraForm
    {
        #region 내부함수

        /// <summary>
        /// 조회하는 함수
        /// </summary>
        private void m_fnFind()
        {
            try
            {
                // The name is compared to string.Empty without trimming, so a name made only of
                // spaces passes this check, while the save handler trims before checking.
                if (m_txtMemberName.Text == string.Empty)
                {
                    XtraMessageBox.Show(zalvaNex.Finance.UI.Properties.Resources.DS0001, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    m_txtMemberName.Focus();
                    return;
                }
                // The member comes from fnGetMember. The family document is recreated so family
                // fields shown later stay blank unless a member is found and its family is loaded.
                m_MemberDoc = fnGetMember();
                m_FamilyInfoDoc = new zalvaNex.Member.Biz.FamilyInfoDoc();

                // A positive MemberID means the lookup found a member. Otherwise the else branch
                // keeps the typed name and disables family selection.
                if (m_MemberDoc.MemberID > 0)  //ID를 찾아 가져온 경우
                {
                    //보고서를 작성했는지 확인해 본다.

                    m_ContributorReportDoc.MemberID = m_MemberDoc.MemberID;
                    // MemberID and PublishYear must be set before CountByMemberID, so the
                    // existence check uses this member and the chosen year.
                    m_ContributorReportDoc.PublishYear = System.Convert.ToInt32(m_udPublishYear.Value);

                    // If at least one report already exists, the user may open it. OK loads it by
                    // member ID, passes its ID to m_fnEditContributor, clears the form and leaves.
                    // Cancel falls through and fills the form for a new report.
                    if (m_ContributorReportDoc.CountByMemberID() >= 1)
                    {
                        DialogResult result = XtraMessageBox.Show(this, zalvaNex.Finance.UI.Properties.Resources.DM2001, string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (result == DialogResult.OK)
                        {
                            m_ContributorReportDoc.FindByMemberID(m_MemberDoc.MemberID);
                            m_fnEditContributor(m_ContributorReportDoc.ContributorReportID);
                            m_fnClear();
                            return;
                        }
                    }


                    //찾은 정보로 다시 세팅한다.
                    m_FamilyInfoDoc.FamilyInfoID = m_MemberDoc.FamilyInfoID;
                    // FamilyInfoID is set first so FindByID targets this member's family record.
                    DataRow dr = m_FamilyInfoDoc.FindByID();
                    // Family selection is allowed only when the family header view holds exactly
                    // one row.
                    m_cboFamilySelect.Enabled = (m_dvFamilyHeader.Count == 1);
                }
                else
                {
                    XtraMessageBox.Show(this, zalvaNex.Finance.UI.Properties.Resources.DM2002, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    m_cboFamilySelect.Enabled = false;
                    // No member was found, so the typed name is stored as MemberName and the
                    // fields below still show it. MemberID stays at the non-positive value from
                    // fnGetMember.
                    m_MemberDoc.MemberName = m_txtMemberName.Text;
                }

                
                // The IDs are copied on both paths, so a report for a member who was not found
                // carries that member's non-positive MemberID.
                m_ContributorReportDoc.MemberID = m_MemberDoc.MemberID;
                m_ContributorReportDoc.FamilyInfoID = m_MemberDoc.FamilyInfoID;
                m_txtApplyName.Text = m_MemberDoc.MemberName;
                m_txtMemberName.Text = m_MemberDoc.MemberName;
                m_txtFamilyHolderName.Text = m_FamilyInfoDoc.FamilyHolderName;
                m_txtMobilePhone.Text = m_MemberDoc.MobilePhone;
                m_txtFamilyPhone.Text = m_FamilyInfoDoc.FamilyPhone;
                m_txtResNo.Text = m_MemberDoc.ResNo;
                // The address is assembled from city, gu, dong and bunji, with empty strings
                // passed in the remaining parameter slots.
                m_txtAddress.Text = zalvaNex.Common.Biz.BaseDoc.fnGetAddress(m_FamilyInfoDoc.AddrCity, "", m_FamilyInfoDoc.AddrGu, "", m_FamilyInfoDoc.AddrDong, "", m_FamilyInfoDoc.AddrBunji);
                m_txtBirthDate.Text = m_MemberDoc.BirthDate;
                
                //치수의 리스트를 찾아 뿌려준다.
                m_fnFind_Su(m_ContributorReportDoc.MemberID);
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// 데이터를 지운다.
        /// </summary>
        private void m_fnClear()
        {
            try
            {

                // Fresh document instances drop the loaded member, family and report. Handlers
                // that test ContributorReportID then see the new document's ID, so the form
                // behaves as new again.
                m_MemberDoc = new zalvaNex.Member.Biz.MemberDoc();
                m_FamilyInfoDoc = new zalvaNex.Member.Biz.FamilyInfoDoc();
                m_ContributorReportDoc = new Biz.ContributorReportDoc();

                m_fnClearControls();
                m_txtMemberName.Focus();
                

            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void fnMemberKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            try
            {
                // Once a report has a positive ID, keystrokes in the name box no longer start a
                // lookup, which protects a loaded report from being overwritten by a new search.
                if (m_ContributorReportDoc.ContributorReportID > 0) return;  //저장된 경우 되지 않는다.


                if (m_udMemberID.Checked == true ) return;

                // A lookup runs only on Enter or Tab, and only when m_udMemberID is unchecked.
                if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Tab))
                {
                    this.m_fnFind();
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_fnFindMemberID(object sender, System.EventArgs e)
        {
            try
            {
                // The name is trimmed before the check, so an entry made only of whitespace is
                // rejected before anything is written.
                if (m_txtMemberName.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show(zalvaNex.Finance.UI.Properties.Resources.DS0001, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    m_txtMemberName.Focus();
                    return;
                }
                //치수 메신저 DB에 저장하기
                m_ContributorReportDoc.MemberName = m_txtMemberName.Text;
                // Every form value is copied into the report document. Dates are converted with
                // ToShortDateString, so they are stored as text in the current culture's short
                // date format.
                m_ContributorReportDoc.BirthDate = m_txtBirthDate.Text;
                m_ContributorReportDoc.FamilyHolderName = m_txtFamilyHolderName.Text;
                m_ContributorReportDoc.MobilePhone = m_txtMobilePhone.Text;
                m_ContributorReportDoc.FamilyPhone = m_txtFamilyPhone.Text;
                m_ContributorReportDoc.Resno = m_txtResNo.Text;
                m_ContributorReportDoc.Address = m_txtAddress.Text;
                m_ContributorReportDoc.ApplyName = m_txtApplyName.Text;
                m_ContributorReportDoc.Amount = m_edAmount.Value;
                m_ContributorReportDoc.Amount2 = m_edAmount2.Value;
                m_ContributorReportDoc.PublishYear = System.Convert.ToInt32(m_udPublishYear.Value);
                m_ContributorReportDoc.PublishStartdt = m_edPublishStarrDt.DateTime.ToShortDateString();
                m_ContributorReportDoc.PublishEnddt = m_edPublishEndDt.DateTime.ToShortDateString();
                m_ContributorReportDoc.PublishDate = m_edPublishDate.DateTime.ToShortDateString();
                m_ContributorReportDoc.AmountKind = m_cboAmountKind.Text;

                // A report ID of zero or less means the report has not been saved, so Create is
                // used. Otherwise the existing record is updated.
                if (m_ContributorReportDoc.ContributorReportID <= 0) //신규입력인 겨우
                {
                    int rtn = m_ContributorReportDoc.Create();
                }
                else  //수정인 경우
                {
                    m_ContributorReportDoc.Update();
                }
                

                //해당 Dr를 FIND시킨다.
                m_fnFindList(m_ContributorReportDoc.ContributorReportID);

                //신규 입력에 대해서 모두 초기화 시킨다.
                m_fnClear();

            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void m_editChurchNews_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Any edit-value change clears the form unconditionally, unlike
                // editChurchNew_Changed, which clears only unsaved reports.
                m_fnClear();

            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        private void m_lnkApplyToMember_MouseHover(object sender, System.EventArgs e)
        {
            this.m_lnkApplyToMember.Cursor = Cursors.Hand;
        }

        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The list is reloaded with ID 0.
                m_fnFindList(0);
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void xtHead_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // The selected page is matched by name. The list page reloads the list, and each
                // of the five print pages calls its own print function. Any other page does
                // nothing.
                if (e.Page.Name.Equals(this.xtrListPage.Name))   //해당된 것이 선택된 경우
                {
                    m_fnFindList(0);
                }
                else if (e.Page.Name.Equals(this.xtra1Page.Name))   //해당된 것이 선택된 경우
                {
                    m_fnPrint_1();
                }
                else if (e.Page.Name.Equals(this.xtra2Page.Name))
                {
                    m_fnPrint_2(); 
                }
                else if (e.Page.Name.Equals(this.xtra3Page.Name))
                {
                    m_fnPrint_3();
                }
                else if (e.Page.Name.Equals(this.xtra4Page.Name))
                {
                    m_fnPrint_4();
                }
                else if (e.Page.Name.Equals(this.xtra5Page.Name))
                {
                    m_fnPrint_5();
                }
                
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 성도추가정보 변경을 체크하여 이벤트가 발생될 수 있도록 조치
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editChurchNew_Changed(object sender, System.EventArgs e)
        {
            try
            {
                // The form is cleared only for an unsaved report (ID exactly 0), so a loaded
                // report keeps its fields when this value changes.
                if (m_ContributorReportDoc.ContributorReportID == 0)  //신규인 경우
                {
                    this.m_fnClear();
                }
                return;

            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void gv_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A negative row handle means no data row is focused, so nothing is deleted.
                if (m_gvContributorReport.FocusedRowHandle < 0) return;

                DialogResult result = XtraMessageBox.Show(this, zalvaNex.Finance.UI.Properties.Resources.DQ1002, "",
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // After the user confirms, Delete is called on the current report document.
                    // The focused grid row is then removed and the form is reset.
                    int rtn = m_ContributorReportDoc.Delete();

                    m_gvContributorReport.DeleteRow(m_gvContributorReport.FocusedRowHandle);
                    //보기
                    m_fnClear();
                }
                

            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region 함수 및 프로시저

        private void xthItem_ListItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            // Each export entry occupies two rows of m_exportItems, so list entry e.Index maps to
            // row e.Index * 2. For example, the third entry (index 2) reads row 4. Column 0 holds
            // the title, column 1 the dialog filter and column 2 the export kind.
            int index = e.Index * 2;


            if (index < 0) return;


            string fileName = m_fnGetSaveFileName(m_exportItems.GetValue(index, 0).ToString(),
                                                  m_exportItems.GetValue(index, 1).ToString());

            // The save dialog returns an empty string when cancelled, which stops the export.
            if (fileName.Equals(string.Empty)) return;


            // The kind that equals resource DM5001 is written through an XML export provider with
            // its own error message. Every other kind goes to m_fnExport, and its exceptions are
            // not caught here.
            if (m_exportItems.GetValue(index, 2).Equals(zalvaNex.Finance.UI.Properties.Resources.DM5001))
            {

                try
                {
                    m_fnExportCtlTo(new ExportXmlProvider(fileName));
                    m_fnOpenFile(fileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {

                m_fnExport(fileName, m_exportItems.GetValue(index, 2).ToString(), gcContributors.MainView);
                m_fnOpenFile(fileName);
            }


        }

        private void m_fnSetListItem()
        {

            // The loop steps by two and adds only the title of every second row, which matches the
            // e.Index * 2 mapping in xthItem_ListItemClick.
            for (int i = 0; i < m_exportItems.GetLength(0); i += 2)
            {

                int j = xthItem.Strings.Add(m_exportItems.GetValue(i, 0).ToString());
            }
        }

        private void m_fnExportCtlTo(IExportProvider provider)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // The form is refreshed after the wait cursor is set, so the cursor change appears
            // before the export blocks the UI.
            this.FindForm().Refresh();

            BaseExportLink link = gcContributors.MainView.CreateExportLink(provider);
            ((GridViewExportLink)link).ExpandAll = false;
            // The progress handler is attached for this export only. The finally block disposes
            // the provider, detaches the handler and restores the cursor even if ExportTo throws.
            link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(m_fnProgressEvent);
            try
            {
                link.ExportTo(true);
            }
            finally
            {
                ((System.IDisposable)provider).Dispose();
                link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(m_fnProgressEvent);

                Cursor.Current = current;
            }
        }

        private void m_fnExport(string sFile, string sKind, BaseView gv)
        {
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            

            // The kind string is compared with six resource strings, each selecting one view
            // export method. If the kind matches none of them, no file is written.
            if (sKind.Equals(zalvaNex.Finance.UI.Properties.Resources.DM2026))
            {
                gv.ExportToRtf(sFile);
            }

            if (sKind.Equals(zalvaNex.Finance.UI.Properties.Resources.DM2027))
            {
                gv.ExportToMht(sFile);
            }

            if (sKind.Equals(zalvaNex.Finance.UI.Properties.Resources.DM2028))
            {
                gv.ExportToHtml(sFile);
            }

            if (sKind.Equals(zalvaNex.Finance.UI.Properties.Resources.DM2029))
            {
                gv.ExportToText(sFile);
            }

            if (sKind.Equals(zalvaNex.Finance.UI.Properties.Resources.DM2030))
            {
                gv.ExportToXls(sFile);
            }

            if (sKind.Equals(zalvaNex.Finance.UI.Properties.Resources.DM2031))
            {
                gv.ExportToXlsx(sFile);
            }



            Cursor.Current = current;
        }

        private string m_fnGetSaveFileName(string title, string filter)
        {
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();

            string filename = System.Windows.Forms.Application.ProductName;

            // LastIndexOf returns -1 when resource DM2032 is absent, so index becomes 0 and the
            // full product name is kept. If the separator is found at position 5, the suggested
            // name starts at position 6.
            int index = filename.LastIndexOf(zalvaNex.Finance.UI.Properties.Resources.DM2032) + 1;

            if (index > 0) filename = filename.Substring(index, filename.Length - index);



            // The dialog title is built by LookUpResource from resource DM2033 and the export
            // entry's title.
            sfd.Title = zalvaNex.Common.Biz.StringValue.LookUpResource(zalvaNex.Finance.UI.Properties.Resources.DM2033, title);

            sfd.FileName = filename;

            sfd.Filter = filter;


            // The method returns the chosen path, or an empty string when the dialog is not
            // confirmed. Callers treat the empty string as a cancel.
            if (sfd.ShowDialog() == DialogResult.OK)
                return sfd.FileName;
            else
                return "";

        }
        #region 이벤트 함수

        private void m_fnProgressEvent(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e)
        {
            // Only progress from the Link phase moves the bar.
            if (e.Phase == ExportPhase.Link)
            {

                m_fnProgress(e.Position);
            }
        }

        private void m_fnChangeEvent(object sender, DevExpress.XtraPrinting.ChangeEventArgs e)
        {
            // Printing change events whose name equals resource DM5002 carry a position under the
            // key DM5003, which is converted to an int for the bar.
            if (e.EventName.Equals(zalvaNex.Finance.UI.Properties.Resources.DM5002))
            {

                m_fnProgress(System.Convert.ToInt32(e.ValueOf(zalvaNex.Finance.UI.Properties.Resources.DM5003)));
            }
        }
        #endregion
        private void m_fnProgress(int value)
        {
            progressBar1.Position = value;
            // Update repaints the form at once, so the bar advances while the export is still
            // blocking the UI thread.
            Update();
        }
        #endregion

    }

}
