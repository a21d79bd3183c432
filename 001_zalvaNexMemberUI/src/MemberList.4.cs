/*
 * Handles grid layouts, file exports, printed address reports and reloading for the member list
 * control, across three interchangeable grid views selected by gridViewMode. Each of the three
 * modes has its own layout file path and layout class, and every layout routine branches on the
 * mode to pick the matching pair. Exports take their title, file filter and format from rows of
 * listItemData and report progress through the shared progressBar. Reports and the relation dialog
 * read the rows focused or selected in whichever view is active, and reloading dispatches on
 * windowMode to a loader using search fields stored on the control.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraExport;
using DevExpress.XtraBars;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using zalvaNex.Member.Common;

namespace zalvaNex.Member.UI {
	public partial class MemberList : DevExpress.XtraEditors.XtraUserControl {
		/// <summary>
		/// Writes the active view's layout to its mode's file, reads that file back as text, and
		/// hands the text and layout class to the save dialog, so the file on disk is overwritten
		/// with the current layout even if the dialog is cancelled.
		/// </summary>
		private void ShowSaveLayoutDialog() {
			try {
				string layoutString = "";
				LayoutSaveDlg layoutDlg = new LayoutSaveDlg();
				switch (gridViewMode) {
					case GridView.BandedGrid : 
						gridControl.MainView.SaveLayoutToXml(bandedLayoutPath);
						layoutString = fileUtils.ReadFile(bandedLayoutPath);
						layoutDlg.LayoutClass = bandedLayoutClass;
						break;
					case GridView.Grid : 
						gridControl.MainView.SaveLayoutToXml(gridLayoutPath);
						layoutString = fileUtils.ReadFile(gridLayoutPath);
						layoutDlg.LayoutClass = gridLayoutClass;
						break;
					case GridView.Layout: 
						gridControl.MainView.SaveLayoutToXml(layoutViewPath);
						layoutString = fileUtils.ReadFile(layoutViewPath);
						layoutDlg.LayoutClass = layoutViewClass;
						break;
				}
				layoutDlg.Layout = layoutString;
				DialogResult result = layoutDlg.ShowDialog();
			} catch (Exception ex) {
				DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Lists the stored layouts for the current mode's class; on OK the chosen layout is
		/// written to the mode's file and the main view reloads from that file, so the file and the
		/// view stay in step.
		/// </summary>
		private void EditLayout() {
			try {
				LayoutDlg layoutDlg = new LayoutDlg();
				switch (gridViewMode) {
					case GridView.BandedGrid : 
						layoutDlg.LoadData(bandedLayoutClass);
						break;
					case GridView.Grid : 
						layoutDlg.LoadData(gridLayoutClass);
						break;
					case GridView.Layout: 
						layoutDlg.LoadData(layoutViewClass);
						break;
				}
				if (layoutDlg.ShowDialog() == DialogResult.OK) {
					switch (gridViewMode) {
						case GridView.BandedGrid :
							layoutDlg.SaveLayout(layoutDlg.layoutDoc.Layout, bandedLayoutPath);
							gridControl.MainView.RestoreLayoutFromXml(bandedLayoutPath);
							break;
						case GridView.Grid :
							layoutDlg.SaveLayout(layoutDlg.layoutDoc.Layout, gridLayoutPath);
							gridControl.MainView.RestoreLayoutFromXml(gridLayoutPath);
							break;
						case GridView.Layout:
							layoutDlg.SaveLayout(layoutDlg.layoutDoc.Layout, layoutViewPath);
							gridControl.MainView.RestoreLayoutFromXml(layoutViewPath);
							break;
					}
				}
			} catch(Exception ex) { 
				DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Restores each view from its own file rather than the main view, so all three views are
		/// prepared whichever mode is shown; a view with no file keeps its default layout.
		/// </summary>
		private void RestoreLayouts() {
			try {
				// A failure here skips the remaining restores, since all three share one try
				// block.
				if (File.Exists(bandedLayoutPath)) bandedGridView.RestoreLayoutFromXml(bandedLayoutPath);
				if (File.Exists(gridLayoutPath)) gridView.RestoreLayoutFromXml(gridLayoutPath);
				if (File.Exists(layoutViewPath)) layoutView.RestoreLayoutFromXml(layoutViewPath);
			} catch (Exception ex) {
				DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Removing the files means RestoreLayouts finds nothing next time the control opens, so
		/// every view falls back to its default layout.
		/// </summary>
		private void DeleteLayoutFiles() {
			try {
				if(File.Exists(bandedLayoutPath)) {
					File.Delete(bandedLayoutPath);
				}
				if(File.Exists(gridLayoutPath)) File.Delete(gridLayoutPath);
				if(File.Exists(layoutViewPath)) File.Delete(layoutViewPath);
				DialogResult result = XtraMessageBox.Show("레이아웃이 모두 기본(default)으로 복구되었습니다. 다시 창을 열면 기본으로 보여집니다", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); 
			} catch(Exception ex) {
				DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Column 1 of the chosen listItemData row is the dialog title, column 2 the file filter
		/// and column 3 the format keyword passed to ExportByFormat.
		/// </summary>
		private void OnExportItemClick(object sender, ListItemClickEventArgs e) {
			int index = e.Index;			
			// Row 0 of listItemData is never a menu entry, matching PopulateExportMenu starting at
			// 1.
			if ( index < 1) return;	//실행되지 않음
			string filename = ShowSaveFileDialog(listItemData.GetValue(index, 1).ToString(), listItemData.GetValue(index, 2).ToString());
			// An empty name means the save dialog was cancelled, so nothing is exported.
			if (filename == string.Empty) return;
			// This keyword takes the XML provider path through ExportGrid instead of a
			// format-specific export.
			if (listItemData.GetValue(index, 3).Equals("인사장")) {
				ExportGrid(new ExportXmlProvider(filename));
				OpenExportedFile(filename);
			} else {
				ExportByFormat(filename, listItemData.GetValue(index, 3).ToString(), gridControl.MainView);
				OpenExportedFile(filename);
			}
		}

		/// <summary>
		/// Adds column 0 of every listItemData row except row 0 as menu text, in row order.
		/// </summary>
		private void PopulateExportMenu() {
			for (int i = 1; i < listItemData.GetLength(0); i++) {
				int index = reportMenuItem.Strings.Add(listItemData.GetValue(i, 0).ToString());
			}
		}
		#region printOut
		/// <summary>
		/// Shows the wait cursor and refreshes the form first, so it repaints before the blocking
		/// export begins.
		/// </summary>
		private void ExportGrid(IExportProvider provider) {
			Cursor _cursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			FindForm().Refresh();
			// Group rows are exported collapsed, and the progress handler is attached only for
			// this export and removed afterwards so repeat exports do not stack handlers.
			DevExpress.XtraGrid.Export.BaseExportLink link = gridControl.MainView.CreateExportLink(provider);
			((DevExpress.XtraGrid.Export.GridViewExportLink)link).ExpandAll = false;
			link.Progress += new DevExpress.XtraGrid.Export.ProgressEventHandler(OnExportProgress);
			link.ExportTo(true);
			provider.Dispose();
			link.Progress -= new DevExpress.XtraGrid.Export.ProgressEventHandler(OnExportProgress);
			Cursor.Current = _cursor;
		}

		/// <summary>
		/// Each keyword matches at most one branch; an unknown keyword writes no file but still
		/// restores the cursor.
		/// </summary>
		private void ExportByFormat(string filename, string type, BaseView bView) {
			Cursor _cursor = Cursor.Current;
			Cursor.Current = Cursors.WaitCursor;
			if (type == "rtf") bView.ExportToRtf(filename);
			if (type == "mht") bView.ExportToMht(filename);
			if (type == "html") bView.ExportToHtml(filename);
			if (type == "txt") bView.ExportToText(filename);
			if (type == "xls") bView.ExportToXls(filename);
			if (type == "xlsx") bView.ExportToXlsx(filename);
			Cursor.Current = _cursor;
		}

		/// <summary>
		/// Proposes the product name as the default file name, keeping only the part after the last
		/// "::".
		/// </summary>
		private string ShowSaveFileDialog(string title, string type) {
			SaveFileDialog dlg = new SaveFileDialog();
			string filename = Application.ProductName;
			// With no "::" LastIndexOf gives -1, so index is 1 and the full name is kept; for
			// "zalvaNex::Member" it gives 8, index 10, and the name becomes "Member".
			int index = filename.LastIndexOf("::") + 2;
			if (index > 2 ) filename = filename.Substring(index, filename.Length - index);
			dlg.Title = "Export to " + title;
			dlg.FileName = filename;
			dlg.Filter = type;
			if (dlg.ShowDialog() == DialogResult.OK) return dlg.FileName;
			return "";
		}

		/// <summary>
		/// Only the caption phase moves the bar; other phases are ignored.
		/// </summary>
		private void OnExportProgress(object sender, DevExpress.XtraGrid.Export.ProgressEventArgs e) {
			if (e.Phase == DevExpress.XtraGrid.Export.ExportPhase.Caption) {
				SetProgress(e.Position);
			}
		}

		/// <summary>
		/// Each newly created print page sets the bar to that page's index.
		/// </summary>
		private void OnPrintingChanged(object sender, DevExpress.XtraPrinting.ChangeEventArgs e) {
			if (e.EventName == "PageCreate") {
				SetProgress(Convert.ToInt32(e.ValueOf("Index")));
			}
		}

		/// <summary>
		/// Update repaints at once, because exports and printing run on the UI thread and would
		/// otherwise hold back the redraw.
		/// </summary>
		private void SetProgress(int position) {
			progressBar.Position = position;
			this.Update();
		}

		/// <summary>
		/// On opening, the shell "open" verb launches whatever program is associated with the
		/// file's extension.
		/// </summary>
		private void OpenExportedFile(string filename) {
			if(DialogResult.OK == XtraMessageBox.Show("저장하신 파일을 미리 보기하시겠습니까?", "출력미리보기", MessageBoxButtons.OK, MessageBoxIcon.Information)) {
				try {
					System.Diagnostics.Process viewer = new System.Diagnostics.Process();
					viewer.StartInfo.FileName = filename;
					viewer.StartInfo.Verb = "open";
					viewer.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
					bool isStarted = viewer.Start();
				} catch {
					// Any start failure lands here and is reported as a missing viewer program.
					DialogResult result = XtraMessageBox.Show(this, "파일을 미리보기하려면 Excel, Word, 또는 아크로뱃 리더 등이 설치되어 있어야합니다.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// The bar is reset whether or not the file was opened.
			progressBar.Position=0;										
		}
		#endregion

		/// <summary>
		/// Each mode's loader uses criteria held in fields on the control, so those must be set
		/// before this runs; the wait cursor is reset in finally even when a loader throws.
		/// </summary>
		private void LoadByWindowMode() {
			try {
				this.Cursor = Cursors.WaitCursor;
				switch (windowMode) {
					case WindowMode.Edu:
						LoadEdu(eduDoc);
						break;
					case WindowMode.Group:
						LoadGroup(groupDoc);
						break;
					case WindowMode.Search:
						LoadSearch(searchName, searchText, searchArea, searchOption1, searchOption2, searchOption3, searchOption4);
						break;
					case WindowMode.Deleted:
						LoadDeletedMembers();
						break;
					case WindowMode.BirthDay:
						LoadBirthDate(birthDateFrom, birthDateTo, searchText);
						break;
				}
			} catch (Exception ex) { 
				DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				this.Cursor = Cursors.Default;
			}
		}
		#region Report
		private void OnLoadItemClick(object sender, ItemClickEventArgs e) {
			LoadByWindowMode();
		}

		private void OnIndexChanged(int index) {
		}

		/// <summary>
		/// Copies the focused row of the active view into memberDoc and opens the relation window
		/// for its MemberID without blocking.
		/// </summary>
		private void OnShowRelationClick(object sender, ItemClickEventArgs e) {
			try {
				switch (gridViewMode) {
					case GridView.BandedGrid:
						// A negative handle means no data row is focused, so the handler returns
						// before any dialog is made.
						if (bandedGridView.FocusedRowHandle < 0) return;
						memberDoc.Row2Doc(bandedGridView.GetFocusedDataRow());
						break;
					case GridView.Grid:
						if (gridView.FocusedRowHandle < 0) return;
						memberDoc.Row2Doc(gridView.GetFocusedDataRow());
						break;
					case GridView.Layout:
						if (layoutView.FocusedRowHandle < 0) return;
						memberDoc.Row2Doc(layoutView.GetFocusedDataRow());
						break;
				}
				MemberRelation oDlg = new MemberRelation();
				oDlg.LoadData(memberDoc.MemberID);
				oDlg.Show();
			} catch (Exception ex) {
				DialogResult result = XtraMessageBox.Show(this, ex.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Builds a table holding only the selected rows, then feeds it to the report chosen by the
		/// clicked item's index.
		/// </summary>
		private void OnPrintReportClick(object sender, ListItemClickEventArgs e) {
			try {
				// Clone copies the columns without data, so the report sees just the selection;
				// with nothing selected it gets an empty table.
				DataTable dt = dataSet.Tables[0].Clone();
				switch (gridViewMode) {
					case GridView.BandedGrid:
						for(int i = 0; i < bandedGridView.GetSelectedRows().Length; i++ ) {
							// The row is found from the view's selected row handle, so the rows
							// come in the order GetSelectedRows returns.
							DataRow dr = dt.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[i]).ItemArray);
						}
						break;
					case GridView.Grid:
						for(int i = 0; i < gridView.GetSelectedRows().Length; i++ ) {
							DataRow dr = dt.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[i]).ItemArray);
						}
						break;
					case GridView.Layout:
						for(int i = 0; i < layoutView.GetSelectedRows().Length; i++ ) {
							DataRow dr = dt.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[i]).ItemArray);
						}
						break;
				}
				// Indexes 0 to 9 each pick one report class; any other index shows nothing.
				switch(e.Index) {
					#region 출력
					// Every branch follows the same order: set the data source, create the
					// bindings, then show the report.
					case 0:
						AddressFormtec3105 addressFormtec3105 = new AddressFormtec3105();
						addressFormtec3105.DataSource = dt;
						addressFormtec3105.CreateDataBindings();
						addressFormtec3105.ShowReport();
						break;
					case 1:
						AddressFormtec3107 addressFormtec3107 = new AddressFormtec3107();
						addressFormtec3107.DataSource = dt;
						addressFormtec3107.CreateDataBindings();
						addressFormtec3107.ShowReport();
						break;
					case 2:
						AddressFormtec3108 addressFormtec3108 = new AddressFormtec3108();
						addressFormtec3108.DataSource = dt;
						addressFormtec3108.CreateDataBindings();
						addressFormtec3108.ShowReport();
						break;
					case 3:
						AddressFormtec3105_call addressFormtec3105_call = new AddressFormtec3105_call();
						addressFormtec3105_call.DataSource = dt;
						addressFormtec3105_call.CreateDataBindings();
						addressFormtec3105_call.ShowReport();
						break;
					case 4:
						AddressFormtec3107_call addressFormtec3107_call = new AddressFormtec3107_call();
						addressFormtec3107_call.DataSource = dt;
						addressFormtec3107_call.CreateDataBindings();
						addressFormtec3107_call.ShowReport();
						break;
					case 5:
						AddressFormtec3108_call addressFormtec3108_call = new AddressFormtec3108_call();
						addressFormtec3108_call.DataSource = dt;
						addressFormtec3108_call.CreateDataBindings();
						addressFormtec3108_call.ShowReport();
						break;
					case 6:
						AddressFormtec3107US addressFormtec3107US = new AddressFormtec3107US();
						addressFormtec3107US.DataSource = dt;
						addressFormtec3107US.CreateDataBindings();
						addressFormtec3107US.ShowReport();
						break;
					case 7:
						AddressFormtec3108US addressFormtec3108US = new AddressFormtec3108US();
						addressFormtec3108US.DataSource = dt;
						addressFormtec3108US.CreateDataBindings();
						addressFormtec3108US.ShowReport();
						break;
					case 8:
						AddressFormtec3107US_name addressFormtec3107US_name = new AddressFormtec3107US_name();
						addressFormtec3107US_name.DataSource = dt;
						addressFormtec3107US_name.CreateDataBindings();
						addressFormtec3107US_name.ShowReport();
						break;
					case 9:
						AddressFormtec3108US_name addressFormtec3108US_name = new AddressFormtec3108US_name();
						addressFormtec3108US_name.DataSource = dt;
						addressFormtec3108US_name.CreateDataBindings();
						addressFormtec3108US_name.ShowReport();
						break;
					#endregion
				}
			} catch (Exception ex) {
				DialogResult result = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				this.Cursor = Cursors.Default;
			}
		}
		#endregion
	}
}
