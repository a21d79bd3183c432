/*
 * Event handlers for the member editing form. They copy editor values into the form's member and
 * family documents, block tab switches the current user lacks permission for, open group or
 * education list windows for a focused grid row, and run the zip lookup and the member or family
 * deletion dialogs. State passes through form-level documents such as memberDoc, familyInfoDoc,
 * groupDoc and eduDoc, which later handlers and LoadData read. Most handlers set a wait cursor and
 * show any exception's full text in an error box instead of letting it escape.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Runtime.InteropServices;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Sms;
using zalvaNex.Zip;

using Atalasoft.Imaging;
using Atalasoft.Imaging.WinControls;
using zalvaNex.ImageEditor;

namespace zalvaNex.Member.UI
{
	public partial class MemberForm : Form
	{
		private void OnTabPageChanging(object sender, LayoutTabPageChangingEventArgs e)
		{
			try
			{
				// While isLoading is true no permission check runs, so tab changes made during
				// loading are never cancelled; the finally block still resets the cursor.
				if (isLoading == true) return;
				this.Cursor = Cursors.WaitCursor;

				// Each tab is tied to one permission key for the current user. The three checks
				// are independent, and a denied one shows a warning and sets e.Cancel so the
				// layout stays on the current tab.
				if (e.Page.Name.Equals(layoutGroupMemberInfo.Name) == true && denyUsersDoc.IsAllow(ClientUserDoc.UserID, "method_MemberEdu") == false)
				{
					DialogResult v = XtraMessageBox.Show("권한이 없습니다", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
				}
				if (e.Page.Name.Equals(addressGroup.Name) == true && denyUsersDoc.IsAllow(ClientUserDoc.UserID, "method_MemberJob") == false)
				{
					DialogResult v = XtraMessageBox.Show("권한이 없습니다", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
				}
				if (e.Page.Name.Equals(layoutGroupChurchInfo.Name) == true && denyUsersDoc.IsAllow(ClientUserDoc.UserID, "method_MemberGroup") == false)
				{
					DialogResult v = XtraMessageBox.Show("권한이 없습니다", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
				}
			}
			catch (Exception ex)
			{
				DialogResult v = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OnRefreshClick(object sender, EventArgs e)
		{
			// Refresh reuses AddMember, passing null event arguments.
			AddMember(sender, null);
		}

		private void OnItemClick(object sender, ItemClickEventArgs e)
		{
		}

		private void OnWeddingDateChanged(object sender, EventArgs e)
		{
			memberDoc.WeddingDate = dateWedding.Text;
		}

		private void OnBirthDateChanged(object sender, EventArgs e)
		{
			memberDoc.BirthDate = dateBirth.Text;
		}

		private void OnEntryDateChanged(object sender, EventArgs e)
		{
			// The other date handlers copy the editor's text, but entry date is stored as the
			// editor's DateTime value.
			memberDoc.EntryDate = dateEntry.DateTime;
		}

		private void OnDutyDateChanged(object sender, EventArgs e)
		{
			memberDoc.DutyDate = dateDuty.Text;
		}

		private void OnShinDateChanged(object sender, EventArgs e)
		{
			memberDoc.ShinDate = dateShin.Text;
		}

		private void OnFamilyRowFocused(object sender, EventArgs e)
		{
			try
			{
				// Negative handles do not refer to data rows, so nothing opens for them.
				if (familyGridView.FocusedRowHandle >= 0)
				{
					// Row2Doc fills member2GroupDoc from the focused row, and its GroupID then
					// selects the group to show.
					member2GroupDoc.Row2Doc(familyGridView.GetDataRow(familyGridView.FocusedRowHandle));

					GroupList gl = new GroupList();
					// A fresh GUID name makes every focus change open a separate MDI child window.
					gl.Name = Guid.NewGuid().ToString(); gl.Text = gl.Text; gl.Tag = gl.Text; gl.SelectTab = GroupList.SelectedTab.tabGroup;
					groupDoc.ID = member2GroupDoc.GroupID;
					// groupDoc, now set to the group's ID, is what the list window receives.
					DataRow loadGroup = groupDoc.FindByID();
					gl.setGroupDoc = groupDoc;
					gl.MdiParent = ParentForm;
					gl.Show();
				}
			}
			catch (Exception ex)
			{
				DialogResult v = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void OnEduRowFocused(object sender, EventArgs e)
		{
			try
			{
				if (eduGridView.FocusedRowHandle >= 0)
				{
					// This follows the same pattern as the family grid, and EduID is read from the
					// form's member2EduDoc field after Row2Doc has filled it.
					Member2EduDoc member2EduDoc = this.member2EduDoc.Row2Doc(eduGridView.GetDataRow(eduGridView.FocusedRowHandle));

					EduList el = new EduList();
					el.Name = Guid.NewGuid().ToString(); el.Text = el.Text; el.Tag = el.Text; el.SelectTab = EduList.SelectedTab.tabEdu;
					eduDoc.ID = this.member2EduDoc.EduID;
					DataRow loadEdu = eduDoc.FindByID();
					el.setEduDoc = eduDoc;
					el.MdiParent = ParentForm;
					el.Show();
				}
			}
			catch (Exception ex)
			{
				DialogResult v = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void OnFamilyListItemClick(object sender, ListItemClickEventArgs e)
		{
			try
			{
				// Menu index 0 opens the member deletion dialog, and any other index opens the
				// family deletion dialog. On OK the form reloads by MemberID.
				if (e.Index == 0) // 지체
				{
					MemberDelete df = new MemberDelete();
					df.setMemberDoc = memberDoc;
					DialogResult dr = df.ShowDialog();
					if (dr == DialogResult.OK) LoadData(memberDoc.MemberID);
				}
				else // 가족
				{
					FamilyDelete df = new FamilyDelete();
					df.setMemberDoc = memberDoc;
					df.setFamilyInfoDoc = familyInfoDoc;
					DialogResult dr = df.ShowDialog();
					if (dr == DialogResult.OK) LoadData(memberDoc.MemberID);
				}
			}
			catch (Exception ex)
			{
				DialogResult v = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OnFaithStartChanged(object sender, EventArgs e)
		{
			memberDoc.FaithStart = textFaithStart.Text;
		}

		private void OnPageEnter(object sender, EventArgs e)
		{

		}

		private void OnPageLeave(object sender, EventArgs e)
		{

		}

		private void OnBasicEduItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
		{
			try
			{
				// BasicEdu is rebuilt from scratch on each check. For example, checked items A, B
				// and C give "A/B/C", and nothing checked leaves an empty string. Exceptions are
				// swallowed.
				memberDoc.BasicEdu = "";
				for (int i = 0; i < basicEduList.CheckedItems.Count; i++)
				{
					if (i != 0) memberDoc.BasicEdu += "/";
					memberDoc.BasicEdu += basicEduList.CheckedItems[i].ToString();
				}
			}
			catch
			{
			}
		}

		private void OnZipSearchClick(object sender, EventArgs e)
		{
			// Korean databases use LookupZipCode, and all others use the findZip dialog.
			if (ClientDBDoc.IsKorea)
			{
				LookupZipCode();
			}
			else
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;

					// For a saved member (ID above 0) the dialog is prefilled with the current
					// city, gu and dong, the bunji and the coordinates. A dong search then runs
					// unless the combined text equals that one literal, in which case both search
					// fields are cleared.
					if (memberDoc.MemberID > 0)
					{
						findZip.textSearch.Text = cityEdit.Text + " " + guEdit.Text + " " + dongEdit.Text;
						findZip.textAddr1.Text = cityEdit.Text + " " + guEdit.Text + " " + dongEdit.Text;

						findZip.textAddrBunji.Text = bunjiEdit.Text;
						findZip.spinLat.Value = latSpin.Value;
						findZip.spinLon.Value = lonSpin.Value;

						if (findZip.textSearch.Text.Equals("대전광역시") == true)
						{
							findZip.textSearch.Text = "";
							findZip.textAddr1.Text = "";
						}
						else findZip.FindByDong();

						// On OK every address field and both coordinates are copied back and focus
						// moves to the bunji editor. On cancel the zip editor is restored from
						// familyInfoDoc.AddrZip.
						if (findZip.ShowDialog() == DialogResult.OK)
						{
							zipCodeEdit.Text = findZip.zipDoc.ZipCode;
							cityEdit.Text = findZip.zipDoc.City;
							guEdit.Text = findZip.zipDoc.Gu;
							dongEdit.Text = findZip.zipDoc.Dong;
							bunjiEdit.Text = findZip.zipDoc.Bunji;
							// The coordinates are converted to decimal because the spin editors
							// hold decimal values.
							latSpin.Value = Convert.ToDecimal(findZip.zipDoc.Lat);
							lonSpin.Value = Convert.ToDecimal(findZip.zipDoc.Lon);
							bunjiEdit.Focus();						
						}
						else
						{
							zipCodeEdit.Text = familyInfoDoc.AddrZip;
						}
					}
					else
					{
						// A member with no ID yet gets the dialog without any prefill.
						if (findZip.ShowDialog() == DialogResult.OK)
						{
							zipCodeEdit.Text = findZip.zipDoc.ZipCode;
							cityEdit.Text = findZip.zipDoc.City;
							guEdit.Text = findZip.zipDoc.Gu;
							dongEdit.Text = findZip.zipDoc.Dong;
							bunjiEdit.Text = findZip.zipDoc.Bunji;
							latSpin.Value = Convert.ToDecimal(findZip.zipDoc.Lat);
							lonSpin.Value = Convert.ToDecimal(findZip.zipDoc.Lon);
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
					DialogResult v = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}
			}
		}

		private void OnBusyStart(object sender, EventArgs e)
		{
			try
			{
				// The finally block resets the cursor straight away, so the default cursor is back
				// when the handler returns.
				this.Cursor = Cursors.WaitCursor;
			}
			catch (Exception ex)
			{
				DialogResult v = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OnSpinLatChanged(object sender, EventArgs e)
		{
			// The spin editor's decimal value is stored in familyInfoDoc as a double.
			familyInfoDoc.Lat = Convert.ToDouble(latSpin.Value);
		}

		private void OnSpinLonChanged(object sender, EventArgs e)
		{
			familyInfoDoc.Lon = Convert.ToDouble(lonSpin.Value);
		}

		private void OnSearchPageShown(object sender, EventArgs e)
		{

		}

		public void SetMapLatLon(String latlon)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

			}
			catch (Exception ex)
			{
				DialogResult v = MessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OnSearchPageHidden(object sender, EventArgs e)
		{

		}

		private void OnMemberGridCellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			try
			{
				// Saves straight to the store on each birthday cell edit, keyed by the row's member ID.
				// Only rows whose record has a birthday field are written.
				this.Cursor = Cursors.WaitCursor;

				// Negative row handles do not refer to data rows and are skipped.
				if (e.RowHandle >= 0)
				{
     				// A separate MemberDoc is used for the edited row, so the form's own memberDoc
     				// is left untouched.
     				MemberDoc doc = new MemberDoc();
      				doc.Row2Doc(memberGridView.GetDataRow(e.RowHandle));

     				// The column name is matched without regard to case, so "Birthday" and
     				// "birthday" both qualify.
     				if (doc.ContainsField("birthday") && e.Column != null && String.Equals(e.Column.FieldName, "birthday", StringComparison.OrdinalIgnoreCase))
     				{
     					// The write is keyed by the row's MemberID as text. A null cell value
     					// makes ToString throw, and the exception is shown in the error box.
     					doc.UpdateFieldString("birthday", e.Value.ToString(), doc.MemberID.ToString());
     				}
				}
			}
			catch (Exception ex)
			{
				DialogResult v = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// The cursor is reset whether or not the write succeeded.
				this.Cursor = Cursors.Default;
			}
		}
	}

}
