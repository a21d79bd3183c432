/*
 * Part of the main ribbon window, this code sets up and applies skins, opens child windows inside
 * this form, switches the explorer tab controls, fills the folder-duty combo and saves group
 * details. The chosen skin and the selected explorer page are stored in layoutDoc and written with
 * WriteXml each time they change; a failure there is only written to the console. Each
 * child-window opener follows one pattern: a wait cursor, a new form with a fresh GUID name, this
 * form set as MdiParent, then Show. Any exception is shown in a message box, and the cursor is
 * reset in finally. Group saves go through groupDoc.Update, and the focused tree node is then
 * updated to match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using System.Data;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.UI;

namespace zalvaNex
{
    public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Common

        /// <summary>
        /// Fills galleryBarItem with the skin list. Both popup-gallery handlers below copy their
        /// items from this gallery, so it must be filled before either popup opens.
        /// </summary>
        private void InitializeSkinGallery()
        {
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(galleryBarItem, false);
        }
        /// <summary>
        /// Paints a width×height bitmap with the button's look-and-feel painters. The group panel
        /// and border cover the whole area, then the button face is drawn inset by border on every
        /// side. For example, 100×30 with border 2 gives button bounds (2, 2, 96, 26). The caller
        /// owns the returned bitmap.
        /// </summary>
        Bitmap CreateButtonBitmap(DevExpress.XtraEditors.SimpleButton button, int width, int height, int border)
        {
            Bitmap image = new Bitmap(width, height);
            var g = System.Drawing.Graphics.FromImage(image);
            try
            {
                DevExpress.Utils.Drawing.StyleObjectInfoArgs args = new DevExpress.Utils.Drawing.StyleObjectInfoArgs(new DevExpress.Utils.Drawing.GraphicsCache(g));
                args.Bounds = new Rectangle(0, 0, width, height);
                button.LookAndFeel.Painter.GroupPanel.DrawObject(args);
                button.LookAndFeel.Painter.Border.DrawObject(args);
                // The same args object is reused, so its bounds must be narrowed here before the
                // button layer is drawn over the background and border.
                args.Bounds = new Rectangle(border, border, width - border * 2, height - border * 2);
                button.LookAndFeel.Painter.Button.DrawObject(args);
            }
            finally
            {
                // The Graphics is released even if a painter throws; the bitmap is still returned
                // only on success.
                if (g != null)
                {
                    g.Dispose();
                }
            }
            return image;
        }


        #region SkinSetting

        /// <summary>
        /// Gallery click handler that stores the clicked caption as the skin name, writes
        /// layoutDoc, and only then applies the skin. If WriteXml throws, SetSkinStyle is skipped
        /// and the skin does not change; the error goes only to the console.
        /// </summary>
        void SaveSkinAndApply(object sender, GalleryItemClickEventArgs e)
        {
            try
            {
                layoutDoc.XmlValue_Skin = e.Item.Caption;
                layoutDoc.WriteXml();
                UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.ToString());
            }
        }

        /// <summary>
        /// Builds the in-place popup as a copy of galleryBarItem's gallery, with item text shown,
        /// group captions hidden and three columns of 16×16 images. The cast throws
        /// InvalidCastException if the popup is not a StandaloneGallery.
        /// </summary>
        void ConfigureSkinPopupGallery(object sender, InplaceGalleryEventArgs e)
        {
            e.PopupGallery.CreateFrom(galleryBarItem.Gallery);
            ((StandaloneGallery)e.PopupGallery).AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = false;
            e.PopupGallery.AllowHoverImages = true;
            foreach (GalleryItemGroup group in e.PopupGallery.Groups)
            {
                foreach (GalleryItem item in group.Items)
                {
                    // Each copied item takes its hover image as its normal image, so the popup
                    // shows the hover artwork at the small 16×16 size.
                    item.Image = item.HoverImage;
                }
            }
            e.PopupGallery.ColumnCount = 3;
            e.PopupGallery.ImageSize = new Size(16, 16);
        }
        /// <summary>
        /// Same popup setup as ConfigureSkinPopupGallery except for the column count, four here
        /// against three there; a change to one likely belongs in both.
        /// </summary>
        private void ConfigureFilteredSkinGallery(object sender, InplaceGalleryEventArgs e)
        {
            e.PopupGallery.CreateFrom(galleryBarItem.Gallery);
            ((StandaloneGallery)e.PopupGallery).AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = false;
            e.PopupGallery.AllowHoverImages = true;
            foreach (GalleryItemGroup group in e.PopupGallery.Groups)
            {
                foreach (GalleryItem item in group.Items)
                {
                    item.Image = item.HoverImage;
                }
            }
            e.PopupGallery.ColumnCount = 4;
            e.PopupGallery.ImageSize = new System.Drawing.Size(16, 16);
        }
        /// <summary>
        /// Applies the clicked skin directly, without recording it in layoutDoc as SaveSkinAndApply
        /// does.
        /// </summary>
        private void ApplySkinOnItemClick(object sender, GalleryItemClickEventArgs e)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
        }
        #endregion
        /// <summary>
        /// Empty handler; events wired here do nothing.
        /// </summary>
        private void IgnoreSystemEvent(object sender, System.EventArgs e)
        {

        }
        #region FormMember
        /// <summary>
        /// Opens a MemberForm as an MDI child, titled and tagged with memberItem's caption.
        /// LoadData runs with MemberState.EarlyMember before Show, so the form appears already
        /// filled.
        /// </summary>
        private void OpenMemberForm4(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                MemberForm frm = new MemberForm();

                // A new GUID per instance gives every open copy a distinct Name, so several member
                // windows can be open at once.
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = memberItem.Caption;
                frm.Tag = memberItem.Caption;
                frm.MdiParent = this;
                frm.LoadData(MemberState.EarlyMember);
                frm.Show();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.DialogResult result =
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether the form opened or failed, so the wait cursor never stays on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Empty handler; events wired here do nothing.
        /// </summary>
        private void IgnoreSecondSystemEvent(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Opens an EduList as an MDI child using the shared opener pattern; no data is loaded
        /// before Show.
        /// </summary>
        private void OpenEduList(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                EduList frm = new EduList();

                frm.Name = Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                // The tag takes the form's own default title, since no ribbon caption is used
                // here.
                frm.Tag = frm.Text;
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.DialogResult result =
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens a SchedulingContainer as an MDI child with the same pattern as OpenEduList.
        /// </summary>
        private void OpenSchedulingContainer(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                SchedulingContainer frm = new SchedulingContainer();

                frm.Name = Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception exc)
            {
                System.Windows.Forms.DialogResult result =
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #region Preference
        /// <summary>
        /// Stores the newly selected page's name as the explorer preference and writes layoutDoc.
        /// The visibility switch below sits outside the try block, so it still runs when saving
        /// fails.
        /// </summary>
        private void OnTabPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                layoutDoc.XmlValue_Explorer = e.Page.Name;
                layoutDoc.WriteXml();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.ToString());
            }

            // Each of the three explorer pages shows its own tab control and hides the other two.
            // Any other page leaves them as they are.
            if (e.Page.Name.Equals(firstTabPage.Name))
            {
                firstTabControl.Visible = true;
                secondTabControl.Visible = false;
                thirdTabControl.Visible = false;
            }
            else if (e.Page.Name.Equals(secondTabPage.Name))
            {
                firstTabControl.Visible = false;
                secondTabControl.Visible = true;
                thirdTabControl.Visible = false;
            }
            else if (e.Page.Name.Equals(thirdTabPage.Name))
            {
                firstTabControl.Visible = false;
                secondTabControl.Visible = false;
                thirdTabControl.Visible = true;
            }
        }

        /// <summary>
        /// Clears comboBoxEdit2 and adds one entry per folder-duty setting row, using each row's
        /// SettingValue through Row2Doc. Afterwards the first and second tab controls go back to
        /// their first page; the third is left unchanged. Any failure shows a message box and the
        /// cursor is reset.
        /// </summary>
        private void LoadFolderDuties()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                comboBoxEdit2.Items.Clear();

                foreach (DataRow row in settingDoc.SettingValues(SettingDoc.SettingName_FolderDuty))
                {
                    int i = comboBoxEdit2.Properties.Items.Add(settingDoc.Row2Doc(row).SettingValue);
                }

                firstTabControl.SelectedTabPageIndex = 0;
                secondTabControl.SelectedTabPageIndex = 0;

            }
            catch (Exception exc)
            {
                System.Windows.Forms.DialogResult result =
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Ribbon click handler that only forwards to cFamilMember.
        /// </summary>
        private void HandleCommandItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            cFamilMember();
        }

        #endregion
        #region FolderProject


        /// <summary>
        /// Saves the group editor's fields into groupDoc. For folder-type groups, a manager or
        /// sub-folder name typed without a linked ID (ManagerID1 or JangroID1 still 0) raises a
        /// warning and returns before anything is written. The tree node is updated only after
        /// Update succeeds, so a failed save leaves the tree showing the old values.
        /// </summary>
        private void SaveGroupDetails(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only text counts as empty after Trim, so a blank field with ID 0
                // passes. For example, a non-blank manager name with ManagerID1 0 is blocked here.
                if (groupDoc.Type.Equals(GroupTypes.Folder) && !managerNameEdit.Text.Trim().Equals("") && groupDoc.ManagerID1 == 0)
                {
                    System.Windows.Forms.DialogResult managerResult =
                        DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("Validation_LabelRequired") + Environment.NewLine + LangDoc.GetLabelMember("cFolder"), this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                if (groupDoc.Type.Equals(GroupTypes.Folder) && !jangroText.Text.Trim().Equals("") && groupDoc.JangroID1 == 0)
                {
                    System.Windows.Forms.DialogResult jangroResult =
                        DevExpress.XtraEditors.XtraMessageBox.Show(LangDoc.GetLabelMember("Validation_LabelRequired") + Environment.NewLine + LangDoc.GetLabelMember("cSubFolder"), this.Text,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                groupDoc.Name = nameText.Text;
                groupDoc.Comment = commentMemo.Text;
                groupDoc.EvrirelPhones = memoEdit3.Text;
                groupDoc.Update();

                // Copies the saved values into the focused node's name and comment columns; a null
                // FocusedNode would throw here and land in the error box.
                groupTree.FocusedNode.SetValue(cNodeItemName, groupDoc.Name);
                groupTree.FocusedNode.SetValue(cNodeItemComment, groupDoc.Comment);

            }
            catch (Exception exc)
            {
                System.Windows.Forms.DialogResult result =
                    DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString(), this.Text,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter in the editor saves the group as if the save button were used; every other key is
        /// ignored.
        /// </summary>
        private void SaveOnEnterKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) SaveGroupDetails(sender, EventArgs.Empty);
        }
        #endregion

        #endregion
    }
}
