/*
 * Event handlers for the member form: a report menu that builds member, couple and photo reports;
 * a zip-code lookup; tab-access checks; grid row loading; and handlers that copy edited values
 * into memberDoc. Almost every handler reads or writes the shared memberDoc, so the member whose
 * MemberID it holds decides what each report, lookup or message window acts on. Report and lookup
 * handlers set a wait cursor, show any exception's full text in an error box, and reset the cursor
 * in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;

using zalvaNex.Common.Biz;

using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;

using zalvaNex.Zip;
using zalvaNex.Report;
using zalvaNex.Member.Report;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;

namespace zalvaNex.Member.UI
{
    public partial class MemberForm : Form
    {
        /// <summary>
        /// Builds and previews the report chosen by menu position; any index without a branch, such
        /// as 2, 5 or 8, shows nothing.
        /// </summary>
        private void OnReportMenuItemClick(object sender, ListItemClickEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Single-member report: one DataSet fetch feeds both DataSource and DtMember, so
                // both point at the same Member table.
                if (e.Index == 0)
                {
                    MemberReport memberReport = new MemberReport();

                    DataSet ds = memberDoc.FindDataSetByID(memberDoc.MemberID);
                    memberReport.DataSource = ds.Tables["Member"];

                    memberReport.DtMember = ds.Tables["Member"];

                    // FindByMemberID takes no argument and uses the MemberID set on the doc, so
                    // the ID must be assigned first or the previous member's rows are returned.
                    member2EduDoc.MemberID = memberDoc.MemberID;
                    DataSet ds2 = member2EduDoc.FindByMemberID();
                    memberReport.DtEdu = ds2.Tables["EduInfo"];

                    member2GroupDoc.MemberID = memberDoc.MemberID;
                    DataSet ds3 = member2GroupDoc.FindByMemberID();
                    memberReport.DtGroup = ds3.Tables["GroupInfo"];

                    // Family rows come from memberDoc's own family lookup, which takes no argument
                    // and relies on memberDoc's state.
                    DataSet ds4 = memberDoc.FindByFamilyInfoID();
                    memberReport.DtFamily = ds4.Tables["FamilyInfo"];

                    memberReport.ShowReportPreview();
                }
                else if (e.Index == 1)
                {
                    MemberPhotoReport memberReport = new MemberPhotoReport();
                    // Unlike index 0, DataSource and DtMember come from two separate
                    // FindDataSetByID calls.
                    memberReport.DataSource = memberDoc.FindDataSetByID(memberDoc.MemberID).Tables["Member"];
                    memberReport.DtMember = memberDoc.FindDataSetByID(memberDoc.MemberID).Tables["Member"];

                    member2EduDoc.MemberID = memberDoc.MemberID;
                    memberReport.DtEdu = member2EduDoc.FindByMemberID().Tables["EduInfo"];

                    member2GroupDoc.MemberID = memberDoc.MemberID;
                    // Group rows here are fetched by memberDoc.FamilyInfoID passed in, not by the
                    // MemberID assigned just above.
                    memberReport.DtGroup = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID).Tables["GroupInfo"];

                    DataSet ds = memberDoc.FindByFamilyInfoID();
                    memberReport.DtFamily = ds.Tables["FamilyInfo"];

                    memberReport.ShowReportPreview();
                }
                else if (e.Index == 3)
                {
                    // Couple reports use MemberNames as caption and fill DtSpouse from the spouse
                    // lookup keyed by this member's ID, also read from a table named "Member".
                    CoupleReport memberReport = new CoupleReport();
                    memberReport.Caption = memberDoc.MemberNames;
                    memberReport.DtMember = memberDoc.FindDataSetByID(memberDoc.MemberID).Tables["Member"];
                    memberReport.DtSpouse = memberDoc.FindDataSetBySpouseID(memberDoc.MemberID).Tables["Member"];

                    memberReport.DtFamily = memberDoc.FindByFamilyInfoID().Tables["FamilyInfo"];

                    memberReport.ShowReportPreview();
                }
                else if (e.Index == 4)
                {
                    // Same inputs as the couple report plus a family-wide group table.
                    CoupleGroupReport memberReport = new CoupleGroupReport();
                    memberReport.Caption = memberDoc.MemberNames;
                    memberReport.DtMember = memberDoc.FindDataSetByID(memberDoc.MemberID).Tables["Member"];
                    memberReport.DtSpouse = memberDoc.FindDataSetBySpouseID(memberDoc.MemberID).Tables["Member"];

                    memberReport.DtFamily = memberDoc.FindByFamilyInfoID().Tables["FamilyInfo"];

                    member2GroupDoc.MemberID = memberDoc.MemberID;
                    memberReport.DtGroup = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID).Tables["GroupInfo"];

                    memberReport.ShowReportPreview();
                }
                else if (e.Index == 6)
                {
                    // Photo variant of the couple report with the same data tables as index 3.
                    CouplePhotoReport memberReport = new CouplePhotoReport();
                    memberReport.Caption = memberDoc.MemberNames;
                    memberReport.DtMember = memberDoc.FindDataSetByID(memberDoc.MemberID).Tables["Member"];
                    memberReport.DtSpouse = memberDoc.FindDataSetBySpouseID(memberDoc.MemberID).Tables["Member"];

                    memberReport.DtFamily = memberDoc.FindByFamilyInfoID().Tables["FamilyInfo"];

                    memberReport.ShowReportPreview();
                }
                else if (e.Index == 7)
                {
                    // Photo variant of the couple group report with the same data tables as index
                    // 4.
                    CouplePhotoGroupReport memberReport = new CouplePhotoGroupReport();
                    memberReport.Caption = memberDoc.MemberNames;
                    memberReport.DtMember = memberDoc.FindDataSetByID(memberDoc.MemberID).Tables["Member"];
                    memberReport.DtSpouse = memberDoc.FindDataSetBySpouseID(memberDoc.MemberID).Tables["Member"];

                    memberReport.DtFamily = memberDoc.FindByFamilyInfoID().Tables["FamilyInfo"];

                    member2GroupDoc.MemberID = memberDoc.MemberID;
                    memberReport.DtGroup = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID).Tables["GroupInfo"];

                    memberReport.ShowReportPreview();
                }
                else if (e.Index == 9)//행적카드:사진
                {
                    // The category dialog comes first; cancelling it skips the report entirely.
                    SelectVisitCategory selectVisitCategory = new SelectVisitCategory();

                    if (selectVisitCategory.ShowDialog() == DialogResult.OK)
                    {
                        MemberPhotoVisitReport memberReport = new MemberPhotoVisitReport();
                        memberReport.DataSource = memberDoc.FindDataSetByID(memberDoc.MemberID).Tables["Member"];
                        memberReport.DtMember = memberDoc.FindDataSetByID(memberDoc.MemberID).Tables["Member"];

                        member2EduDoc.MemberID = memberDoc.MemberID;
                        memberReport.DtEdu = member2EduDoc.FindByMemberID().Tables["EduInfo"];

                        member2GroupDoc.MemberID = memberDoc.MemberID;
                        memberReport.DtGroup = member2GroupDoc.FindByFamilyInfoID(memberDoc.FamilyInfoID).Tables["GroupInfo"];

                        DataSet ds = memberDoc.FindByFamilyInfoID();
                        memberReport.DtFamily = ds.Tables["FamilyInfo"];


                        VisitDoc visitDoc = new VisitDoc();
                        // Visit rows are filtered by the member and the categories chosen in the
                        // dialog.
                        DataSet ds2 = visitDoc.FindByCategory(memberDoc.MemberID, selectVisitCategory.Categories);
                        memberReport.DtVisit = ds2.Tables["VisitInfo"];

                        // The dialog's check boxes toggle the family photo, education and group
                        // sections of this report.
                        memberReport.VisibleFamilyPhoto = selectVisitCategory.CheckFamilyPhoto;
                        memberReport.VisibleFamilyEdu = selectVisitCategory.CheckEdu;
                        memberReport.VisibleFamilyGroup = selectVisitCategory.CheckGroup;

                        memberReport.ShowReportPreview();
                    }

                }


            }
            catch (Exception exc)
            {
                // exc.ToString() includes the stack trace, not just the message.
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// On Enter in the zip field, searches by the typed text and, if the user confirms a match,
        /// fills the address and coordinate fields.
        /// </summary>
        private void OnZipCodeKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The wait cursor is set before the key test, so every keystroke sets it and the
                // finally block resets it.
                Cursor = Cursors.WaitCursor;


                // Only Return starts a lookup; other keys leave through finally with no search.
                if (e.KeyCode != System.Windows.Forms.Keys.Return)
                {
                    return;
                }

                // Passes the current bunjiEdit text to findZip with one string-table text removed.
                findZip.InitBunji = HiddenText.Replace(bunjiEdit.Text, Support.StringTable.GetText(13735), "");

                // Blank input shows the error message and returns focus to the zip field without
                // searching.
                if (zipCodeEdit.Text.Trim().Equals(""))
                {
                    XtraMessageBox.Show(Support.StringTable.GetText(16755), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bool boolTmp = zipCodeEdit.Focus();
                    return;
                }
                findZip.Dong = zipCodeEdit.Text;
                // FindByDong's result is tested against zero; zero shows the same message as blank
                // input.
                if (findZip.FindByDong() == 0)
                {
                    XtraMessageBox.Show(Support.StringTable.GetText(16755), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bool boolTmp = zipCodeEdit.Focus();
                    return;
                }




                // The findZip dialog instance is kept on the form and reused across lookups.
                if (findZip.ShowDialog() == DialogResult.OK)
                {
                    zipCodeEdit.Text = findZip.zipDoc.ZipCode;
                    cityEdit.Text = findZip.zipDoc.City;
                    guEdit.Text = findZip.zipDoc.Gu;
                    dongEdit.Text = findZip.zipDoc.Dong;
                    bunjiEdit.Text = findZip.zipDoc.Bunji;
                    // Lat and Lon are converted with Convert.ToDecimal, so a value it cannot
                    // convert throws and reaches the catch block.
                    latSpinEdit.Value = Convert.ToDecimal(findZip.zipDoc.Lat);
                    lonSpinEdit.Value = Convert.ToDecimal(findZip.zipDoc.Lon);

                    // Focus moves to the bunji field after a confirmed match; Focus's result is
                    // not used.
                    bool boolTmp = bunjiEdit.Focus();
                }
                else
                {
                    // Cancelling the dialog clears the zip field.
                    zipCodeEdit.Text = "";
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

        /// <summary>
        /// Copies the combo box text into memberDoc.Shin on every change.
        /// </summary>
        private void OnShinChanged(object sender, EventArgs e)
        {
            memberDoc.Shin = reportComboBox.Text;
        }

        /// <summary>
        /// Handler with no body.
        /// </summary>
        private void NoOpHandler(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the church lookup to a value read from IntConstants.
        /// </summary>
        private void ResetLookUpSecond(object sender, EventArgs e)
        {
            churchLookUpEdit.EditValue = Support.IntConstants.ReadValue(14044);
        }

        /// <summary>
        /// Resets the area lookup to a value read from IntConstants.
        /// </summary>
        private void ResetLookUpFirst(object sender, EventArgs e)
        {
            areaLookUpEdit.EditValue = Support.IntConstants.ReadValue(14048);
        }
        /// <summary>
        /// Opens a relation window loaded for the current member; Show is modeless, so each click
        /// opens another window.
        /// </summary>
        private void OnRelationClick(object sender, ItemClickEventArgs e)
        {
            MemberRelation memberRelation = new MemberRelation();
            memberRelation.LoadData(memberDoc.MemberID);
            memberRelation.Show();

        }

        /// <summary>
        /// Opens the message window, pre-filled with the current member's table when one is loaded.
        /// </summary>
        private void OnSendMessageClick(object sender, ItemClickEventArgs e)
        {
            // Starts empty so the message window still has a table if no member is loaded or the
            // lookup fails.
            DataTable dt = new DataTable();
            try
            {
                if (memberDoc.MemberID > 0)
                {
                    // The whole table that contains the found row is passed on, not just the row.
                    DataRow dr = memberDoc.FindByID(memberDoc.MemberID);
                    dt = dr.Table;
                }
            }
            catch (Exception exc)
            {
                // A failed lookup is reported, but the message window still opens afterwards.
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is reset here even though this handler never sets a wait cursor.
                Cursor = Cursors.Default;
            }
            Message.MessageSend messageSend = new Message.MessageSend();
            // With MemberID of zero or less, DataSource is left unset.
            if (memberDoc.MemberID > 0)
            {
                messageSend.DataSource = dt;
            }
            messageSend.Show();
        }

        /// <summary>
        /// Loads the double-clicked grid member into the form.
        /// </summary>
        private void OnRowDoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;


                // A negative handle means no data row is focused, so nothing is loaded.
                if (layoutView.FocusedRowHandle < 0)
                {
                    return;
                }

                // Row2Doc copies the grid row into memberDoc, and LoadData then reloads the form
                // by the MemberID that step sets, so the order matters.
                memberDoc.Row2Doc(layoutView.GetDataRow(layoutView.FocusedRowHandle));
                LoadData(memberDoc.MemberID);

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

        /// <summary>
        /// Blocks switching to the card, memo or base-info tab when denyUsersDoc does not allow the
        /// current user for that tab's key.
        /// </summary>
        private void OnTabPageChanging(object sender, LayoutTabPageChangingEventArgs e)
        {
            try
            {

                // Users with hasRights skip all checks; finally still resets the cursor.
                if (hasRights == true)
                {
                    return;
                }

                Cursor = Cursors.WaitCursor;

                // Each tab has its own permission key from the string table; a denied check shows
                // a message and sets e.Cancel so the tab stays unchanged.
                if (e.Page.Name.Equals(cardLayoutGroup.Name) == true)
                {
                    if (denyUsersDoc.IsAllow(ClientUserDoc.UserID, Support.StringTable.GetText(3780)) == false)
                    {
                        XtraMessageBox.Show(Support.StringTable.GetText(16792), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        e.Cancel = true;
                    }
                }
                if (e.Page.Name.Equals(memoLayoutGroup.Name) == true)
                {
                    if (denyUsersDoc.IsAllow(ClientUserDoc.UserID, Support.StringTable.GetText(3771)) == false)
                    {
                        XtraMessageBox.Show(Support.StringTable.GetText(16792), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        e.Cancel = true;
                    }
                }
                if (e.Page.Name.Equals(baseInfoLayoutGroup.Name) == true)
                {
                    if (denyUsersDoc.IsAllow(ClientUserDoc.UserID, Support.StringTable.GetText(4668)) == false)
                    {
                        XtraMessageBox.Show(Support.StringTable.GetText(16792), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        e.Cancel = true;
                    }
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

        /// <summary>
        /// Forwards to AddMember with the ItemClickEventArgs stored in Support.ItemClickArgsHolder,
        /// since this event only supplies plain EventArgs.
        /// </summary>
        private void OnDefaultAction(object sender, EventArgs e)
        {
            AddMember(sender, Support.ItemClickArgsHolder.Args);
        }

        /// <summary>
        /// Bar-item click handler with no body.
        /// </summary>
        private void NoOpItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Date handlers copy control text into memberDoc as it changes; WeddingDate comes from
        /// startDateEdit.
        /// </summary>
        private void OnWeddingDateChanged(object sender, EventArgs e)
        {
            memberDoc.WeddingDate = startDateEdit.Text;
        }

        private void OnBirthDateChanged(object sender, EventArgs e)
        {
            memberDoc.BirthDate = birthDateEdit2.Text;
        }

        /// <summary>
        /// EntryDate takes the editor's DateTime value instead of its text.
        /// </summary>
        private void OnEntryDateChanged(object sender, EventArgs e)
        {
            memberDoc.EntryDate = dateEntry.DateTime;
        }

        private void OnDutyDateChanged(object sender, EventArgs e)
        {
            memberDoc.DutyDate = dutyDateEdit.Text;
        }

        /// <summary>
        /// ShinDate is read from birthDateEdit, while BirthDate above comes from birthDateEdit2.
        /// </summary>
        private void OnShinDateChanged(object sender, EventArgs e)
        {
            memberDoc.ShinDate = birthDateEdit.Text;
        }


    }





}
