/*
 * Handles the member list's row actions: previewing a report of the selected rows, deleting rows,
 * setting or clearing the IsAlimi flag, and highlighting flagged members. Each action works on the
 * view that is currently shown, found through activeGridView or gridControl.MainView. Report data
 * is a copy of the selected rows in a clone of the first table of dataSet, so the reports never
 * touch the grid's own rows. The IsAlimi flag is written through memberDoc first and then mirrored
 * into the grid cells, which the custom-draw handlers read to colour the MemberName cell. Errors
 * are shown in a message box, and the cursor is reset in each finally block.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Report;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;

#endregion

namespace zalvaNex.Member.UI {
    public partial class MemberList : XtraUserControl {

        /// <summary>
        /// Prints the selected rows with the report chosen from the list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReportMenuItemClick(object sender, ListItemClickEventArgs e) {
            // Clone copies only the schema, so dt has the same columns as the grid data but starts
            // with no rows.
            DataTable dt = dataSet.Tables[0].Clone();
            try {
                switch (activeGridView) {
                    case GridView.BandedGrid:
                        // With nothing selected the method returns here; the finally block still
                        // resets the cursor, and no report is opened.
                        if (bandedGridView.GetSelectedRows() == null || bandedGridView.GetSelectedRows().Length == 0)
                            return;
                        for (int i = 0; i < bandedGridView.GetSelectedRows().Length; i++) {
                            // A DataRow cannot belong to two tables, so the values are copied
                            // through ItemArray into a new row of dt.
                            dt.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    case GridView.Grid:
                        if (gridView.GetSelectedRows() == null || gridView.GetSelectedRows().Length == 0)
                            return;
                        for (int i = 0; i < gridView.GetSelectedRows().Length; i++) {
                            dt.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    case GridView.Layout:
                        if (layoutView.GetSelectedRows() == null || layoutView.GetSelectedRows().Length == 0)
                            return;
                        for (int i = 0; i < layoutView.GetSelectedRows().Length; i++) {
                            dt.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                }
            } catch (Exception ex) {
                // If copying fails, the error is shown, but execution continues to the report step
                // with whatever rows dt already holds.
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Question);
            } finally {
                Cursor = Cursors.Default;
            }

            try {
                Cursor = Cursors.WaitCursor;
                // e.Index is the position of the clicked report in the list. Indexes 0 to 5 bind
                // dt directly as the report's data source, index 6 builds the family report, and
                // any other index does nothing.
                if (e.Index == 0) {
                    MulMemberReport report = new MulMemberReport();
                    report.DataSource = dt;
                    report.ShowReportPreview();
                } else if (e.Index == 1) {
                    MulMemberPhotoReport report = new MulMemberPhotoReport();
                    report.DataSource = dt;
                    report.ShowReportPreview();
                } else if (e.Index == 2) {
                    MulCoupleReport report = new MulCoupleReport();
                    report.DataSource = dt;
                    report.ShowReportPreview();
                } else if (e.Index == 3) {
                    MulCoupleGroupReport report = new MulCoupleGroupReport();
                    report.DataSource = dt;
                    report.ShowReportPreview();
                } else if (e.Index == 4) {
                    MulCouplePhotoReport report = new MulCouplePhotoReport();
                    report.DataSource = dt;
                    report.ShowReportPreview();
                } else if (e.Index == 5) {
                    MulCouplePhotoGroupReport report = new MulCouplePhotoGroupReport();
                    report.DataSource = dt;
                    report.ShowReportPreview();
                } else if (e.Index == 6) {
                    // The dialog supplies the report's title and subtitle; if it is closed without
                    // OK, no report is shown.
                    var dialog = new FamilyPhotoSubject();
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        FamilyPhotoReport report = new FamilyPhotoReport();
                        report.Caption = dialog.textTitle.Text;
                        report.SubTitle = dialog.textSubTitle.Text;

                        // Collects each FamilyInfoID only once, in first-seen order. For example,
                        // selected rows with family ids 7, 3 and 7 give the list 7, 3.
                        ArrayList familyIds = new ArrayList();
                        foreach (DataRow item in dt.Rows) {
                            if (familyIds.Contains(item["FamilyInfoID"].ToString())) continue;
                            familyIds.Add(item["FamilyInfoID"].ToString());
                        }
                        // The family report takes a one-column table of family ids and loads its
                        // own data through LoadData instead of using dt. Convert.ToInt32 throws
                        // for an empty or non-numeric id, and the catch below reports that error.
                        DataTable dataSource = new DataTable();
                        DataColumn dcLineID = dataSource.Columns.Add("FamilyID", typeof( int ));
                        foreach (string item in familyIds) {
                            dataSource.Rows.Add(Convert.ToInt32(item));
                        }

                        report.LoadData(dataSource);
                        report.ShowReportPreview();
                    }
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Question);
            } finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the grid and banded views delete their selected rows; when the layout view is
        /// active, this does nothing.
        /// </summary>
        private void OnDeleteRowsClick(object sender, ItemClickEventArgs e) {
            GridView viewType = activeGridView;
            if (viewType == GridView.Grid) {
                gridView.DeleteSelectedRows();
            } else if (viewType == GridView.BandedGrid) {
                bandedGridView.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// Mark and unmark differ only in the flag they pass to UpdateAlimiFlag.
        /// </summary>
        private void OnMarkAlimiClick(object sender, ItemClickEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                UpdateAlimiFlag(true);
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Question);
            } finally {
                Cursor = Cursors.Default;
            }
        }

        private void OnUnmarkAlimiClick(object sender, ItemClickEventArgs e) {
            try {
                Cursor = Cursors.WaitCursor;
                UpdateAlimiFlag(false);
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Question);
            } finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Joins the ID values of the selected rows into a comma-separated string, for example rows
        /// with IDs 12, 15 and 20 give "12,15,20". That string goes to memberDoc.UpdateByIsAlimi in
        /// a single call, and then each selected row's IsAlimi cell is set to the same flag. The
        /// layout view is not handled.
        /// </summary>
        private void UpdateAlimiFlag(bool b) {
            try {
                Cursor = Cursors.WaitCursor;
                if (gridControl.MainView == bandedGridView) {
                    if (bandedGridView.GetSelectedRows() == null)
                        return;
                    int[] rows = bandedGridView.GetSelectedRows();
                    string ids = "";
                    for (int i = 0; i < rows.Length; i++) {
                        if ( i > 0 ) {
                            ids += ",";
                        }
                        ids += bandedGridView.GetDataRow(rows[i])["ID"].ToString();
                    }
                    // The stored flag is updated before the grid cells. If this call throws, the
                    // grid is left unchanged and the error is shown.
                    DataRow dr = memberDoc.UpdateByIsAlimi(ids, b);
                    for (int i = 0; i < rows.Length; i++) {
                        // Writing the cell and then calling UpdateCurrentRow keeps the grid's
                        // IsAlimi value in step, so the draw handlers colour the row without a
                        // reload.
                        bandedGridView.SetRowCellValue(rows[i], "IsAlimi", b);
                        bool result = bandedGridView.UpdateCurrentRow();
                    }
                } else if (gridControl.MainView == gridView) {
                    if (gridView.GetSelectedRows() == null)
                        return;
                    int[] rows = gridView.GetSelectedRows();
                    string ids = "";
                    for (int i = 0; i < rows.Length; i++) {
                        if (i > 0) {
                            ids += ",";
                        }
                        ids += gridView.GetDataRow(rows[i])["ID"].ToString();
                    }
                    // This branch mirrors the banded branch above, using gridView's selection.
                    DataRow dr = memberDoc.UpdateByIsAlimi(ids, b);
                    for (int i = 0; i < rows.Length; i++) {
                        gridView.SetRowCellValue(rows[i], "IsAlimi", b);
                        bool result = gridView.UpdateCurrentRow();
                    }
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Question);
            } finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Paints the MemberName cell YellowGreen when the row's IsAlimi is true. This handler
        /// reads rows through gridView, so it must only be attached to that view. A DBNull flag or
        /// a handle with no data row throws, and the empty catch leaves that cell with its default
        /// look.
        /// </summary>
        private void OnCustomDrawGridCell(object sender, RowCellCustomDrawEventArgs e) {
            try {
                if (Convert.ToBoolean(gridView.GetDataRow(e.RowHandle)["IsAlimi"])) {
                    switch (e.Column.FieldName) {
                        case "MemberName":
                            e.Appearance.BackColor = System.Drawing.Color.YellowGreen;
                            break;
                    }
                }
            } catch (Exception ex) {
            }
        }

        /// <summary>
        /// This is the banded-view counterpart of the handler above. It reads rows through
        /// bandedGridView, so it is tied to that view in the same way.
        /// </summary>
        private void OnCustomDrawBandedCell(object sender, RowCellCustomDrawEventArgs e) {
            try {
                if (Convert.ToBoolean(bandedGridView.GetDataRow(e.RowHandle)["IsAlimi"])) {
                    switch (e.Column.FieldName) {
                        case "MemberName":
                            e.Appearance.BackColor = System.Drawing.Color.YellowGreen;
                            break;
                    }
                }
            } catch (Exception ex) {
            }
        }
    }
}
