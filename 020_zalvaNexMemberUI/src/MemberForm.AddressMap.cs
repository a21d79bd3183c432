/*
 * Event handlers for the member form that link the member being edited to other screens and keep
 * its shared documents (memberDoc, familyInfoDoc) in step with the editors. Rows chosen in the
 * attendance and contribution grids are loaded into link documents, whose IDs then load a group or
 * education record that is opened in a non-modal list window under the same MDI parent. The
 * address handlers run the shared findZip dialog and copy its result back into the address
 * editors; the latitude and longitude spin editors write into familyInfoDoc, which ShowMap reads
 * to build its map request. The delete and member-search paths call LoadData with the member ID
 * after a dialog returns OK, so the form is rebuilt from storage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.InteropServices;

using zalvaNex.Member.Common;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Zip;
using zalvaNex.Common.Biz;


using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;

namespace zalvaNex.Member.UI
{
    public partial class MemberForm : Form
    {
        void OnOpenGroupClick(object sender, EventArgs e)
        {
            try
            {
                // Negative handles in a DevExpress grid are not data rows, such as group rows or
                // the new-item row, so only a real focused record opens a group.
                if (attendGridView.FocusedRowHandle >= 0)
                {

                    // Row2Doc fills member2GroupDoc from the grid row; its GroupID is what selects
                    // the group loaded below.
                    member2GroupDoc.Row2Doc(attendGridView.GetDataRow(attendGridView.FocusedRowHandle));

                    var frm = new GroupList();
                    // A fresh GUID name gives each opened window its own name, so several group
                    // windows can be open under the MDI parent at once.
                    frm.Name = Guid.NewGuid().ToString();
                    frm.Text = frm.Text;
                    frm.Tag = frm.Text;

                    frm.SelectTab = GroupList.SelectedTab.modify;

                    // FindByID is run after the ID is set, so groupDoc holds the group record
                    // before it is handed to the list window.
                    groupDoc.ID = member2GroupDoc.GroupID;
                    DataRow r = groupDoc.FindByID();


                    frm.setGroupDoc = groupDoc;



                    frm.MdiParent = ParentForm;
                    frm.Show();


                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        void OnOpenEduClick(object sender, EventArgs e)
        {
            try
            {
                if (contributeGridView.FocusedRowHandle >= 0)
                {
                    // Row2Doc fills member2EduDoc, whose EduID picks the education record loaded
                    // below; the returned reference is not used after this.
                    Member2EduDoc row = member2EduDoc.Row2Doc(contributeGridView.GetDataRow(contributeGridView.FocusedRowHandle));


                    var frm = new EduList();
                    frm.Name = Guid.NewGuid().ToString();
                    frm.Text = frm.Text;
                    frm.Tag = frm.Text;

                    frm.SelectTab = EduList.SelectedTab.modify;

                    eduDoc.ID = member2EduDoc.EduID;
                    DataRow r = eduDoc.FindByID();

                    frm.setEduDoc = eduDoc;

                    frm.MdiParent = ParentForm;
                    frm.Show();


                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void OnDeleteItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
        {
            try
            {


                // Index 1 of the delete list opens the member delete dialog, and any other index
                // opens the family delete dialog, which also receives familyInfoDoc.
                if (e.Index == 1)
                {


                    MemberDelete frm = new MemberDelete();
                    frm.setMemberDoc = memberDoc;
                    // Only an OK result reloads the form by member ID; a cancel leaves the editors
                    // as they were.
                    if (frm.ShowDialog() == DialogResult.OK) LoadData(memberDoc.MemberID);
                }
                else
                {

                    FamilyDelete frm = new FamilyDelete();
                    frm.setMemberDoc = memberDoc;
                    frm.setFamilyInfoDoc = familyInfoDoc;
                    if (frm.ShowDialog() == DialogResult.OK) LoadData(memberDoc.MemberID);
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Resetting the cursor in finally leaves it at the default even when a delete
                // dialog throws.
                Cursor = Cursors.Default;
            }
        }


        void OnFaithStartChanged(object sender, EventArgs e)
        {
            memberDoc.FaithStart = faithStartEdit.Text;
        }
        void OnUnusedEventOne(object sender, EventArgs e)
        {

        }


        void OnUnusedEventTwo(object sender, EventArgs e)
        {

        }

        void OnBasicEduItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            try
            {
                // BasicEdu is rebuilt from the checked items on each check event, joined with a
                // pipe, so checking "A" and "B" stores "A|B". An exception stops the join and
                // leaves whatever had been built up to that point.
                memberDoc.BasicEdu = "";
                for (int i = 0; i < basicEduList.CheckedItems.Count; i++)
                {
                    if (i > 0) memberDoc.BasicEdu += "|";
                    memberDoc.BasicEdu += basicEduList.CheckedItems[i].ToString();
                }



            }
            catch (Exception)
            {
            }
        }







        private void OnUnusedEventThree(object sender, EventArgs e)
        {

        }

        private void OnZipSearchClick(object sender, EventArgs e)
        {

            try
            {
                Cursor = Cursors.WaitCursor;

                // Spaces are removed from the lot number before it goes to the zip dialog, so "12
                // - 3" becomes "12-3".
                findZip.InitBunji = bunjiEdit.Text.Replace(" ", "");

                // A member ID above zero marks a saved member, whose current address is loaded
                // into the dialog and searched before it is shown; a new member gets the dialog
                // with no prefilled fields.
                if (memberDoc.MemberID > 0)
                {
                    // The search text is city, district and neighbourhood joined with single
                    // spaces.
                    findZip.textSearch.Text = string.Concat(new string[] { cityEdit.Text, " ", guEdit.Text, " ", dongEdit.Text });
                    findZip.textAddr1.Text = string.Concat(new string[] { cityEdit.Text, " ", guEdit.Text, " ", dongEdit.Text });
                    findZip.textAddrBunji.Text = bunjiEdit.Text;


                    findZip.spinLat.Value = latSpinEdit.Value;
                    findZip.spinLon.Value = lonSpinEdit.Value;



                    // When the joined text equals this fixed value, both search fields are cleared
                    // and no lookup runs; any other text runs FindByDong so the dialog opens with
                    // results.
                    if (findZip.textSearch.Text.Equals("구3동")) { findZip.textSearch.Text = ""; findZip.textAddr1.Text = ""; }
                    else { int count = findZip.FindByDong(); }




                    if (findZip.ShowDialog() == DialogResult.OK)
                    {

                        zipCodeEdit.Text = findZip.zipDoc.ZipCode;
                        cityEdit.Text = findZip.zipDoc.City;

                        guEdit.Text = findZip.zipDoc.Gu;
                        dongEdit.Text = findZip.zipDoc.Dong;
                        bunjiEdit.Text = findZip.zipDoc.Bunji;
                        // Setting the spin editors raises their value-changed handlers, which copy
                        // latitude and longitude into familyInfoDoc.
                        latSpinEdit.Value = Convert.ToDecimal(findZip.zipDoc.Lat);
                        lonSpinEdit.Value = Convert.ToDecimal(findZip.zipDoc.Lon);

                        bunjiEdit.Focus();
                    }
                    else
                    {

                        // On cancel, the zip code editor is set back to the value held in
                        // familyInfoDoc, while the other address editors keep their current text.
                        zipCodeEdit.Text = familyInfoDoc.AddrZip;
                    }
                }
                else
                {


                    if (findZip.ShowDialog() == DialogResult.OK)
                    {


                        zipCodeEdit.Text = findZip.zipDoc.ZipCode;
                        cityEdit.Text = findZip.zipDoc.City;

                        guEdit.Text = findZip.zipDoc.Gu;
                        dongEdit.Text = findZip.zipDoc.Dong;
                        bunjiEdit.Text = findZip.zipDoc.Bunji;
                        latSpinEdit.Value = Convert.ToDecimal(findZip.zipDoc.Lat);
                        lonSpinEdit.Value = Convert.ToDecimal(findZip.zipDoc.Lon);

                        bunjiEdit.Focus();
                    }
                    else
                    {
                        zipCodeEdit.Text = familyInfoDoc.AddrZip;
                    }

                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        void OnLatValueChanged(object sender, EventArgs e)
        {
            // familyInfoDoc.Lat and Lon are the coordinates ShowMap puts into its map request, so
            // they follow every change to the spin editors.
            familyInfoDoc.Lat = Convert.ToDouble(latSpinEdit.Value);
        }
        void OnLonValueChanged(object sender, EventArgs e)
        {
            familyInfoDoc.Lon = Convert.ToDouble(lonSpinEdit.Value);
        }

        public void SetMapLatLon(string latlon)
        {
            try
            {
                Cursor = Cursors.WaitCursor;



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }



        /// <summary>
        /// The embedded browser is sent to a map page, with the browser's current width and height
        /// and the family's latitude and longitude passed as query parameters.
        /// </summary>
        void ShowMap()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                browser.Navigate("http://zalvanex.kr/web/map/index.jsp?currentDisplay=_map_&Width=" + browser.Width + "&Height=" + browser.Height + "&lat=" + familyInfoDoc.Lat + "&lon=" + familyInfoDoc.Lon);
            }
            catch (Exception ex)
            {
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }





        void OnSearchButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchMember();
        }

        void OnSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchMember();
            }
        }

        void SearchMember()
        {
            try
            {


                // A blank or whitespace-only name shows a warning and returns before any search
                // runs.
                if (String.IsNullOrWhiteSpace(browseButtonEdit.Text))
                {
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("이름을 입력하세요.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                zalvaNex.Member.Common.MemberSearch frmSearch = new zalvaNex.Member.Common.MemberSearch();
                frmSearch.SearchField = "Name";
                frmSearch.SearchValue = browseButtonEdit.Text;
                // Search is run before the dialog is shown, so the dialog opens with the name
                // matches already filled in.
                int count = frmSearch.Search();

                if (frmSearch.ShowDialog() == DialogResult.OK)
                {

                    // On OK the selected member replaces memberDoc, and LoadData rebuilds the form
                    // for that member's ID.
                    memberDoc = frmSearch.GetMemberDoc;

                    LoadData(memberDoc.MemberID);

                }
            }
            catch (Exception ex)
            {

                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void OnMemberNameChanged(object sender, EventArgs e)
        {
            // The search box text is also written to memberDoc.MemberName, so text typed there to
            // search changes the current member's name.
            memberDoc.MemberName = browseButtonEdit.Text;
        }

        void OnFaithDateButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 on the faith date editor clears the date text; other buttons are
            // ignored here.
            if (e.Button.Index == 1) dateEntry.Text = "";
        }
    }
}
