/*
 * Fills the member list's drop-down editors from stored setting values, prepares a layout file
 * path for each of the three grid views, and handles print preview, the photo report, photo export
 * to disk, forwarding selected rows to a message window and the toolbar popup menu. Most actions
 * read `activeGridView` to decide whether the banded grid, the plain grid or the layout view is
 * the target. `LoadSettingLists` assigns the layout path fields that `SaveGridLayout` later writes
 * to, so it has to run first. `MakePhoto` writes its file through `WriteBytesToFile`. Errors are
 * shown in a message box, except in the two photo helpers, which pass them to the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;


namespace zalvaNex.Member.UI
{
    public partial class MemberList : DevExpress.XtraEditors.XtraUserControl
    {
        #region 辅助//////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// 辅助-资料加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadSettingLists(object sender, EventArgs e)
        {
            // Any exception from loading is shown in a message box. The finally block puts the
            // cursor back so the wait cursor does not stay on after a failure.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                #region 加载参数
 
                {
                    // Each setting category is read once, and every value is appended to two or
                    // three editors, so those editors offer the same choices. Items are added
                    // without clearing the lists first, so each further call adds another copy of
                    // every value.
                    DataRow[] drsBirthLunars = SettingService.SettingValues(SettingDoc.SettingName_BirthLunar);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsBirthLunars.Length; DirectoryIndex++)
                    {
                        this.cbeProfile_BirthLunar.Properties.Items.Add(SettingService.Row2Doc(drsBirthLunars[DirectoryIndex]).SettingValue);
                        this.cbe_cbeBirthLunar.Properties.Items.Add(SettingService.Row2Doc(drsBirthLunars[DirectoryIndex]).SettingValue);
                    }

                    // Duty values go to three editors: the profile editor, `cbe_Duty` and
                    // `cbe_cbeDuty`.
                    DataRow[] drsDuties = SettingService.SettingValues(SettingDoc.SettingName_Duty);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsDuties.Length; DirectoryIndex++)
                    {
                        this.cbeProfile_Duty.Properties.Items.Add(SettingService.Row2Doc(drsDuties[DirectoryIndex]).SettingValue);
                        this.cbe_Duty.Properties.Items.Add(SettingService.Row2Doc(drsDuties[DirectoryIndex]).SettingValue);
                        this.cbe_cbeDuty.Properties.Items.Add(SettingService.Row2Doc(drsDuties[DirectoryIndex]).SettingValue);
                    }
                    DataRow[] drsEntryKinds = SettingService.SettingValues(SettingDoc.SettingName_EntryKind);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsEntryKinds.Length; DirectoryIndex++)
                    {
                        this.cbeProfile_EntryKind.Properties.Items.Add(SettingService.Row2Doc(drsEntryKinds[DirectoryIndex]).SettingValue);
                        this.cbe_cbeEntryKind.Properties.Items.Add(SettingService.Row2Doc(drsEntryKinds[DirectoryIndex]).SettingValue);
                    }
                    // Family relation values fill two editors, and neither of them uses the
                    // Profile prefix.
                    DataRow[] drsFamilyRelations = SettingService.SettingValues(SettingDoc.SettingName_FamilyRelation);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsFamilyRelations.Length; DirectoryIndex++)
                    {
                        this.cbeFamilyRelation.Properties.Items.Add(SettingService.Row2Doc(drsFamilyRelations[DirectoryIndex]).SettingValue);
                        this.cbe_FamilyRelation.Properties.Items.Add(SettingService.Row2Doc(drsFamilyRelations[DirectoryIndex]).SettingValue);
                    }

                    // Values stored under the Country setting fill the two ProvinceRegion1
                    // editors.
                    DataRow[] drsCountry = SettingService.SettingValues(SettingDoc.SettingName_Country);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsCountry.Length; DirectoryIndex++)
                    {
                        this.cbeProfile_ProvinceRegion1.Properties.Items.Add(SettingService.Row2Doc(drsCountry[DirectoryIndex]).SettingValue);
                        this.cbe_cbeProvinceRegion1.Properties.Items.Add(SettingService.Row2Doc(drsCountry[DirectoryIndex]).SettingValue);
                    }
                    DataRow[] drsGenders = SettingService.SettingValues(SettingDoc.SettingName_Gender);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsGenders.Length; DirectoryIndex++)
                    {
                        this.cbeGender.Properties.Items.Add(SettingService.Row2Doc(drsGenders[DirectoryIndex]).SettingValue);
                        this.cbe_cbeGender.Properties.Items.Add(SettingService.Row2Doc(drsGenders[DirectoryIndex]).SettingValue);
                    }
                    DataRow[] drsMerrages = SettingService.SettingValues(SettingDoc.SettingName_Merrage);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsMerrages.Length; DirectoryIndex++)
                    {
                        this.cbeProfile_Merrage.Properties.Items.Add(SettingService.Row2Doc(drsMerrages[DirectoryIndex]).SettingValue);
                        this.cbe_Merrage.Properties.Items.Add(SettingService.Row2Doc(drsMerrages[DirectoryIndex]).SettingValue);
                    }
                    DataRow[] drsMemberKinds = SettingService.SettingValues(SettingDoc.SettingName_MemberKind);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsMemberKinds.Length; DirectoryIndex++)
                    {
                        this.cbeProfile_MemberKind.Properties.Items.Add(SettingService.Row2Doc(drsMemberKinds[DirectoryIndex]).SettingValue);
                        this.cbe_cbeMemberKind.Properties.Items.Add(SettingService.Row2Doc(drsMemberKinds[DirectoryIndex]).SettingValue);
                    }

                    // Shin values also fill `cbe_ChurchCustomary`, so three editors share this
                    // list.
                    DataRow[] drsShins = SettingService.SettingValues(SettingDoc.SettingName_Shin);
                    for (int DirectoryIndex = 0; DirectoryIndex < drsShins.Length; DirectoryIndex++)
                    {
                        this.cbeProfile_Shin.Properties.Items.Add(SettingService.Row2Doc(drsShins[DirectoryIndex]).SettingValue);
                        this.cbe_cbeShin.Properties.Items.Add(SettingService.Row2Doc(drsShins[DirectoryIndex]).SettingValue);
                        this.cbe_ChurchCustomary.Properties.Items.Add(SettingService.Row2Doc(drsShins[DirectoryIndex]).SettingValue);
                    }
 
                }
                #endregion

                #region 建立Layout文件目录
                // Each key is built from this control's runtime type name, then "Grid", then the
                // view's type name. Each view gets its own key, so each view's layout is stored
                // apart, and `SaveGridLayout` picks the matching path from `activeGridView`.
                bandedLayoutPath = GlobalHandlerConfigBLL.GetLayouPath(base.GetType().ToString() + "Grid" + bandedGridView.GetType());
                gridLayoutPath = GlobalHandlerConfigBLL.GetLayouPath(base.GetType().ToString() + "Grid" + gridView.GetType());
                layoutViewLayoutPath = GlobalHandlerConfigBLL.GetLayouPath(base.GetType().ToString() + "Grid" + layoutView.GetType());

                // The class strings are the view's type name followed by "Grid". Unlike the path
                // keys, they leave out this control's type name.
                bandedLayoutClass = bandedGridView.GetType() + "Grid";
                gridLayoutClass = gridView.GetType() + "Grid";
                layoutViewLayoutClass = layoutView.GetType() + "Grid";
                #endregion

                // Called only after the path and class fields above are set. Because it sits
                // inside the same try, a failure here or in `FillExportMenu` also reaches the
                // message box.
                RestoreSavedLayouts();

                FillExportMenu();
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
        /// <summary>
        /// 辅助-设定Grid预览
        /// </summary>
        private void ShowPrintPreview()
        {
            // Turns off the margins warning so the preview opens without that prompt.
            printingSystem1.ShowMarginsWarning = false;
            PrintableComponentLink link = printableComponentLink1;
            // Header: the three report header strings, centered in bold 12 pt. Footer: only the
            // third slot has text, aligned far, where the printing system fills the [Page #] and
            // [Pages #] placeholders with the current page and the page total.
            link.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new PageHeaderArea(new string[] { RptHeader1, RptHeader2, RptHeader3 }, new System.Drawing.Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)134), BrickAlignment.Center), new PageFooterArea(new string[] { "", "", "第[Page # ]页 - 共[Pages # ]页" }, new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134), BrickAlignment.Far));
            // The document has to be rebuilt before `ShowPreview` so the new header and footer and
            // the current grid contents appear.
            link.CreateDocument();
            link.ShowPreview();
        }
        /// <summary>
        /// 辅助-打印照片报表
        /// </summary>
        private void PrintPhotoReport()
        {
            // Asks the user for a subject. Any result other than OK ends the method without
            // building the report.
            zalvaNex.Common.Biz.PrintSubject subject = new zalvaNex.Common.Biz.PrintSubject();
            DialogResult result = subject.ShowDialog();
            if (result == DialogResult.OK)
            {
                PhotoPrint photo = new PhotoPrint();
                photo.Caption = subject.Subject;
                // Bindings are created before the data source is set. The report gets the whole
                // `dataSet`, not just the selected rows.
                photo.CreateDataBindings();
                photo.DataSource = this.dataSet;
                photo.ShowReportPreview();
            }
        }
        /// <summary>
        /// 辅助-导出照片
        /// </summary>
        /// <param name="dir">目录</param>
        /// <param name="memberName">姓名</param>
        /// <param name="photo">照片</param>
        public void MakePhoto(String dir, String memberName, Object photo)
        {
            // Full file path, for example dir "C:\out" and memberName "A01" give "C:\out\A01.jpg".
            // The member name is used as the file name unchanged.
            String ImageDir = dir + "\\" + memberName + ".jpg";
            try
            {
                // Creates the target folder, including any missing parent folders, when it does
                // not exist.
                if (Directory.Exists(dir) == false)
                {                                                    // 路径不存在
                    DirectoryInfo Dir = Directory.CreateDirectory(dir);   // 创建子文件夹
                }
                // An existing file is deleted before the photo is checked. So a member with no
                // photo ends up with no file, not an older exported one.
                if (File.Exists(ImageDir)) File.Delete(ImageDir);
                // Null, DBNull or a zero-length array returns without writing. Any other
                // non-byte-array value fails the cast and raises InvalidCastException, which goes
                // to the caller.
                if (photo == null || photo == System.DBNull.Value || ((Byte[])photo).Length <= 0) return;
                if (photo != null && photo != System.DBNull.Value && ((Byte[])photo).Length > 0)
                {                   // 图像数据不为空
                    WriteBytesToFile(ImageDir, (Byte[])photo);
                }
            }
            catch (System.Exception ex)
            {
                // Passes the error to the caller. `MakePhoto` shows no message itself.
                throw ex;
            }
        }
        /// <summary>
        /// 辅助-建立图像文件
        /// </summary>
        /// <param name="imageDir">文件名</param>
        /// <param name="bytImage">文件数据</param>
        private void WriteBytesToFile(string imageDir, byte[] bytImage)
        {
            try
            {
                // `MakePhoto` has already deleted any file at this path, so OpenOrCreate starts a
                // new file here. The bytes are written one at a time, and closing the writer also
                // closes the stream.
                FileStream fs = new FileStream(imageDir, FileMode.OpenOrCreate);
                BinaryWriter writer = new BinaryWriter(fs);
                for (int Index = 0; Index < bytImage.Length; Index++)
                {
                    writer.Write(bytImage[Index]);
                }
                writer.Close();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
 
        /// <summary>
        /// 辅助-转寄联络讯息
        /// </summary>
        private void SendSelectedRows()
        {
            // Clone copies only the columns of the first table, not its rows. The selected rows
            // are copied in through their `ItemArray` values, so the message window gets its own
            // copy of the data.
            DataTable bufferDataTables = dataSet.Tables[0].Clone();
            zalvaNex.Message.MessageSend messageSend;
            try
            {
                // Only the view named by `activeGridView` is read. In each case, an empty
                // selection returns at once, so no message window opens.
                switch (activeGridView)
                {
                    case GridView.BandedGrid:
                        int Index;
                        // `GetSelectedRows` returns row handles, and `GetDataRow` turns each
                        // handle into the underlying DataRow whose values are copied.
                        if (bandedGridView.GetSelectedRows() == null || bandedGridView.GetSelectedRows().Length == 0) return;
                        for (Index = 0; Index < bandedGridView.GetSelectedRows().Length; Index++)
                        {
                            DataRow _DataRow;
                            _DataRow = bufferDataTables.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[Index]).ItemArray);
                        }
                        break;
                    case GridView.Grid:
                        int index;
                        if (gridView.GetSelectedRows() == null || gridView.GetSelectedRows().Length == 0) return;
                        for (index = 0; index < gridView.GetSelectedRows().Length; index++)
                        {
                            DataRow _dataRow;
                            _dataRow = bufferDataTables.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[index]).ItemArray);
                        }
                        break;
                    case GridView.Layout:
                        int dex;
                        if (layoutView.GetSelectedRows() == null || layoutView.GetSelectedRows().Length == 0) return;
                        for (dex = 0; dex < layoutView.GetSelectedRows().Length; dex++)
                        {
                            DataRow _dRow;
                            _dRow = bufferDataTables.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[dex]).ItemArray);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // After an error is shown, execution goes on past the finally block, so the
                // message window still opens with whatever rows were copied before the failure.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // Also reached from the default case, which opens the window with an empty table.
            messageSend = new zalvaNex.Message.MessageSend();
            messageSend.DataSource = bufferDataTables;
            messageSend.Show();
        }

        /// <summary>
        /// 辅助-弹出菜单Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnToolbarItemClick(object sender, ListItemClickEventArgs e)
        {
            // `e.Index` is the clicked item's position: 0 opens column customization, 1 calls
            // `SaveGridLayout`, 2 calls `SaveGridLayout2`, 3 calls `ConfigureLayout`, and any
            // other index resets the saved layouts.
            switch (e.Index)
            {
                case 0:                                                 // 自选栏位
                    switch (activeGridView)
                    {
                        case GridView.BandedGrid:
                            bandedGridView.ColumnsCustomization();
                            break;
                        case GridView.Grid:
                            gridView.ColumnsCustomization();
                            break;
                        case GridView.Layout:
                            // The layout view has no column chooser, so it opens its customization
                            // form instead.
                            layoutView.ShowCustomizationForm();
                            break;
                        default:
                            break;
                    }
                    break;
                case 1:                                                 // 储存样式
                    SaveGridLayout();
                    break;
                case 2:
                    SaveGridLayout2();
                    break;
                case 3:
                    ConfigureLayout();
                    break;
                // Catches index 4 and above, so any further menu item added after the first four
                // runs the reset.
                default:
                    ResetSavedLayouts();
                    break;
            }
        }
        /// <summary>
        /// 辅助-储存版面
        /// </summary>
        private void SaveGridLayout()
        {
            try
            {
                // Saves `gridControl.MainView`, but the file is chosen by `activeGridView`. The
                // two must refer to the same view, or one view's layout gets written to another
                // view's path.
                switch (activeGridView)
                {
                    case GridView.BandedGrid:
                        gridControl.MainView.SaveLayoutToXml(bandedLayoutPath);
                        break;
                    case GridView.Grid:
                        gridControl.MainView.SaveLayoutToXml(gridLayoutPath);
                        break;
                    case GridView.Layout:
                        gridControl.MainView.SaveLayoutToXml(layoutViewLayoutPath);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Errors while saving, such as file access failures, are shown in a message box,
                // and the method returns normally.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
