/*
 * Fills the member search panel's paired "from/to" combo boxes and two grid editors with stored
 * setting values, works out a layout file path and class name for each of the three grid views,
 * and restores saved layouts. It also produces output: a print preview with page header and
 * footer, a photo report titled by a subject the user enters, member photo files written to disk,
 * and a message form fed with the selected rows. Most actions branch on gridViewMode, so the
 * banded, plain and layout views each use their own view object and layout path. The layout paths
 * are assigned in LoadSettingLists, which therefore needs to have run before SaveGridLayout writes
 * to them.
 */
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using zalvaNex.Sms;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Customization;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using zalvaNex.Message;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using zalvaNex.Zip;
using zalvaNex.Report;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraPivotGrid;
using zalvaNex.ImageEditor;
using zalvaNex.Finance.Biz;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPivotGrid.Customization;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.UI
{
    public partial class MemberList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Items are appended without clearing the editors first, so running this handler again
        /// adds every setting value a second time.
        /// </summary>
        private void LoadSettingLists(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // For each setting name, every row returned is turned into a document by Row2Doc
                // and its SettingValue is added to both the "From" and "To" boxes, so the two ends
                // of a range always offer the same choices in the same order.
                DataRow[] drw = SettingDocs.SettingValues(SettingDoc.SettingName_BirthLunar);

                for (int i = 0; i < drw.Length; i+=1)
                {
                    cbeBirthLunarFrom.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeBirthLunarTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);

                }

                drw = SettingDocs.SettingValues(SettingDoc.SettingName_Duty);

                for (int i = 0; i < drw.Length; i+=1)
                {
                    cbeDutyFrom.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeDutyTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    // Duty values also go to a third editor, rcbeDuty, as Shin values go to
                    // rcbeShin below.
                    rcbeDuty.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                }
                drw = SettingDocs.SettingValues(SettingDoc.SettingName_EntryKind);
                for (int i = 0; i < drw.Length; i +=1)
                {
                    cbeEntryKindFrom.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeEntryKindTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                }
                drw = SettingDocs.SettingValues(SettingDoc.SettingName_FamilyRelation);
                for (int i = 0; i < drw.Length; i+=1)
                {
                    cbeFamilyRelationFrom.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeFamilyRelationTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                }
                drw = SettingDocs.SettingValues(SettingDoc.SettingName_Country);
                for (int i = 0; i < drw.Length; i+=1)
                {
                    cbeCountryFrom.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeCountryTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                }
                drw = SettingDocs.SettingValues(SettingDoc.SettingName_Gender);
                for (int i = 0; i < drw.Length; i+=1)
                {
                    cbeGenderForm.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeGenderTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                }
                drw = SettingDocs.SettingValues(SettingDoc.SettingName_Merrage);
                for (int i = 0; i < drw.Length; i+=1)
                {
                    cbeMerrageFrom.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeMerrageTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                }
                drw = SettingDocs.SettingValues(SettingDoc.SettingName_MemberKind);
                for (int i = 0; i < drw.Length; i+=1)
                {
                    cbeMemberKindFrom.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeMemberKindTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                }
                drw = SettingDocs.SettingValues(SettingDoc.SettingName_Shin);
                for (int i = 0; i < drw.Length; i+=1)
                {
                    cbeShinFrom.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    cbeShinTo.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                    rcbeShin.Properties.Items.Add(SettingDocs.Row2Doc(drw[i]).SettingValue);
                }

                // Each key joins the full type name of this control with the full type name of the
                // view, separated by a dot, so each of the three views gets its own layout path.
                bandedLayoutPath = LayoutPaths.GetLayouPath(this.GetType().ToString() + "." + bandedGridView.GetType().ToString());
                gridLayoutPath = LayoutPaths.GetLayouPath(this.GetType().ToString() + "." + gridView.GetType().ToString());
                layoutViewPath = LayoutPaths.GetLayouPath(this.GetType().ToString() + "." + layoutView.GetType().ToString());
                // Concatenating a Type with a string uses its full name, so each class string is
                // the view's type name followed by "_C_0".
                bandedLayoutClass = bandedGridView.GetType() + "_C_0";
                gridLayoutClass = gridView.GetType() + "_C_0";
                layoutViewClass = layoutView.GetType() + "_C_0";
                // Layouts are restored only after all three paths and class names above have been
                // assigned.
                RestoreLayouts();
                PopulateExportMenu();
            }
            catch (Exception ex)
            {
                // An exception here stops the remaining lists from loading, so the boxes filled
                // before it keep their items. The full exception text is shown, and the finally
                // block still restores the cursor.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The header puts the headerLeft, headerCenter and headerRight fields in the left, centre
        /// and right slots. The footer fills only the right slot, with the printing system's
        /// page-number placeholder text.
        /// </summary>
        private void ShowPrintPreview()
        {
            printingSystem.ShowMarginsWarning = false;
            PrintableComponentLink link = printableComponentLink;
            PageHeaderArea header = new PageHeaderArea(
                new string[] { headerLeft, headerCenter, headerRight },
                new Font("Tahoma", 9, FontStyle.Bold),
                BrickAlignment.Far);
            PageFooterArea footer = new PageFooterArea(
                new string[] { "", "", "[Page # of Pages #]" },
                new Font("Tahoma", 9, FontStyle.Bold),
                BrickAlignment.Far);
            link.PageHeaderFooter = new PageHeaderFooter(header, footer);
            // The document is built after the header and footer are attached, so the preview shows
            // them.
            link.CreateDocument();
            link.ShowPreview();
        }

        /// <summary>
        /// Nothing is printed unless the subject dialog returns OK. The bindings are created before
        /// the data source is set, and the whole dataSet is bound, not just the selected rows.
        /// </summary>
        private void PrintPhotoReport()
        {
            PrintSubject fm = new PrintSubject();
            if (fm.ShowDialog() == DialogResult.OK)
            {
                PhotoPrint report = new PhotoPrint();
                report.Caption = fm.Subject;
                report.CreateDataBindings();
                report.DataSource = dataSet;
                report.ShowReport();
            }
        }

        /// <summary>
        /// Any existing file at the target path is deleted before the photo is checked. A missing
        /// photo therefore never leaves an old image behind. A value that is null, DBNull or 100
        /// bytes or shorter counts as no photo: an 80-byte blob deletes the file and writes
        /// nothing. A value that is not a byte array makes the cast throw, and the exception is
        /// passed on to the caller.
        /// </summary>
        public void MakePhoto(string dir, string memberName, object photo)
        {
            string path = SystemPathSlash(dir, ImagePathName, memberName, ".JPG");
            try
            {
                if (Directory.Exists(dir) == false)
                {
                    DirectoryInfo di = Directory.CreateDirectory(dir);
                }
                if (File.Exists(path)) File.Delete(path);
                if (photo == null || photo == DBNull.Value || ((byte[])photo).Length <= 100) return;

                if (photo != null && photo != DBNull.Value && ((byte[])photo).Length > 100)
                {
                    WritePhotoFile(path, (byte[])photo);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The blob is written one byte at a time. Closing the BinaryWriter also closes the
        /// FileStream under it.
        /// </summary>
        private void WritePhotoFile(string path, byte[] blob)
        {
            try
            {
                FileStream file = new FileStream(path, FileMode.OpenOrCreate);
                BinaryWriter write = new BinaryWriter(file);
                for (int i = 0; i < blob.Length; i = i + 1)
                { write.Write(blob[i]); }
                write.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Clone copies only the schema, so the new table starts empty and is filled with copies of
        /// the selected rows' values. Selecting rows 2 and 5, for example, gives a two-row table.
        /// </summary>
        private void SendSelectedMembers()
        {
            DataTable dt = dataSet.Tables[0].Clone();
            try
            {
                switch (gridViewMode)
                {
                    case GridView.BandedGrid:
                        // Returning inside the try skips the message form entirely when nothing is
                        // selected, though the finally block still resets the cursor.
                        if (bandedGridView.GetSelectedRows() == null || bandedGridView.GetSelectedRows().Length == 0) return;

                        for (int i= 0; i < bandedGridView.GetSelectedRows().Length; i += 1)
                        {
                            // GetSelectedRows returns row handles. GetDataRow maps each handle to
                            // its source DataRow, and that row's ItemArray is copied into the new
                            // table.
                            DataRow DrAdd = dt.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    case GridView.Grid:
                        if (gridView.GetSelectedRows() == null || gridView.GetSelectedRows().Length == 0) return;

                        for (int i = 0; i < gridView.GetSelectedRows().Length; i += 1)
                        {
                            DataRow DrAdd = dt.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                    case GridView.Layout:
                        if ( layoutView.GetSelectedRows() == null || layoutView.GetSelectedRows().Length ==0 ) return;

                        for (int i = 0; i < layoutView.GetSelectedRows().Length; i += 1)
                        {
                            DataRow DrAdd = dt.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // After an error is shown, execution continues and the message form still opens
                // with whatever rows were copied before the failure.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            MessageSend frmMessageSend = new MessageSend();
            frmMessageSend.DataSource = dt;
            frmMessageSend.Show();
        }
        /// <summary>
        /// The clicked item's index picks the action: 0 opens customization, 1 saves the current
        /// layout, 2 opens the save-layout dialog and 3 edits a layout. Any other index, including
        /// 4 and above, deletes layout files.
        /// </summary>
        private void OnToolbarItemClick(object sender, ListItemClickEventArgs e)
        {
            if (e.Index == 0)
            {
                switch (gridViewMode)
                {
                    case GridView.BandedGrid:
                        bandedGridView.ColumnsCustomization();
                        break;
                    case GridView.Grid:
                        gridView.ColumnsCustomization();
                        break;
                    case GridView.Layout:
                        // The layout view opens its own customization form, where the plain and
                        // banded views use ColumnsCustomization.
                        layoutView.ShowCustomizationForm();
                        break;
                }

            }
            else if (e.Index == 1)
            {
                SaveGridLayout();
            }
            else if (e.Index == 2)
            {
                ShowSaveLayoutDialog();
            }
            else if (e.Index == 3)
            {
                EditLayout();
            }
            else
            {
                DeleteLayoutFiles();
            }
        }
        /// <summary>
        /// The mode only chooses the file. The layout saved is always that of gridControl.MainView,
        /// so the mode and the main view must agree, or one view's layout is written to another
        /// view's file.
        /// </summary>
        private void SaveGridLayout()
        {
            try
            {
                switch (gridViewMode)
                {
                    case GridView.BandedGrid:
                        gridControl.MainView.SaveLayoutToXml(bandedLayoutPath);
                        break;
                    case GridView.Grid:
                        gridControl.MainView.SaveLayoutToXml(gridLayoutPath);
                        break;
                    case GridView.Layout:
                        gridControl.MainView.SaveLayoutToXml(layoutViewPath);
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failed save, for example an unwritable path, is reported in a warning box and
                // is not passed on to the caller.
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
