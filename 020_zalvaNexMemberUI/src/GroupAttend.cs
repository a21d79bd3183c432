/*
 * Shows and edits attendance for one group on one check date within a category, driven by toolbar
 * editors for the date, the category and past dates. A host assigns the group through setGroupDoc
 * and can call LoadOldChkDates to fill the past-date list. A typed or listed date is written into
 * chkDateItem, and its change handler rejects future dates and reloads the grid. Each check-box
 * edit in the grid saves one attendance record at once, and the delete command removes the whole
 * day for the group. chkDateItem holding DBNull means no date is chosen, and the handlers that
 * need a date return early then.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;
using DevExpress.XtraReports.UI;
using zalvaNex.Common.Biz;
using System.IO;
using Support;
namespace zalvaNex.Member.UI
{
	/// <summary>
	/// 小组考勤
	/// </summary>
	public partial class GroupAttend : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// One business object reused for every load, save and delete; each caller sets the fields
		/// it needs on it right before the call.
		/// </summary>
		public AttendDoc attendDoc = new AttendDoc();
		/// <summary>
		/// Only its ID is filled, by setGroupDoc; that ID keys the past-date lookup and the delete.
		/// </summary>
		public GroupDoc groupDoc = new GroupDoc();
        /// <summary>
        /// Result of the last past-date lookup; the ChkDate column of its first table fills the
        /// past-date combo box.
        /// </summary>
        private DataSet checkDateSet = null;
        private bool suppressDateChange = false;
        private DataSet rosterDataSet = null;
		/// <summary>
		/// Last accepted check date, starting at today; a future date chosen in chkDateItem is put
		/// back to this value.
		/// </summary>
		private DateTime selectedDate = System.DateTime.Today;
		private MemberDoc memberDoc = new MemberDoc();
        private WindowLayoutDoc windowLayoutDoc = new WindowLayoutDoc();
        /// <summary>
        /// Seven rows of three localized texts, read from the string table when the control is
        /// created.
        /// </summary>
        private string[,] headerTexts =
        new string[,]{
            { StringTable.GetText(8546), StringTable.GetText(8555), StringTable.GetText(7094) },
            { StringTable.GetText(8598), StringTable.GetText(8605), StringTable.GetText(7073) },
            { StringTable.GetText(8644), StringTable.GetText(8685), StringTable.GetText(7115) },
            { StringTable.GetText(8730), StringTable.GetText(8761), StringTable.GetText(7108) },
            { StringTable.GetText(8804), StringTable.GetText(8811), StringTable.GetText(7080) },
            { StringTable.GetText(8842), StringTable.GetText(8849), StringTable.GetText(7087) },
            { StringTable.GetText(8880), StringTable.GetText(8889), StringTable.GetText(7101) } };
		private SettingDoc settingDoc = new SettingDoc();

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.Bar mainBar;
		private DevExpress.XtraBars.Bar secondBar;
		private DevExpress.XtraBars.Bar thirdBar;
		private DevExpress.XtraBars.BarDockControl dockTop;
		private DevExpress.XtraBars.BarDockControl dockBottom;
		private DevExpress.XtraBars.BarDockControl dockLeft;
		private DevExpress.XtraBars.BarDockControl dockRight;
		private DevExpress.XtraBars.BarEditItem chkDateItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateEditRepository;
		private DevExpress.XtraBars.BarButtonItem addItem;
		private DevExpress.XtraBars.BarButtonItem deleteItem;
		private DevExpress.XtraBars.BarButtonItem refreshItem;
		private DevExpress.XtraBars.BarListItem optionsListItem;
		private DevExpress.XtraGrid.GridControl attendGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView attendGridView;
		private DevExpress.XtraEditors.LabelControl groupPathLabel;
		private DevExpress.XtraBars.BarEditItem categoryItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox categoryComboBox;
		private DevExpress.XtraBars.BarEditItem dateTextItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox oldDateComboBox;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn18;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn19;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEditRepository;
		private DevExpress.XtraGrid.Columns.GridColumn attendColumn20;
		private DevExpress.XtraBars.BarButtonItem printButton;
		private DevExpress.XtraLayout.LayoutControl formLayout;
		private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
		private DevExpress.XtraLayout.LayoutControlItem gridItem;
		private DevExpress.XtraLayout.LayoutControlItem labelItem;
		private DevExpress.XtraLayout.EmptySpaceItem spacerItem;
		private DevExpress.XtraEditors.DropDownButton moreButton;
		private DevExpress.XtraLayout.LayoutControlItem buttonItem;
		private DevExpress.XtraBars.BarButtonItem editButton;
		private DevExpress.XtraBars.BarCheckItem showOldDatesCheck;
		private DevExpress.XtraBars.PopupMenu contextMenu;
		private DevExpress.Utils.ImageCollection imageList;
		private DevExpress.XtraBars.BarListItem dateListItem;
		private DevExpress.XtraEditors.PanelControl bottomPanel;
		private DevExpress.XtraEditors.ProgressBarControl progressBar;
		private DevExpress.XtraLayout.LayoutControlItem progressItem;
		private DevExpress.Utils.ToolTipController tipController;

		public GroupAttend()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Gives the category editor a starting value, since LoadOldChkDates, SaveAttendance
			// and DeleteAttendance all call ToString on it.
			categoryItem.EditValue = StringTable.GetText(12385);
		}

		private void ResetChkDate()
		{
			// DBNull is the no-date marker that the save, delete and date-change handlers test for
			// before doing any work.
			chkDateItem.EditValue = DBNull.Value;
		}

		/// <summary>
		/// Write-only. Copies the path to the label and the name to Text, which is also the caption
		/// of this control's message boxes. Only the ID goes into groupDoc, so the other fields of
		/// the passed object are not kept.
		/// </summary>
		public GroupDoc setGroupDoc
		{
			set 
			{
				groupPathLabel.Text = value.Path;
				this.Text = value.Name;
				groupDoc.ID = value.ID;
             
			}
		}


		/// <summary>
		/// 载入考勤的日期
		/// </summary>
		public void LoadOldChkDates()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				attendDoc.Category = categoryItem.EditValue.ToString();

				// Uses the current category and the group ID set by setGroupDoc.
				checkDateSet = attendDoc.ChkDatesByCategory(groupDoc.ID);

				// Clearing the list and the typed-date text first makes a reload replace the
				// entries rather than append to them.
				oldDateComboBox.Items.Clear();
				dateTextItem.EditValue = "";

				for (int i = 0; i < checkDateSet.Tables[0].Rows.Count; i++)
				{
					oldDateComboBox.Items.Add(checkDateSet.Tables[0].Rows[i]["ChkDate"]);
				}


			}
			catch (System.Exception ex)
			{
				// Any failure is shown in full to the user instead of being thrown on, and the
				// finally block restores the cursor either way.
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}


		private void OnGridCellValueChangedNoop(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{



		}

		private void SaveAttendance(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Returning inside the try still runs finally, so the wait cursor is reset on
				// these early exits too.
				if (attendGridView.GetFocusedDataRow() == null)
				{
					return;
				}

				if (chkDateItem.EditValue == System.DBNull.Value)
					return;

				// Row2Doc first loads the focused row's fields, then Chk, Category and ChkDate are
				// overwritten. The saved record therefore takes its check state from the edited
				// cell's new value, and its date and category from the toolbar, not from the row.
				attendDoc.Row2Doc(attendGridView.GetFocusedDataRow());
				attendDoc.Chk = Convert.ToBoolean(e.Value);
				attendDoc.Category = categoryItem.EditValue.ToString();
				attendDoc.ChkDate = Convert.ToDateTime(chkDateItem.EditValue);
				attendDoc.Update();

			}
			catch (System.Exception ex)
			{
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void DeleteAttendance(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The date is tested before asking, so no prompt appears when there is nothing to
			// delete. It is tested again inside the try after the prompt.
			if (chkDateItem.EditValue == DBNull.Value)
				return;

			if (XtraMessageBox.Show("你确认要删除这天的考勤吗？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;

					if (chkDateItem.EditValue == DBNull.Value)
						return;

					attendDoc.Category = categoryItem.EditValue.ToString();
					attendDoc.ChkDate = Convert.ToDateTime(chkDateItem.EditValue);

					// Removes the chosen day's records for the whole group in this category, not
					// just the focused row.
					attendDoc.Delete(groupDoc.ID);

					// The date is cleared before LoadData runs, so the reload happens with no date
					// chosen.
					ResetChkDate();

					LoadData();

				}
				catch (System.Exception ex)
				{
					DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				finally
				{
					this.Cursor = Cursors.Default;
				}

			}

		}

		private void ApplyDateText(object sender, EventArgs e)
		{

			// An empty entry is ignored. Text that is not a date makes Convert.ToDateTime throw,
			// which ends in the message box and leaves chkDateItem unchanged.
			if (dateTextItem.EditValue.ToString().Equals(""))
				return;
			try
			{
				this.Cursor = Cursors.WaitCursor;


				// Hands the date to chkDateItem, the one place the rest of this control reads the
				// check date from; clearing the text afterwards stops the same entry from being
				// applied twice.
				chkDateItem.EditValue = Convert.ToDateTime(dateTextItem.EditValue);
				dateTextItem.EditValue = "";


			}
			catch (System.Exception ex)
			{
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OnChkDateChanged(object sender, EventArgs e)
		{
			if (chkDateItem.EditValue == DBNull.Value)
				return;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				System.DateTime x = Convert.ToDateTime(chkDateItem.EditValue);
				// Worked case: with selectedDate at today, choosing tomorrow gives CompareTo 1, so
				// the message is shown and the editor is set back to today. Today's date gives 0
				// and an earlier date gives -1, and both pass.
				if (x.CompareTo(System.DateTime.Today) > 0)
				{
					suppressDateChange = true;
					DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("日考勤分析不能选择大于今天的日期", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					chkDateItem.EditValue = selectedDate;
					suppressDateChange = false;
				}
				// Read back from the editor rather than from x. After a revert, selectedDate keeps
				// the earlier value and the grid is reloaded for that date.
				selectedDate = Convert.ToDateTime(chkDateItem.EditValue);
                // Unbinding first means that if LoadData fails, the grid shows nothing rather than
                // the previous date's rows.
                attendGrid.DataSource = null;
				LoadData();

			}
			catch (System.Exception ex)
			{
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private void OpenMemberDetail(object sender, System.EventArgs e)
		{
			// Reads the focused grid row, and only its MemberID is passed on.
			memberDoc.Row2Doc(attendGridView.GetDataRow(attendGridView.FocusedRowHandle));

			OpenMemberForm(memberDoc.MemberID);
		}

		/// <summary>
		/// 载入个人资料
		/// </summary>
		/// <param name="memberid"></param>
		private void OpenMemberForm(int memberid)
		{
			#region
			try
			{
				this.Cursor = Cursors.WaitCursor;

				MemberForm cp = new MemberForm();
				// A new GUID gives each opened member window a distinct Name.
				cp.Name = System.Guid.NewGuid().ToString();
				cp.Text = cp.Text;
				cp.Tag = cp.Text;
				// Data is loaded before the form is parented and shown, so it opens already
				// filled.
				cp.LoadData(memberid);
				// The MDI parent is the parent form of this control's form, so this control must
				// sit in a form that itself has a ParentForm. Otherwise this line throws and the
				// error box is shown instead.
				cp.MdiParent = this.ParentForm.ParentForm;
				cp.Show();
			}
			catch (System.Exception ex)
			{
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			#endregion
		}

		private void HandleNoOpEvent(object sender, System.EventArgs e)
		{



		}
	}
}
