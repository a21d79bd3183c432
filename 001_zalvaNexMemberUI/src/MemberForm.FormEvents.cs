/*
 * Handles the member form's UI events. It clears the saved window layout, sets up the form on load
 * (embedded browser, Korean zip code hints, attendance choices) and builds member card reports
 * from the current member. It also looks up zip codes when Enter is pressed, clears lookups, opens
 * the relation and message windows, and loads the focused grid row for editing. The handlers share
 * memberDoc, whose MemberID and FamilyInfoID drive every query, and they copy that ID into
 * member2EduDoc and member2GroupDoc before querying them. Most handlers catch exceptions and show
 * the full exception text in an XtraMessageBox instead of letting them escape.
 */
using System;
using System.Data;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Net.Mail;
using System.Diagnostics;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraGrid.Views.Layout;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Message;
using DevExpress.XtraLayout;
using zalvaNex.Zip;


namespace zalvaNex.Member.UI
{
    public partial class MemberForm : System.Windows.Forms.Form
    {
        #region Event Process

        /// <summary>
        /// Removes the saved layout file for this form, keyed by its full type name, then tells the
        /// user the layout was reset. The message appears even when no file existed. A failure such
        /// as a locked file shows as a warning instead.
        /// </summary>
        private void ResetLayout()
        {
            try
            {
                if (File.Exists(windowLayoutDoc.GetLayouPath(this.GetType().ToString())))
                {
                    File.Delete(windowLayoutDoc.GetLayouPath(this.GetType().ToString()));
                }
                XtraMessageBox.Show(Common.Message.WindowLayoutRestore, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);   //레이아웃이 초기화되었습니다.
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Load handler. The browser setup runs before the try block, so it is applied even if
        /// reading the settings fails.
        /// </summary>
        private void LoadForm(object sender, EventArgs e)
        {
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            // Lets script in the loaded page call this form's public members through
            // window.external.
            this.webBrowser.ObjectForScripting = this;
            // Korean installs swap the address button caption, show a zip code hint as both
            // tooltip and empty-field prompt, and hide barToolItem.
            if (ClientDBDoc.IsKorea == true)
            {
                this.addressButton.Text = Common.Message.BtnZipView;
                DevExpress.Utils.SuperToolTip st = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipItem item = new DevExpress.Utils.ToolTipItem();
                DevExpress.Utils.ToolTipTitleItem title = new DevExpress.Utils.ToolTipTitleItem();
                title.Text = Common.Message.lblZipCode;
                item.Text = Common.Message.ToolTipZipCode;
                st.Items.Add(title);
                st.Items.Add(item);
                this.zipCodeEdit.SuperTip = st;
                this.zipCodeEdit.Properties.NullValuePrompt = Common.Message.ToolTipZipCode;
                this.barToolItem.Visibility = BarItemVisibility.Never;
            }
            try
            {
                attendCombo.Properties.Items.Clear();
                // Fills the attendance combo from the Attend setting rows in their returned order.
                // For example, rows A, B, C become items A, B, C, with A shown as the default.
                // With no rows, the combo stays empty and its text is left unchanged.
                DataRow[] rows = settingDoc.SettingValues(SettingDoc.SettingName_Attend);
                int i;
                for (i = 0; i < rows.Length; i++)
                {
                    int index = attendCombo.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }
                if (rows.Length > 0)
                {
                    attendCombo.Text = settingDoc.Row2Doc(rows[0]).SettingValue;
                }
            }
            catch (Exception exc)
            {
                // Settings errors use the Stop icon. The date below is still set because it sits
                // outside the try block.
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // The attendance date always starts at today when the form loads.
            attendDateEdit.DateTime = DateTime.Today;
        }

        /// <summary>
        /// Locks the form into a read-only view: hides the close button and disables the detail and
        /// address groups. Any exception here is swallowed, so callers get no failure signal.
        /// </summary>
        public void QrMode()
        {
            try
            {
                this.barClose.Visibility = BarItemVisibility.Never;
                this.detailGroup.Enabled = false;
                this.addressGroup.Enabled = false;
            }
            catch (Exception)
            {
                //Error is ignore
            }
        }

        /// <summary>
        /// Builds the report chosen by menu index 0 to 6 and opens it in a non-modal ReportDlg; any
        /// other index does nothing. Each report reads Tables[0] of its query results, so an empty
        /// DataSet throws and is shown as a warning. The wait cursor is always restored in finally.
        /// </summary>
        private void ReportMenuItemClick(object sender, ListItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.Index == 0)
                {
                    //교인카드
                    MemberReport report = new MemberReport();
                    DataSet dsMember = memberDoc.FindDataSetByID(true);
                    report.DataSource = dsMember.Tables[0];
                    report.DtMember = dsMember.Tables[0];
                    // FindByMemberID takes no argument, so the ID is copied onto the doc first.
                    // Skipping this would query with whatever ID the doc held before.
                    member2EduDoc.MemberID = memberDoc.MemberID;
                    DataSet dsEdu = member2EduDoc.FindByMemberID();
                    report.DtEdu = dsEdu.Tables[0];
                    member2GroupDoc.MemberID = memberDoc.MemberID;
                    // Index 0 lists only this member's groups. Indexes 1, 3, 5 and 6 instead list
                    // the groups of the whole family through FamilyInfoID.
                    DataSet dsGroup = member2GroupDoc.FindByMemberID();
                    report.DtGroup = dsGroup.Tables[0];
                    DataSet dsFamily = memberDoc.FindByFamilyInfoID();
                    report.DtFamily = dsFamily.Tables[0];
                    ReportDlg dlg = new ReportDlg();
                    dlg.documentViewer1.DocumentSource = report;
                    dlg.Show();
                }
                else if (e.Index == 1)
                {
                    //교인카드/사진
                    MemberPhotoReport report = new MemberPhotoReport();
                    DataSet dsMember = memberDoc.FindDataSetByID(true);
                    report.DataSource = dsMember.Tables[0];
                    report.DtMember = dsMember.Tables[0];
                    member2EduDoc.MemberID = memberDoc.MemberID;
                    DataSet dsEdu = member2EduDoc.FindByMemberID();
                    report.DtEdu = dsEdu.Tables[0];
                    member2GroupDoc.MemberID = memberDoc.MemberID;
                    DataSet dsGroup = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID);
                    report.DtGroup = dsGroup.Tables[0];
                    DataSet dsFamily = memberDoc.FindByFamilyInfoID();
                    report.DtFamily = dsFamily.Tables[0];
                    ReportDlg dlg = new ReportDlg();
                    dlg.documentViewer1.DocumentSource = report;
                    dlg.Show();
                }
                else if (e.Index == 2)
                {
                    //교인카드(부부)
                    CoupleReport report = new CoupleReport();
                    // The couple reports take their caption from MemberNames and add the spouse's
                    // row from FindDataSetBySpouseID. They have no education table.
                    report.Caption = memberDoc.MemberNames;
                    report.DtMember = memberDoc.FindDataSetByID(true).Tables[0];
                    report.DtSpouse = memberDoc.FindDataSetBySpouseID(true).Tables[0];
                    report.DtFamily = memberDoc.FindByFamilyInfoID().Tables[0];
                    ReportDlg dlg = new ReportDlg();
                    dlg.documentViewer1.DocumentSource = report;
                    dlg.Show();
                }
                else if (e.Index == 3)
                {
                    //교인카드(부부)-구역포함
                    CoupleGroupReport report = new CoupleGroupReport();
                    report.Caption = memberDoc.MemberNames;
                    report.DtMember = memberDoc.FindDataSetByID(true).Tables[0];
                    report.DtSpouse = memberDoc.FindDataSetBySpouseID(true).Tables[0];
                    report.DtFamily = memberDoc.FindByFamilyInfoID().Tables[0];
                    // The MemberID is assigned before a family-based group query, the same way the
                    // other branches set it.
                    member2GroupDoc.MemberID = memberDoc.MemberID;
                    DataSet dsGroup = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID);
                    report.DtGroup = dsGroup.Tables[0];
                    ReportDlg dlg = new ReportDlg();
                    dlg.documentViewer1.DocumentSource = report;
                    dlg.Show();
                }
                else if (e.Index == 4)
                {
                    //교인카드/사진(부부)
                    CouplePhotoReport report = new CouplePhotoReport();
                    report.Caption = memberDoc.MemberNames;
                    report.DtMember = memberDoc.FindDataSetByID(true).Tables[0];
                    report.DtSpouse = memberDoc.FindDataSetBySpouseID(true).Tables[0];
                    report.DtFamily = memberDoc.FindByFamilyInfoID().Tables[0];
                    ReportDlg dlg = new ReportDlg();
                    dlg.documentViewer1.DocumentSource = report;
                    dlg.Show();
                }
                else if (e.Index == 5)
                {
                    //교인카드(부부)-사진/구역포함
                    CouplePhotoGroupReport report = new CouplePhotoGroupReport();
                    report.Caption = memberDoc.MemberNames;
                    report.DtMember = memberDoc.FindDataSetByID(true).Tables[0];
                    report.DtSpouse = memberDoc.FindDataSetBySpouseID(true).Tables[0];
                    report.DtFamily = memberDoc.FindByFamilyInfoID().Tables[0];
                    member2GroupDoc.MemberID = memberDoc.MemberID;
                    DataSet dsGroup = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID);
                    report.DtGroup = dsGroup.Tables[0];
                    ReportDlg dlg = new ReportDlg();
                    dlg.documentViewer1.DocumentSource = report;
                    dlg.Show();
                }
                else if (e.Index == 6)
                {
                    //가정 심방 카드 선택
                    SelectVisitCategory frm = new SelectVisitCategory();
                    // If the category dialog is cancelled, no report is built and nothing opens.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        MemberPhotoVisitReport report = new MemberPhotoVisitReport();
                        DataSet dsMember = memberDoc.FindDataSetByID(true);
                        report.DataSource = dsMember.Tables[0];
                        report.DtMember = dsMember.Tables[0];
                        member2EduDoc.MemberID = memberDoc.MemberID;
                        DataSet dsEdu = member2EduDoc.FindByMemberID();
                        report.DtEdu = dsEdu.Tables[0];
                        member2GroupDoc.MemberID = memberDoc.MemberID;
                        DataSet dsGroup = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID);
                        report.DtGroup = dsGroup.Tables[0];
                        DataSet dsFamily = memberDoc.FindByFamilyInfoID();
                        report.DtFamily = dsFamily.Tables[0];
                        VisitDoc visitDoc = new VisitDoc();
                        // The visit rows are filtered to the categories picked in the dialog. The
                        // dialog's three check boxes then switch the family photo, education and
                        // group sections on or off.
                        DataSet dstVisit = visitDoc.FindByCategory(memberDoc.MemberID, frm.Categories);
                        report.DtVisit = dstVisit.Tables[0];
                        report.VisibleFamilyPhoto = frm.CheckFamilyPhoto;
                        report.VisibleFamilyEdu = frm.CheckEdu;
                        report.VisibleFamilyGroup = frm.CheckGroup;
                        ReportDlg dlg = new ReportDlg();
                        dlg.documentViewer1.DocumentSource = report;
                        dlg.Show();
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// On Enter, fills the address fields from a zip code search. The wait cursor is set before
        /// the key test, so finally also resets it for every other key.
        /// </summary>
        private void ZipCodeKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.KeyCode != Keys.Enter) return;

                // Korean installs use LookupZipCode instead of the dong search below.
                if (ClientDBDoc.IsKorea == true)
                {
                    LookupZipCode();
                    return;
                }
                // Blank or whitespace-only input is treated the same as a search with no match:
                // message, then focus returns to the zip field.
                if (this.zipCodeEdit.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show(Common.Message.AddrZipNotFind, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    bool ret = zipCodeEdit.Focus();
                    return;
                }
                // The typed text is used as a dong name, not a zip code. A result of 0 from
                // FindByDong means there is nothing to pick from, so the dialog is not opened.
                findZip.Dong = this.zipCodeEdit.Text;
                if (findZip.FindByDong() == 0)
                {
                    XtraMessageBox.Show(Common.Message.AddrZipNotFind, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    bool ret = zipCodeEdit.Focus();
                    return;
                }
                // On OK, every address part plus latitude and longitude comes from the chosen
                // entry, and focus moves to the bunji field for the remaining detail.
                if (findZip.ShowDialog() == DialogResult.OK)
                {
                    this.zipCodeEdit.Text = findZip.zipDoc.ZipCode;
                    this.cityEdit.Text = findZip.zipDoc.City;
                    this.guEdit.Text = findZip.zipDoc.Gu;
                    this.dongEdit.Text = findZip.zipDoc.Dong;
                    this.bunjiEdit.Text = findZip.zipDoc.Bunji;
                    this.latSpin.Value = Convert.ToDecimal(findZip.zipDoc.Lat);
                    this.lonSpin.Value = Convert.ToDecimal(findZip.zipDoc.Lon);
                    bool ret = this.bunjiEdit.Focus();
                }
                else
                {
                    // On cancel, the typed search text is replaced by the family's stored zip
                    // code.
                    this.zipCodeEdit.Text = familyInfoDoc.AddrZip;
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the combo text into memberDoc on every change, so the doc holds the value before
        /// any save reads it.
        /// </summary>
        private void ShinChanged(object sender, EventArgs e)
        {
            memberDoc.Shin = shinCombo.Text;
        }

        private void IdleHandler(object sender, EventArgs e)
        {
        }

        private void ClearStatusLookUp(object sender, EventArgs e)
        {
            // Clearing sets EditValue to 0 rather than null, so readers still get a number.
            lookUpStatus.EditValue = 0;  //상태
        }

        private void ClearPositionLookUp(object sender, EventArgs e)
        {
            lookUpPosition.EditValue = 0;
        }

        /// <summary>
        /// Opens the relation window for the current MemberID without blocking this form.
        /// </summary>
        private void ShowMemberRelation(object sender, ItemClickEventArgs e)
        {
            MemberRelation frm = new MemberRelation();
            frm.LoadData(memberDoc.MemberID);
            frm.Show();
        }

        /// <summary>
        /// Opens the message window, preloaded with the current member's row when a member is
        /// loaded (MemberID &gt; 0). With MemberID 0 the window opens with no data source.
        /// </summary>
        private void SendMessageToMember(object sender, ItemClickEventArgs e)
        {
            DataTable dataTable = new DataTable();
            try
            {
                if (memberDoc.MemberID > 0)
                {
                    DataRow row = memberDoc.FindByID(true);
                    // The whole table that owns the row is passed on, not just the row.
                    dataTable = row.Table;
                }
            }
            catch (Exception exc)
            {
                // If the lookup throws, the error is shown and dataTable stays the new empty
                // table. The window below still opens with that empty table when MemberID > 0.
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            MessageSend frm = new MessageSend();
            if (memberDoc.MemberID > 0)
            {
                frm.DataSource = dataTable;
            }
            frm.Show();
        }

        /// <summary>
        /// Loads the focused grid row into memberDoc, then reloads the form through LoadData using
        /// that row's MemberID.
        /// </summary>
        private void EditSelectedRow(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Negative row handles, such as when no data row is focused, are skipped, so the
                // form keeps its current member.
                if (this.memberLayoutView.FocusedRowHandle >= 0)
                {
                    memberDoc.Row2Doc(memberLayoutView.GetDataRow(memberLayoutView.FocusedRowHandle));
                    LoadData(memberDoc.MemberID);
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    

        #endregion
    }
}
