/*
 * Moves member and household data between the business documents (memberDoc, familyInfoDoc,
 * settingDoc) and the editors of the member form. BindMemberControls pushes the current documents
 * into the grid bindings, lookups, editors and the basic-education checklist. The change handlers
 * below copy each editor's value back into the matching document field. AddMember and DeleteMember
 * change which members exist and then call LoadData to rebuild the view. memberDoc and
 * familyInfoDoc are form fields shared by all of these methods, so whichever member is current at
 * the time decides where an edit lands.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace zalvaNex.Member.UI
{
    public partial class MemberForm : Form
    {
        /// <summary>
        /// Refreshes every member and family control from the current documents. If any step
        /// throws, the full exception is shown in a message box and the remaining bindings are
        /// skipped. The wait cursor is restored in finally either way.
        /// </summary>
        private void BindMemberControls()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Both binding sources read tables of the same static filtered DataSet, so the
                // grid and the relation settings reflect one filter state.
                memberDocBindingSource.DataSource = MemberDoc.MemberListDS_Filtered.Tables[zalvaNex.Member.Biz.MemberDoc.MemberTableName];
                relationSettingBindingSource.DataSource = MemberDoc.MemberListDS_Filtered.Tables[zalvaNex.Member.Biz.SettingDoc.RelationSettingTableName];

                // Clears the existing grid selection first, so that after rebinding only the
                // current member's row is selected.
                int[] selectedRows = memberGridView.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++)
                    memberGridView.UnselectRow(selectedRows[i]);
                // The switch has only a default branch, so it runs for any selection count, zero
                // included. It focuses and selects the first visible row whose MemberID equals
                // memberDoc.MemberID. If no row matches, the grid is left with nothing selected.
                // The inner break leaves only the for loop.
                switch (selectedRows.Length)
                {
                    default:
                        // A DBNull in the MemberID column would make Convert.ToInt32 throw, which
                        // ends binding in the catch block.
                        for (int i = 0; i < memberGridView.RowCount; i++)
                            if (Convert.ToInt32(memberGridView.GetDataRow(i)["MemberID"]).Equals(memberDoc.MemberID))
                            {
                                memberGridView.FocusedRowHandle = i;
                                memberGridView.SelectRow(i);
                                break;
                            }
                        break;
                }

                // The household-holder lookup lists the filtered family rows, and its value is the
                // current family's holder id.
                lookUpPosition.Properties.DataSource = MemberDoc.FamilyListDS_Filtered.Tables[zalvaNex.Member.Biz.MemberDoc.FamilyTableName];
                lookUpPosition.EditValue = familyInfoDoc.FamilyHolderID;

                // Spouse candidates come from the same binding source as the member grid, and the
                // lookup's value is a member id.
                lookUpStatus.Properties.DataSource = memberDocBindingSource;
                lookUpStatus.EditValue = memberDoc.SpouseMemberID;


                memberNameRealEdit.Text = memberDoc.MemberNameReal;
                memberNameEdit.Text = memberDoc.MemberName;
                photoEdit.EditValue = memberDoc.Photo;
                mobilePhoneEdit.Text = memberDoc.MobilePhone;
                emailEdit.Text = memberDoc.Email;
                // Date fields are stored as strings. An empty or whitespace-only value, such as "
                // ", clears the editor through a null EditValue; anything else is trimmed and
                // handed to the editor's Text to parse. The same pattern is used for the duty,
                // birth and Shin dates.
                if (memberDoc.WeddingDate.Trim().Equals(""))
                    dateWedding.EditValue = null;
                else
                    dateWedding.Text = memberDoc.WeddingDate.Trim();
                spousePhotoEdit.EditValue = memberDoc.SpousePhoto;
                managerEdit.Text = memberDoc.Manager;
                memberNameDupEdit.Text = memberDoc.MemberNameDup;
                birthLunarEdit.Text = memberDoc.BirthLunar;
                genderEdit.Text = memberDoc.Gender;
                marriageEdit.Text = memberDoc.Marriage;
                familyRelationEdit.Text = memberDoc.FamilyRelation;
                memberNoEdit.Text = memberDoc.MemberNo;
                shinCombo.Text = memberDoc.Shin;
                if (memberDoc.DutyDate.Trim().Equals(""))
                    dateDuty.EditValue = null;
                else
                    dateDuty.Text = memberDoc.DutyDate.Trim();
                memberKindEdit.Text = memberDoc.MemberKind;
                entryKindEdit.Text = memberDoc.EntryKind;
                dutyEdit.Text = memberDoc.Duty;
                // EntryDate is assigned as a DateTime directly, without the empty-string check
                // used by the other dates.
                dateEntry.DateTime = memberDoc.EntryDate;
                if (memberDoc.BirthDate.Trim().Equals(""))
                    dateBirth.EditValue = null;
                else
                    dateBirth.Text = memberDoc.BirthDate.Trim();
                if (memberDoc.ShinDate.Trim().Equals(""))
                    dateShin.EditValue = null;
                else
                    dateShin.Text = memberDoc.ShinDate.Trim();
                shinCommentEdit.Text = memberDoc.ShinComment;
                guide1Edit.Text = memberDoc.Guide1;
                guide2Edit.Text = memberDoc.Guide2;
                textFaithStart.Text = memberDoc.FaithStart;
                jobEdit.Text = memberDoc.Job;
                educationEdit.Text = memberDoc.Education;
                carEdit.Text = memberDoc.Car;
                // Replacing "\r\n" first keeps existing pairs from doubling. For example,
                // "a\r\nb\nc" becomes "a\nb\nc" and then "a\r\nb\r\nc" when Environment.NewLine is
                // "\r\n".
                memberCommentEdit.Text = memberDoc.MemberComment.Replace("\r\n", "\n").Replace("\n", Environment.NewLine); //\r\n 로 시작하는 경우 이런식으로 변경해주어야  .Text에 정상적으로 보여짐.
                cityEdit.Text = familyInfoDoc.AddrCity;
                familyPhoneEdit.Text = familyInfoDoc.FamilyPhone;
                countryEdit.Text = familyInfoDoc.Country;
                zipCodeEdit.Text = familyInfoDoc.AddrZip;
                dongEdit.Text = familyInfoDoc.AddrDong;
                bunjiEdit.Text = familyInfoDoc.AddrBunji;
                guEdit.Text = familyInfoDoc.AddrGu;
                familyCommentEdit.Text = familyInfoDoc.FamilyComment.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                // The age text is the localized prefix, then the numeric age, then the localized
                // postfix.
                ageLabel.Text = LocalizationRecources.AgesPreFix + memberDoc.Age.ToString() + LocalizationRecources.AgesPostFix;
                latSpin.Value = Convert.ToDecimal(familyInfoDoc.Lat);
                lonSpin.Value = Convert.ToDecimal(familyInfoDoc.Lon);

                // The checklist is rebuilt from scratch. First come the configured values, all
                // unchecked, with blank settings left out.
                basicEduList.Items.Clear();
                DataRow[] settingRows = settingDoc.SettingValues(zalvaNex.Member.Biz.SettingDoc.SettingName_BasicEdu);
                for (int i = 0; i < settingRows.Length; i++)
                {
                    if (settingDoc.Row2Doc(settingRows[i]).SettingValue.Trim().Equals("")) continue; // 빈칸은 놔둔다.
                    basicEduList.Items.Add(settingDoc.Row2Doc(settingRows[i]).SettingValue, false);
                }
                // BasicEdu holds comma-separated values. Suppose it is "A,,C" and the settings
                // contain only "A". Split gives "A", "" and "C". The empty piece is skipped, the
                // "A" item is checked, and "C" is appended as a new checked item. Pieces are not
                // trimmed, so " A" would not match "A".
                string[] basicEdus = memberDoc.BasicEdu.Split(',');
                for (int i = 0; i < basicEdus.Length; i++)
                {
                    if (basicEdus[i].Equals("")) continue; // 빈칸은 놔둔다.
                    bool isNotExist = true;
                    // The loop does not stop at the first match, so every item whose Value equals
                    // the piece gets checked.
                    for (int j = 0; j < basicEduList.Items.Count; j++)
                    {
                        if (basicEduList.Items[j].Value.Equals(basicEdus[i]))
                        {
                            isNotExist = false; // 체크되어 있는 값들에 DB값이 있다면 체크해줌.
                            basicEduList.Items[j].CheckState = CheckState.Checked;
                        }
                    }
                    // A value repeated in BasicEdu, such as "C,C", adds only one item, because the
                    // second "C" matches the item appended for the first.
                    if (isNotExist == true)
                        basicEduList.Items.Add(basicEdus[i], true); // 존재하지 않았던 나머지들은 체크해둠
                }
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// 멤버 추가
        /// </summary>
        private void AddMember(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A FamilyInfoID of 0 stops the command with an error asking the user to select a
                // household. Nothing is created in that case, and the cursor is never changed.
                if (familyInfoDoc.FamilyInfoID == 0)
                {
                    DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(addMemberBarItem.Caption + "시 가정을 선택하세요.",
                            Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Cursor = Cursors.WaitCursor;


                // Replaces the current document, so from here on the editors' change handlers
                // write into the new member.
                memberDoc = new zalvaNex.Member.Biz.MemberDoc();

                memberDoc.FamilyInfoID = familyInfoDoc.FamilyInfoID;
                memberDoc.MemberName = Member.Biz.MemberDoc.NewMemberName;
                // The name is derived from the fresh document's own Duty and MemberNameReal,
                // whatever defaults a new MemberDoc carries.
                memberDoc.MemberNameReal = memberDoc.GetMemberNameReal(memberDoc.Duty, memberDoc.MemberNameReal);
                // The code after this reads memberDoc.MemberID and relies on Create to have filled
                // it.
                memberDoc.Create();

                if (selectedGroupID > 0) // -1은 모든 그룹, 0은 그룹없음
                {
                    member2GroupDoc.GroupID = selectedGroupID;
                    // Group links take an array of member ids; here it holds the single new
                    // member.
                    member2GroupDoc.Create(new int[] { memberDoc.MemberID });
                }

                // Reloads the form with the new member's id, so BindMemberControls can focus that
                // member's row.
                LoadData(memberDoc.MemberID);
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 멤버 삭제
        /// </summary>
        private void DeleteMember(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The delete dialog receives the current document. The form reloads only when the
                // dialog returns OK; any other result leaves the view as it was.
                MemberDelete md = new MemberDelete();
                md.setMemberDoc = memberDoc;
                if (md.ShowDialog() == DialogResult.OK)
                {
                    LoadData(memberDoc.MemberID);
                }
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// These flags are only set here and are never cleared in this part of the class.
        /// </summary>
        private void OnFirstFlagChanged(object sender, EventArgs e)
        {
            firstFlag = true;
        }
        private void OnSecondFlagChanged(object sender, EventArgs e)
        {
            secondFlag = true;
        }

        #region memberPanel
        /// <summary>
        /// Each handler in this region copies its editor's text straight into the matching
        /// memberDoc property, with no validation or trimming.
        /// </summary>
        private void OnMemberNameTextChanged(object sender, EventArgs e)
        {
            memberDoc.MemberName = memberNameEdit.Text;
        }
        private void OnMemberNameDupTextChanged(object sender, EventArgs e)
        {
            memberDoc.MemberNameDup = memberNameDupEdit.Text;
        }
        private void OnMemberNameRealTextChanged(object sender, EventArgs e) //텍스트 수정시
        {
            memberDoc.MemberNameReal = memberNameRealEdit.Text;
        }
        private void OnGenderTextChanged(object sender, EventArgs e)
        {
            memberDoc.Gender = genderEdit.Text;
        }
        private void OnFamilyRelationTextChanged(object sender, EventArgs e)
        {
            memberDoc.FamilyRelation = familyRelationEdit.Text;
        }
        /// <summary>
        /// Convert.ToInt32 returns 0 for a null EditValue, so a cleared lookup stores spouse id 0.
        /// A DBNull value throws instead and is reported in the message box.
        /// </summary>
        private void OnSpouseIdChanged(object sender, EventArgs e)
        {
            try
            {
                memberDoc.SpouseMemberID = Convert.ToInt32(lookUpStatus.EditValue);
                // A new photo document is used for each change. The photo is read from its Photo
                // property after FindByID, not from the returned row.
                spousePhotoDoc = new zalvaNex.Member.Biz.MemberPhotoDoc();
                spousePhotoDoc.MemberID = memberDoc.SpouseMemberID;
                DataRow r = spousePhotoDoc.FindByID();
                spousePhotoEdit.EditValue = spousePhotoDoc.Photo;
                // Records that the spouse photo shown no longer comes from the last bind.
                spousePhotoChanged = true;
            }
            catch (Exception ex)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handlers with empty bodies leave the documents untouched when their editors change.
        /// </summary>
        private void OnNoOpChanged(object sender, EventArgs e)
        {
        }
        private void OnBirthLunarTextChanged(object sender, EventArgs e)
        {
            memberDoc.BirthLunar = birthLunarEdit.Text;
        }
        private void OnMobilePhoneTextChanged(object sender, EventArgs e)
        {
            memberDoc.MobilePhone = mobilePhoneEdit.Text;
        }
        private void OnMarriageTextChanged(object sender, EventArgs e)
        {
            memberDoc.Marriage = marriageEdit.Text;
        }
        private void OnNoOpChangedTwo(object sender, EventArgs e)
        {

        }
        private void OnManagerTextChanged(object sender, EventArgs e)
        {
            memberDoc.Manager = managerEdit.Text;
        }
        private void OnMemberNoTextChanged(object sender, EventArgs e)
        {
            memberDoc.MemberNo = memberNoEdit.Text;
        }
        private void OnNoOpChangedThree(object sender, EventArgs e)
        {
        }
        private void OnEntryKindTextChanged(object sender, EventArgs e)
        {
            memberDoc.EntryKind = entryKindEdit.Text;
        }
        private void OnNoOpChangedFour(object sender, EventArgs e)
        {
        }
        private void OnNoOpChangedFive(object sender, EventArgs e)
        {

        }
        private void OnShinCommentTextChanged(object sender, EventArgs e)
        {
            memberDoc.ShinComment = shinCommentEdit.Text;
        }
        private void OnMemberKindTextChanged(object sender, EventArgs e)
        {
            memberDoc.MemberKind = memberKindEdit.Text;
        }
        private void OnJobTextChanged(object sender, EventArgs e)
        {
            memberDoc.Job = jobEdit.Text;
        }
        private void OnEducationTextChanged(object sender, EventArgs e)
        {
            memberDoc.Education = educationEdit.Text;
        }
        private void OnCarTextChanged(object sender, EventArgs e)
        {
            memberDoc.Car = carEdit.Text;
        }
        private void OnEmailTextChanged(object sender, EventArgs e)
        {
            memberDoc.Email = emailEdit.Text;
        }
        private void OnGuide1TextChanged(object sender, EventArgs e)
        {
            memberDoc.Guide1 = guide1Edit.Text;
        }
        private void OnGuide2TextChanged(object sender, EventArgs e)
        {
            memberDoc.Guide2 = guide2Edit.Text;
        }
        private void OnMemberCommentTextChanged(object sender, EventArgs e)
        {
            memberDoc.MemberComment = memberCommentEdit.Text;
        }
        #endregion memberPanel

        #region
        /// <summary>
        /// Handlers in this region write household fields into familyInfoDoc. This one converts the
        /// lookup's value to the holder's member id in the same way as the spouse handler.
        /// </summary>
        private void OnFamilyHolderChanged(object sender, EventArgs e)
        {
            familyInfoDoc.FamilyHolderID = Convert.ToInt32(lookUpPosition.EditValue);
        }
        private void OnFamilyPhoneTextChanged(object sender, EventArgs e)
        {
            familyInfoDoc.FamilyPhone = familyPhoneEdit.Text;
        }
        private void OnCountryTextChanged(object sender, EventArgs e)
        {
            familyInfoDoc.Country = countryEdit.Text;
        }
        private void OnAddrZipTextChanged(object sender, EventArgs e)
        {
            familyInfoDoc.AddrZip = zipCodeEdit.Text;
        }
        private void OnAddrCityTextChanged(object sender, EventArgs e)
        {
            familyInfoDoc.AddrCity = cityEdit.Text;
        }
        private void OnAddrGuTextChanged(object sender, EventArgs e)
        {
            familyInfoDoc.AddrGu = guEdit.Text;
        }
        private void OnAddrDongTextChanged(object sender, EventArgs e)
        {
            familyInfoDoc.AddrDong = dongEdit.Text;
        }
        private void OnAddrBunjiTextChanged(object sender, EventArgs e)
        {
            familyInfoDoc.AddrBunji = bunjiEdit.Text;
        }
        private void OnFamilyCommentTextChanged(object sender, EventArgs e)
        {
            familyInfoDoc.FamilyComment = familyCommentEdit.Text;
        }
        #endregion
        /// <summary>
        /// Assigns the same field as OnFamilyRelationTextChanged, taking the editor's current text.
        /// </summary>
        private void OnFamilyRelationSaved(object sender, EventArgs e)
        {
            memberDoc.FamilyRelation = familyRelationEdit.Text;
        }
        private void OnReloadItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Rebuilds the form through LoadData with the id of the member currently held in
            // memberDoc.
            LoadData(memberDoc.MemberID);
        }


    }
}
