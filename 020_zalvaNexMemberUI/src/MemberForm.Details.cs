/*
 * Fills the member editing form from the current member and family documents, and writes each
 * edited control back into those documents when its change event fires. ShowMemberDetails binds
 * the family grids and lookups to tables of familyDataSet and selects the current member's grid
 * row. It then copies member and family fields into controls and rebuilds the basic education
 * checklist from settings plus the member's comma-separated values. AddMember creates a member in
 * the current family and reloads through LoadData; DeleteMember reloads only when the MemberDelete
 * dialog returns OK. Each Save handler copies one control's text or value into one property of
 * memberDoc or familyInfoDoc.
 */
using System;
using System.Windows.Forms;
using System.Data;
using zalvaNex.Member.Biz;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace zalvaNex.Member.UI
{
    public partial class MemberForm : Form
    {
        /// <summary>
        /// Needs memberDoc, familyInfoDoc, familyDataSet and settingDoc to be loaded already. Any
        /// exception on the way is shown in a message box, and the finally block restores the
        /// cursor. Fields set before the failure keep their new values.
        /// </summary>
        private void ShowMemberDetails()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                familyGridControl.DataSource = familyDataSet.Tables[Support.IntConstants.ReadValue(13300)];

                layoutGridControl.DataSource = familyDataSet.Tables[Support.IntConstants.ReadValue(13304)];

                // Clears every existing selection first, so that after this method at most the
                // current member's row is selected.
                int[] r = familyGridView.GetSelectedRows();
                for (int i = 0; i < r.Length; i++)
                {
                    familyGridView.UnselectRow(r[i]);
                }
                // Linear search over row handles 0 to RowCount-1 that stops at the first row whose
                // member ID matches. If no row matches, the focus stays where it was and nothing
                // is selected.
                for (int j = 0; j < familyGridView.RowCount; j++)
                {
                    // Convert.ToInt32 throws on a DBNull member ID, and the catch block below
                    // shows that error.
                    if (Convert.ToInt32(familyGridView.GetDataRow(j)[MemberDoc.COL_MemberID]).Equals(memberDoc.MemberID))
                    {
                        familyGridView.FocusedRowHandle = j;
                        familyGridView.SelectRow(j);
                        break;
                    }
                }

                areaLookUpEdit.Properties.DataSource = familyDataSet.Tables[Support.IntConstants.ReadValue(13324)];
                areaLookUpEdit.EditValue = familyInfoDoc.FamilyHolderID;

                churchLookUpEdit.Properties.DataSource = familyDataSet.Tables[Support.IntConstants.ReadValue(13328)];
                churchLookUpEdit.EditValue = memberDoc.SpouseMemberID;

                nameTextEdit.Text = memberDoc.MemberNameReal;
                browseButtonEdit.Text = memberDoc.MemberName;
                photoPictureEdit.EditValue = memberDoc.Photo;
                mobileTextEdit.Text = memberDoc.MobilePhone;
                emailTextEdit.Text = memberDoc.Email;
                // A blank or whitespace-only date string clears the editor through a null
                // EditValue. Any other string is assigned as Text, so the date editor parses it.
                // The same pattern repeats for the duty, first entry, birth and Shin dates.
                if ("".Equals(memberDoc.WeddingDate.Trim()))
                {
                    startDateEdit.EditValue = null;
                }
                else
                {
                    startDateEdit.Text = memberDoc.WeddingDate.Trim();
                }
                avatarPictureEdit.EditValue = memberDoc.SpousePhoto;
                idCardTextEdit.Text = memberDoc.Manager;
                birthPlaceTextEdit.Text = memberDoc.MemberNameDup;
                birthLunarBox.Text = memberDoc.BirthLunar;
                genderBox.Text = memberDoc.Gender;
                educationComboBox.Text = memberDoc.Marriage;
                familyRelationBox.Text = memberDoc.FamilyRelation;
                addressTextEdit.Text = memberDoc.MemberNo;
                reportComboBox.Text = memberDoc.Shin;
                if ("".Equals(memberDoc.DutyDate.Trim()))
                {
                    dutyDateEdit.EditValue = null;
                }
                else
                {
                    dutyDateEdit.Text = memberDoc.DutyDate.Trim();
                }

                memberKindBox.Text = memberDoc.MemberKind;
                entryKindBox.Text = memberDoc.EntryKind;
                dutyBox.Text = memberDoc.Duty;
                // EntryDate is already a DateTime, so it is assigned directly instead of going
                // through Text like the string dates.
                dateEntry.DateTime = memberDoc.EntryDate;

                if ("".Equals(memberDoc.FirstEntryDate.Trim()))
                {
                    reportDateEdit.EditValue = null;
                }
                else
                {
                    reportDateEdit.Text = memberDoc.FirstEntryDate.Trim();
                }

                if ("".Equals(memberDoc.BirthDate.Trim()))
                {
                    birthDateEdit2.EditValue = null;
                }
                else
                {
                    birthDateEdit2.Text = memberDoc.BirthDate.Trim();
                }
                if ("".Equals(memberDoc.ShinDate.Trim()))
                {
                    birthDateEdit.EditValue = null;
                }
                else
                {
                    birthDateEdit.Text = memberDoc.ShinDate.Trim();
                }
                workTextEdit.Text = memberDoc.ShinComment;
                workPhoneTextEdit.Text = memberDoc.Guide1;
                remarkTextEdit.Text = memberDoc.Guide2;
                faithStartEdit.Text = memberDoc.FaithStart;

                zipTextEdit.Text = memberDoc.Job;
                aliasTextEdit.Text = memberDoc.Education;
                titleTextEdit.Text = memberDoc.Car;

                // Line breaks are normalised in this order: CRLF to LF, then a lone CR to LF, then
                // every LF to Environment.NewLine. For example, "a\r\nb\rc" becomes "a\nb\nc" and
                // then uses the platform newline. If lone CR were replaced first, each CRLF would
                // turn into two breaks.
                descriptionMemoEdit.Text = memberDoc.MemberComment.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", System.Environment.NewLine);
                cityEdit.Text = familyInfoDoc.AddrCity;
                phoneTextEdit.Text = familyInfoDoc.FamilyPhone;
                countryBox.Text = familyInfoDoc.Country;
                zipCodeEdit.Text = familyInfoDoc.AddrZip;
                dongEdit.Text = familyInfoDoc.AddrDong;
                bunjiEdit.Text = familyInfoDoc.AddrBunji;
                guEdit.Text = familyInfoDoc.AddrGu;
                familyCommentMemo.Text = familyInfoDoc.FamilyComment.Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", System.Environment.NewLine);
                // Builds the title from the age label prefix, the age number and the suffix. For
                // example, an age of 42 gives the prefix followed by "42세".
                titleLabel.Text = String.Concat(GlobalVariableDoc.COL_Age, memberDoc.Age.ToString(), "세");
                // Latitude and longitude are converted to decimal because the spin editors' Value
                // is decimal.
                latSpinEdit.Value = Convert.ToDecimal(familyInfoDoc.Lat);
                lonSpinEdit.Value = Convert.ToDecimal(familyInfoDoc.Lon);
                enabledCheckEdit.Checked = memberDoc.IsAlimi;

                phoneFilterTextEdit.Text = memberDoc.CrUserID;
                nameFilterTextEdit.Text = memberDoc.UpUserID;
                // Creation and update timestamps are shown as text in the FormatKorClock format.
                remarkFilterTextEdit.Text = memberDoc.Createdt.ToString(GlobalVariableDoc.FormatKorClock);
                codeFilterTextEdit.Text = memberDoc.Updatedt.ToString(GlobalVariableDoc.FormatKorClock);

                // Rebuilt on every call, so options and checks left from the previously shown
                // member do not remain.
                basicEduList.Items.Clear();

                // Options configured under the BasicEdu setting are added unchecked. Blank setting
                // values are skipped.
                DataRow[] cde = settingDoc.SettingValues(SettingDoc.SettingName_BasicEdu);
                for (int f = 0; f < cde.Length; f++)
                {
                    if (settingDoc.Row2Doc(cde[f]).SettingValue.Trim().Equals(""))
                    {
                        continue;
                    }
                    basicEduList.Items.Add(settingDoc.Row2Doc(cde[f]).SettingValue, false);
                }

                // The member's stored values are split on CsvComma. For example, "A,,B" gives "A",
                // "" and "B", and the empty middle entry is skipped. Matching is exact and
                // untrimmed, so " B" would not match an option "B".
                string[] bde = memberDoc.BasicEdu.Split(new Char[] { GlobalVariableDoc.CsvComma });
                bool cscn;
                for (int e=0; e<bde.Length; e++){
                    if (bde[e].Equals("")){
                        continue;
                    }
                    cscn = false;
                    // There is no break, so every list item equal to the value gets checked,
                    // including duplicate options from settings.
                    for (int d=0; d < basicEduList.Items.Count; d++){
                        if (basicEduList.Items[d].Value.Equals(bde[e])){
                            cscn = true;
                            basicEduList.Items[d].CheckState = CheckState.Checked;
                        }
                    }
                    // A stored value that matches no option is added as a checked item, so it
                    // still shows. If "X" appears twice in the stored string, the second pass
                    // finds the item added by the first, so it is not added again.
                    if (cscn == false){
                        basicEduList.Items.Add(bde[e], true);
                    }
                }

            }
            catch (Exception exception)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Toolbar handler that creates an empty member in the current family and shows it.
        /// </summary>
        private void AddMember(object sender, ItemClickEventArgs e)
        {
            try
            {
                // When the family ID equals the constant read here, a message is shown and the
                // method returns before any member is created.
                if (familyInfoDoc.FamilyInfoID == Support.IntConstants.ReadValue(13404))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(String.Concat(editBarItem.Caption, Support.StringTable.GetText(16617)), Text, (MessageBoxButtons)Support.IntConstants.ReadValue(13408), (MessageBoxIcon)Support.IntConstants.ReadValue(13412));
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // memberDoc is replaced with a fresh document. The MemberID passed to the group
                // link and to LoadData is read after Create runs.
                memberDoc = new MemberDoc();
                memberDoc.FamilyInfoID = familyInfoDoc.FamilyInfoID;
                memberDoc.MemberName = MemberDoc.NewMemberName;
                memberDoc.Create();
                // The new member is linked to groupId only when groupId exceeds the constant read
                // here. The link is made with a one-element ID array.
                if (groupId > Support.IntConstants.ReadValue(13416))
                {
                    member2GroupDoc.GroupID = groupId;
                    member2GroupDoc.Create(new int[] { memberDoc.MemberID });
                }
                // Reloads the form around the new member's ID, which refreshes the grids and then
                // the detail controls.
                LoadData(memberDoc.MemberID);
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Passes the current memberDoc to the MemberDelete dialog. Cancelling leaves the form as
        /// it is, and only OK triggers a reload.
        /// </summary>
        private void DeleteMember(object sender, ItemClickEventArgs e)
        {
            try
            {
                MemberDelete memberDelete = new MemberDelete();
                memberDelete.setMemberDoc = memberDoc;
                if (memberDelete.ShowDialog() == DialogResult.OK)
                {
                    LoadData(memberDoc.MemberID);
                }
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void OnEmptyEventOne(object sender, EventArgs e)
        {
        }

        private void OnEmptyEventTwo(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each Save handler reverses one assignment in ShowMemberDetails, using the same
        /// control-to-property pairing. For example, birthPlaceTextEdit holds MemberNameDup in both
        /// directions. When a control is rebound, both sides must change together.
        /// </summary>
        private void SaveMemberNameDup(object sender, EventArgs e)
        {
            memberDoc.MemberNameDup = birthPlaceTextEdit.Text;
        }

        private void SaveMemberNameReal(object sender, EventArgs e)
        {
            memberDoc.MemberNameReal = nameTextEdit.Text;
        }

        private void SaveGender(object sender, EventArgs e)
        {
            memberDoc.Gender = genderBox.Text;
        }

        private void SaveFamilyRelation(object sender, EventArgs e)
        {
            memberDoc.FamilyRelation = familyRelationBox.Text;
        }

        private void LoadSpousePhoto(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 turns a null EditValue into 0, and 0 is then used as the spouse
                // ID for the photo lookup. A value that cannot be converted throws, and the catch
                // block shows the error. The catch has no finally, because this handler never
                // changes the cursor.
                memberDoc.SpouseMemberID = Convert.ToInt32(churchLookUpEdit.EditValue);
                // A new MemberPhotoDoc replaces the shared field on each change. Its Photo is read
                // after FindByID has run for the chosen spouse ID.
                memberPhotoDoc = new MemberPhotoDoc();
                memberPhotoDoc.MemberID = memberDoc.SpouseMemberID;
                memberPhotoDoc.FindByID();
                avatarPictureEdit.EditValue = memberPhotoDoc.Photo;
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OnEmptyEventThree(object sender, EventArgs e)
        {
        }

        private void SaveBirthLunar(object sender, EventArgs e)
        {
            memberDoc.BirthLunar = birthLunarBox.Text;
        }

        private void SaveMobilePhone(object sender, EventArgs e)
        {
            memberDoc.MobilePhone = mobileTextEdit.Text;
        }

        /// <summary>
        /// educationComboBox carries Marriage, matching how ShowMemberDetails fills it.
        /// </summary>
        private void SaveMarriage(object sender, EventArgs e)
        {
            memberDoc.Marriage = educationComboBox.Text;
        }

        private void OnEmptyEventFour(object sender, EventArgs e)
        {
        }

        private void SaveManager(object sender, EventArgs e)
        {
            memberDoc.Manager = idCardTextEdit.Text;
        }

        /// <summary>
        /// addressTextEdit carries MemberNo, not a family address field. The family address parts
        /// are saved by the handlers further down.
        /// </summary>
        private void SaveMemberNo(object sender, EventArgs e)
        {
            memberDoc.MemberNo = addressTextEdit.Text;
        }

        private void OnEmptyEventFive(object sender, EventArgs e)
        {
        }

        private void SaveEntryKind(object sender, EventArgs e)
        {
            memberDoc.EntryKind = entryKindBox.Text;
        }

        private void OnEmptyEventSix(object sender, EventArgs e)
        {
        }

        private void OnEmptyEventSeven(object sender, EventArgs e)
        {
        }

        private void SaveShinComment(object sender, EventArgs e)
        {
            memberDoc.ShinComment = workTextEdit.Text;
        }

        private void SaveMemberKind(object sender, EventArgs e)
        {
            memberDoc.MemberKind = memberKindBox.Text;
        }

        private void SaveJob(object sender, EventArgs e)
        {
            memberDoc.Job = zipTextEdit.Text;
        }

        private void SaveEducation(object sender, EventArgs e)
        {
            memberDoc.Education = aliasTextEdit.Text;
        }

        private void SaveCar(object sender, EventArgs e)
        {
            memberDoc.Car = titleTextEdit.Text;
        }

        private void SaveEmail(object sender, EventArgs e)
        {
            memberDoc.Email = emailTextEdit.Text;
        }

        private void SaveGuide1(object sender, EventArgs e)
        {
            memberDoc.Guide1 = workPhoneTextEdit.Text;
        }

        private void SaveGuide2(object sender, EventArgs e)
        {
            memberDoc.Guide2 = remarkTextEdit.Text;
        }

        private void SaveMemberComment(object sender, EventArgs e)
        {
            // The text is stored with the newline form that the memo editor holds, which
            // ShowMemberDetails set to Environment.NewLine.
            memberDoc.MemberComment = descriptionMemoEdit.Text;
        }

        private void SaveFamilyHolderID(object sender, EventArgs e)
        {
            // areaLookUpEdit's EditValue is stored as FamilyHolderID, mirroring the assignment in
            // ShowMemberDetails. A null EditValue converts to 0.
            familyInfoDoc.FamilyHolderID = Convert.ToInt32(areaLookUpEdit.EditValue);
        }

        private void SaveFamilyPhone(object sender, EventArgs e)
        {
            familyInfoDoc.FamilyPhone = phoneTextEdit.Text;
        }

        private void SaveCountry(object sender, EventArgs e)
        {
            familyInfoDoc.Country = countryBox.Text;
        }

        private void SaveAddrZip(object sender, EventArgs e)
        {
            familyInfoDoc.AddrZip = zipCodeEdit.Text;
        }

        private void SaveAddrCity(object sender, EventArgs e)
        {
            familyInfoDoc.AddrCity = cityEdit.Text;
        }

        private void SaveAddrGu(object sender, EventArgs e)
        {
            familyInfoDoc.AddrGu = guEdit.Text;
        }

        private void SaveAddrDong(object sender, EventArgs e)
        {
            familyInfoDoc.AddrDong = dongEdit.Text;
        }
    }
}
