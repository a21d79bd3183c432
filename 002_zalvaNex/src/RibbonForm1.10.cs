/*
 * Ribbon and button handlers for the main MDI form. Two of them write the current row order of the
 * group or education member grid back as sort positions, using the group or education ID held in
 * the form's member2GroupDoc or member2EduDoc field, and then reload that list. Most of the rest
 * first pass the same Chaple/Create permission check, then open a child or modal window. One
 * captures the primary screen to an image file. Each handler that sets a wait cursor resets it in
 * a finally block, so the cursor is restored even when an error message is shown.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using zalvaNex.Alimi.UI;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Tax.UI;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace zalvaNex
{
	public partial class RibbonForm1 : RibbonForm
	{
		/// <summary>
		/// Turns the grid's displayed row order into stored sort positions. Each visible row index,
		/// from 0 to RowCount-1, is passed to UpdateBySort with that row's member and the current
		/// group ID. For example, three rows shown as C, A, B give C=0, A=1, B=2. An empty grid
		/// skips the loop but still shows the completion message and reloads.
		/// </summary>
		private void SaveGroupSortOrder(object e, EventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				Member2GroupDoc current = new Member2GroupDoc();
				// RowCount counts the rows the grid view currently shows, so the order written
				// follows any sorting or filtering applied in the view, not the order of the
				// underlying table.
				for (int i = 0; i < this.memberGridView.RowCount; i++)
				{
					current = new Member2GroupDoc();
					current.Row2Doc(this.memberGridView.GetDataRow(i));
					current.RowIndex = i;
					// The group ID comes from the form field, not from the row, so every member in
					// the loop is written under the same group. If a call throws, the loop stops
					// at that row and the reload below is skipped.
					current.UpdateBySort(current.MemberID, this.member2GroupDoc.GroupID, i);
				}
				DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("순차정렬완료"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Reloading afterwards redisplays the list, so the user sees the order that was
				// just written.
				this.LoadGroupMemberList(this.member2GroupDoc.GroupID);
			}
			catch (Exception ex)
			{
				DialogResult dialogResult2 = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Works the same way as SaveGroupSortOrder, but on the education grid, using the EduID
		/// held in member2EduDoc.
		/// </summary>
		private void SaveEduSortOrder(object e, EventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				Member2EduDoc current = new Member2EduDoc();
				for (int i = 0; i < this.eduGridView.RowCount; i++)
				{
					Member2EduDoc member2EduDoc = current = new Member2EduDoc();
					Member2EduDoc member2EduDoc2 = member2EduDoc.Row2Doc(this.eduGridView.GetDataRow(i));
					current.RowIndex = i;
					// Row positions start at 0 in grid order, and every row is written under the
					// single EduID taken from the form field.
					current.UpdateBySort(current.MemberID, this.member2EduDoc.EduID, i);
				}
				DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("순차정렬완료"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.LoadEduMemberList(this.member2EduDoc.EduID);
			}
			catch (Exception ex)
			{
				DialogResult dialogResult2 = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Permission is checked before any form is built. A new message form is created only when
		/// ActivateChildByName returns true for its fixed name.
		/// </summary>
		private void OpenMessageForm(object e, ItemClickEventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (!AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Chaple, AuthorityCommandDoc.Commands.Create))
				{
					DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("권한에러"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (this.ActivateChildByName("AlimiMsg"))
				{
					AlimiMsg alimiMsg = new AlimiMsg();
					// The fixed Name is the key that ActivateChildByName looks up on later clicks.
					// The title and Tag both copy the ribbon button's caption.
					alimiMsg.Name = "AlimiMsg";
					alimiMsg.Text = this.barButtonItem81.Caption;
					alimiMsg.Tag = this.barButtonItem81.Caption;
					alimiMsg.MdiParent = this;
					alimiMsg.Show();
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult2 = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Follows the same pattern as OpenMessageForm, keyed by the name "AlimiPreach" and titled
		/// from barButtonItem82.
		/// </summary>
		private void OpenPreachForm(object e, ItemClickEventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (!AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Chaple, AuthorityCommandDoc.Commands.Create))
				{
					DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("권한에러"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (this.ActivateChildByName("AlimiPreach"))
				{
					AlimiPreach alimiPreach = new AlimiPreach();
					alimiPreach.Name = "AlimiPreach";
					alimiPreach.Text = this.barButtonItem82.Caption;
					alimiPreach.Tag = this.barButtonItem82.Caption;
					alimiPreach.MdiParent = this;
					alimiPreach.Show();
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult2 = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Follows the same pattern, keyed by "AlimiWeekly" and titled from barButtonItem83.
		/// </summary>
		private void OpenWeeklyForm(object e, ItemClickEventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (!AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Chaple, AuthorityCommandDoc.Commands.Create))
				{
					DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("권한에러"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (this.ActivateChildByName("AlimiWeekly"))
				{
					AlimiWeekly alimiWeekly = new AlimiWeekly();
					alimiWeekly.Name = "AlimiWeekly";
					alimiWeekly.Text = this.barButtonItem83.Caption;
					alimiWeekly.Tag = this.barButtonItem83.Caption;
					alimiWeekly.MdiParent = this;
					alimiWeekly.Show();
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Follows the same pattern, keyed by "AlimiContact" and titled from barButtonItem85.
		/// </summary>
		private void OpenContactForm(object e, ItemClickEventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (!AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Chaple, AuthorityCommandDoc.Commands.Create))
				{
					DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("권한에러"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (this.ActivateChildByName("AlimiContact"))
				{
					AlimiContact alimiContact = new AlimiContact();
					alimiContact.Name = "AlimiContact";
					alimiContact.Text = this.barButtonItem85.Caption;
					alimiContact.Tag = this.barButtonItem85.Caption;
					alimiContact.MdiParent = this;
					alimiContact.Show();
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Has no try/catch and no wait cursor. After the permission check it shows the PDF dialog
		/// modally, and the dialog is told which document to show only through FileName.
		/// </summary>
		private void OpenPdfReport(object e, ItemClickEventArgs f)
		{
			if (!AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Chaple, AuthorityCommandDoc.Commands.Create))
			{
				DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("권한에러"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				AlimiPdf alimiPdf = new AlimiPdf();
				alimiPdf.Text = LangDoc.GetLabelMember("행사수칙");
				// AlimiPdf receives only this file name. The title is a localized label looked up
				// separately.
				alimiPdf.FileName = "program";
				DialogResult dialogResult2 = alimiPdf.ShowDialog();
			}
		}
		/// <summary>
		/// Same as OpenPdfReport, but passes the file name "manual" and a different label.
		/// </summary>
		private void OpenAlternatePdfReport(object e, ItemClickEventArgs f)
		{
			if (!AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Chaple, AuthorityCommandDoc.Commands.Create))
			{
				DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("권한에러"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				AlimiPdf alimiPdf = new AlimiPdf();
				alimiPdf.Text = LangDoc.GetLabelMember("모바일사용설명");
				alimiPdf.FileName = "manual";
				DialogResult dialogResult2 = alimiPdf.ShowDialog();
			}
		}
		/// <summary>
		/// Follows the child-form pattern, keyed by "AlimiMember" and titled from barButtonItem87.
		/// </summary>
		private void OpenMemberForm2(object e, ItemClickEventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				if (!AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Chaple, AuthorityCommandDoc.Commands.Create))
				{
					DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("권한에러"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (this.ActivateChildByName("AlimiMember"))
				{
					AlimiMember alimiMember = new AlimiMember();
					alimiMember.Name = "AlimiMember";
					alimiMember.Text = this.barButtonItem87.Caption;
					alimiMember.Tag = this.barButtonItem87.Caption;
					alimiMember.MdiParent = this;
					alimiMember.Show();
				}
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Unlike the neighbouring handlers, this one runs no permission check and has no error
		/// handling. It simply shows the dialog modally.
		/// </summary>
		private void OpenAppUrlDialog(object e, ItemClickEventArgs f)
		{
			AlimiAppUrl alimiAppUrl = new AlimiAppUrl();
			DialogResult dialogResult = alimiAppUrl.ShowDialog();
		}
		/// <summary>
		/// Shows the configuration dialog modally, but only after the same permission check.
		/// </summary>
		private void OpenConfigDialog(object e, ItemClickEventArgs f)
		{
			if (!AuthorityCommandDoc.Authority(AuthorityCommandDoc.CommandKey.Chaple, AuthorityCommandDoc.Commands.Create))
			{
				DialogResult dialogResult = XtraMessageBox.Show(LangDoc.GetLabelMember("권한에러"), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				AlimiConfigDlg alimiConfigDlg = new AlimiConfigDlg();
				DialogResult dialogResult = alimiConfigDlg.ShowDialog();
			}
		}
		/// <summary>
		/// Has no permission check and no ActivateChildByName lookup. Because each click assigns a
		/// fresh GUID as the Name, every click opens another, separate instance.
		/// </summary>
		private void OpenTaxMemberList(object e, ItemClickEventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				TaxMemberList taxMemberList = new TaxMemberList();
				taxMemberList.Name = Guid.NewGuid().ToString();
				taxMemberList.Text = taxMemberList.Text;
				taxMemberList.Tag = taxMemberList.Text;
				taxMemberList.MdiParent = this;
				taxMemberList.Show();
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Opens the manual as a standalone, non-modal window. It is not an MDI child, so it is not
		/// tied to this form's child list.
		/// </summary>
		private void OpenManual(object e, ItemClickEventArgs f)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				new ManualChapel().Show();
			}
			catch (Exception ex)
			{
				DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// Saves a picture of the primary screen only, sized to that screen's bounds. Anything
		/// shown on other monitors is left out.
		/// </summary>
		private void CaptureScreenToFile(object e, ItemClickEventArgs f)
		{
			try
			{
				FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
				// Nothing is captured if the folder dialog is cancelled.
				if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					Bitmap bitmap = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
					Graphics graphics = Graphics.FromImage(bitmap);
					// The copy starts at the screen origin (0,0) and covers the full width and
					// height. The graphics object is disposed before the bitmap is saved.
					graphics.CopyFromScreen(new Point(0, 0), new Point(0, 0), new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height));
					graphics.Dispose();
					graphics = null;
					string path = folderBrowserDialog.SelectedPath;
					string path2;
					DateTime now = DateTime.Now;
					// The name is built from year.month.day-hour-minute-second with a .png
					// extension. Two captures taken in the same second into the same folder
					// therefore get the same path.
					path2 = Path.Combine(path, now.ToString("yyyy.MM.dd-HH-mm-ss") + ".png");
					bitmap.Save(path2);
					try
					{
						// The saved file is opened through the shell's "Open" verb in a maximized
						// window. Any failure here is swallowed, so an error in viewing does not
						// report the capture as failed.
						new Process
						{
							StartInfo = 
							{
								FileName = path2,
								Verb = "Open",
								WindowStyle = ProcessWindowStyle.Maximized
							}
						}.Start();
					}
					catch (Exception)
					{
					}
				}
			}
			catch (Exception ex)
			{
				// Folder dialog, capture and save errors reach this handler and are shown in full.
				// This method never changes the cursor.
				DialogResult dialogResult = XtraMessageBox.Show(ex.ToString(), base.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
