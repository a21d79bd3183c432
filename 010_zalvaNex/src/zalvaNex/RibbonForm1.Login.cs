/*
 * Sets up the main ribbon window and its startup path. The constructor places ribbon items and the
 * two tab controls, then prepares the skin gallery and the tabbed MDI. HandleFormLoad installs the
 * localizers, restores the layout and runs the login dialog. After a successful login, the ribbon
 * groups, start screen, title, status caption and manager-only buttons are set from static
 * ClientDBDoc and ClientUserDoc members. A cancelled login sets a shared flag that stops
 * HandleFormLoad before the folder duty items, the home form and the message notice load, and skin
 * choices from the gallery are saved to a layout document and applied at once.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Helpers;

using DevExpress.Utils;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using zalvaNex.Common.Biz;
using zalvaNex.Member.Biz;
using zalvaNex.Member.UI;
using zalvaNex.Files.UI;
using zalvaNex.Member.Chart;
using zalvaNex.Finance.UI;
using zalvaNex.Member.Report;
using zalvaNex.Preach;
using zalvaNex.Alimi.UI;

namespace zalvaNex
{
    public partial class RibbonForm1 : RibbonForm
    {
        ClientPaymentDoc clientPaymentDoc = new ClientPaymentDoc();
        bool isBusy = false;
        /// <summary>
        /// Set only when the login dialog is cancelled. HandleFormLoad reads it right after
        /// ShowLoginAndOpenStartMenu returns, so the rest of its loading is skipped while the form
        /// closes.
        /// </summary>
        bool loginCancelled = false;
        GroupDoc groupDoc = new GroupDoc();
        DataSet dataSet = null;
        DataSet attendanceDataSet = null;
        Member2GroupDoc memberGroupLink = new Member2GroupDoc();
        EduDoc eduDoc = new EduDoc();
        DataSet dataSetThree = null;
        DataSet contactDataSet = null;
        Member2EduDoc member2EduDoc = new Member2EduDoc();
        MemberDoc memberDoc = new MemberDoc();
        SettingDoc settingDoc = new SettingDoc();
        ClientDBDoc clientDbDoc = new ClientDBDoc();
        ClientUserDoc clientUserDoc = new ClientUserDoc();
        string currentUserId = "";
        SearchDoc searchDoc = new SearchDoc();
        DenyUsersDoc denyUsersDoc = new DenyUsersDoc();
        TreeManager treeManager = new TreeManager();
        DataSet dataSetFive = new DataSet();
        GridHitInfo gridHitInfo = null;
        WindowLayoutDoc layoutDoc2 = new WindowLayoutDoc();

        public RibbonForm1()
        {
            InitializeComponent();
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Attaches existing bar items to their ribbon groups; an item becomes usable in a
                // group only once its link is added.
                ribbonPageGroup13.ItemLinks.Add(subItem2);
                ribbonPageGroupSkins.ItemLinks.Add(galleryBarItem1);
                ribbonPageGroup14.ItemLinks.Add(barButtonItem25);
                ribbonPageGroup15.ItemLinks.Add(listItem3);
                ribbonPageGroup33.ItemLinks.Add(barButtonItem77);
                ribbonPageGroup37.ItemLinks.Add(barButtonItem85);

                // Both tab controls share the right panel of exploreSplitter and each fills it.
                // They start hidden, so neither covers the panel until one is shown.
                exploreSplitter.Panel2.Controls.Add(groupTabControl);
                groupTabControl.Dock = DockStyle.Fill;

                exploreSplitter.Panel2.Controls.Add(eduTabControl);
                eduTabControl.Dock = DockStyle.Fill;

                groupTabControl.Visible = false;
                eduTabControl.Visible = false;

                InitSkinGallery();
                ConfigureTabbedMdi();

                // Starts the static user ID empty. ShowLoginAndOpenStartMenu later reads it for
                // the permission checks and the supervisor test.
                ClientUserDoc.UserID = "";
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.WaitCursor;
            }

        }
        /// <summary>
        /// 여는 페이지를 MDI로 선언
        /// </summary>
        void ConfigureTabbedMdi()
        {
            // Makes this form the parent whose MDI children the manager shows as tabs, with a
            // close button on every tab header.
            mdiManager.MdiParent = this;
            mdiManager.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPageHeaders;
        }
        /// <summary>
        /// 로그인
        /// </summary>
        void ShowLoginAndOpenStartMenu()
        {
            var loginForm = new zalvaNex.Finance.Report.Login();

            // Cancel closes the main form and records the cancel; any other result goes on to set
            // up the session.
            if (loginForm.ShowDialog() == DialogResult.Cancel)
            {
                loginCancelled = true;
                this.Close();
            }
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Five ribbon groups are hidden for the Bless client and shown again for every
                    // other client. The result therefore depends only on the current client, not
                    // on an earlier login.
                    if (ClientDBDoc.ClientName.Equals(ClientDBDoc.Bless))
                    {
                        ribbonPageGroup30.Visible = false;
                        ribbonPageGroup28.Visible = false;
                        ribbonPageGroup14.Visible = false;
                        ribbonPageGroup15.Visible = false;
                        ribbonPageGroup29.Visible = false;
                    }
                    else
                    {
                        ribbonPageGroup30.Visible = true;
                        ribbonPageGroup28.Visible = true;
                        ribbonPageGroup14.Visible = true;
                        ribbonPageGroup15.Visible = true;
                        ribbonPageGroup29.Visible = true;
                    }

                    // When IsFirstPage returns true, the login dialog is shown again by recursion
                    // and this call returns without the setup below. The nested call does that
                    // setup, or sets loginCancelled if its dialog is cancelled.
                    if (IsFirstPage())
                    {
                        ShowLoginAndOpenStartMenu();
                        return;
                    }
                    else
                    {
                        // 열린 창 닫기: the windows of an earlier sign-in close before the chosen start
                        // screen opens (closing them after it closed the start screen too).
                        foreach (Form frm in MdiChildren)
                        {
                            frm.Close();
                        }

                        #region 시작 화면 

                        // Member rights are checked against the member table and work rights
                        // against the member-to-education link table, both for the current static
                        // user ID.
                        bool havePermissionAllowMemberView = denyUsersDoc.IsAllow(ClientUserDoc.UserID, MemberDocTableNames.TableName);
                        bool havePermissionAllowWorkView = denyUsersDoc.IsAllow(ClientUserDoc.UserID, Member2EduDocTableNames.TableName);

                        // The start menu value picks one form. Member, Group, Finance and Mail
                        // need member rights and select the home page, while Duty and LeftMenu
                        // need work rights and select the finance page. Without the needed right,
                        // nothing opens and the selected page stays as it was.
                        if (loginForm.StartMenu.Equals("Member"))
                        {
                            if (havePermissionAllowMemberView)
                            {
                                this.ribbonControl.SelectedPage = homePage;
                                OpenMemberForm(null, null);
                            }
                        }
                        else if (loginForm.StartMenu.Equals("Group"))
                        {
                            if (havePermissionAllowMemberView)
                            {
                                this.ribbonControl.SelectedPage = homePage;
                                OpenMemberSearchByGroup();
                            }
                        }
                        else if (loginForm.StartMenu.Equals("Finance"))
                        {
                            if (havePermissionAllowMemberView)
                            {
                                this.ribbonControl.SelectedPage = homePage;
                                OpenEntryDateSearch();
                            }
                        }
                        else if (loginForm.StartMenu.Equals("Mail"))
                        {
                            if (havePermissionAllowMemberView)
                            {
                                this.ribbonControl.SelectedPage = homePage;
                                OpenBirthDateSearch();
                            }
                        }
                        else if (loginForm.StartMenu.Equals("Duty"))
                        {
                            if (havePermissionAllowWorkView)
                            {
                                ribbonControl.SelectedPage = financePage;
                                OpenSlipInputForm(null, null);
                            }
                        }
                        else if (loginForm.StartMenu.Equals("LeftMenu"))
                        {
                            if (havePermissionAllowWorkView)
                            {
                                ribbonControl.SelectedPage = financePage;
                                OpenSlipOutputForm(null, null);
                            }
                        }
                        else
                        {
                            // Any other start menu value only selects a page: home if member
                            // rights allow, otherwise finance if work rights allow, otherwise no
                            // change.
                            if (havePermissionAllowMemberView) ribbonControl.SelectedPage = homePage;
                            else if (havePermissionAllowWorkView) ribbonControl.SelectedPage = financePage;
                        }
                        #endregion

                    }
                    // Runs after any start form has opened, on every path that reaches this point.
                    paneLoad();
                    showAlimi();

                    // The status caption has three lines: the firm name, then 관리자 : followed by
                    // the user name, then the date and time at which this line ran.
                    this.staticItem1.Caption = ClientDBDoc.ClientFirmName + "\r\n" + "관리자 : " + ClientUserDoc.UserName + "\r\n" + DateTime.Now.ToString();
                    // The title is rebuilt from scratch each time, so PLUS is never appended
                    // twice. For firm "A" with IsPlus true, the title reads "A - zalvaNex PLUS".
                    this.Text = ClientDBDoc.ClientFirmName + " - zalvaNex";
                    if (ClientDBDoc.IsPlus) this.Text += " PLUS";

                    LoadSearchFields();

                    // Only managers can use these buttons and the user management list, and they
                    // are recomputed on every login.
                    usersListItem.Enabled = ClientUserDoc.IsManager ? true : false;
                    barButtonItem58.Enabled = ClientUserDoc.IsManager ? true : false;
                    barButtonItem26.Enabled = ClientUserDoc.IsManager ? true : false;
                    barButtonItem59.Enabled = ClientUserDoc.IsManager ? true : false;
                    barButtonItem79.Enabled = ClientUserDoc.IsManager ? true : false;

                    // The data import button is shown or hidden on every login, following
                    // ShowDataImport for the current client.
                    if (ClientDBDoc.ShowDataImport)
                    {
                        barButtonItem114.Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        barButtonItem114.Visibility = BarItemVisibility.Never;
                    }

                    // The language label editor (from 002) is for the supervisor only; this only ever
                    // makes the item visible.
                    if (ClientUserDoc.UserID.Equals(Global.Databus.supervisorID))
                    {
                        langItem.Visibility = BarItemVisibility.Always;
                    }
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        void HandleFormLoad(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The localizers are installed before the login dialog and the other forms are
                // created. The print preview, scheduler, grid, editor, layout and pivot grid texts
                // then come from the zalvaNex.Localization classes.
                DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new zalvaNex.Localization.UserPrintPreviewLocalizer();
                DevExpress.XtraScheduler.Localization.SchedulerLocalizer.Active = new zalvaNex.Localization.UserSchedulerLocalizer();
                DevExpress.XtraGrid.Localization.GridLocalizer.Active = new zalvaNex.Localization.UserGridLocalizer();
                DevExpress.XtraEditors.Controls.Localizer.Active = new zalvaNex.Localization.UserEditorLocalizer();
                DevExpress.XtraLayout.Localization.LayoutLocalizer.Active = new zalvaNex.Localization.UserLayoutLocalizer();
                DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = new zalvaNex.Localization.UserPivotGridLocalizer();

                // Restores the saved window layout before the login dialog appears.
                RestoreLayout();
                ShowLoginAndOpenStartMenu();
                // A cancelled login has already called Close, so nothing else is loaded; the
                // finally block still resets the cursor.
                if (loginCancelled) return;
                LoadFolderDutyItems();
                OpenHomeForm(sender, null);

                #region 문자알림
                // This step has its own try block. A failure while checking reply phone records is
                // reported but does not stop the Bless check that follows.
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    zalvaNex.Message.ReturnPhoneDoc returnDoc = new zalvaNex.Message.ReturnPhoneDoc();
                    // Looks up reply phone records by the client name. When the first table has no
                    // rows, the notice form is shown modally.
                    DataSet retDS = returnDoc.FindByUserID(ClientDBDoc.ClientName);
                    if (retDS.Tables[0].Rows.Count == 0)
                    {
                        var frm = new zalvaNex.Message.MessagePhoneNotice();
                        DialogResult result = frm.ShowDialog();
                    }
                }
                catch (Exception exc)
                {
                    XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                #endregion


                // The Bless client also loses ribbonPage5, and this is applied only after login
                // and the notice check.
                if (ClientDBDoc.ClientName.Equals(ClientDBDoc.Bless))
                {
                    ribbonPage5.Visible = false;
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        void LoadFolderDutyItems()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                comboBox2.Items.Clear();
                // Reads every row stored under the folder duty setting and adds its SettingValue
                // to the combo box in row order. With no rows, no items are added.
                DataRow[] rows = settingDoc.SettingValues(SettingDoc.SettingName_FolderDuty);
                for (int i = 0; i < rows.Length; i++)
                {
                    comboBox2.Properties.Items.Add(settingDoc.Row2Doc(rows[i]).SettingValue);
                }

                // Both tab controls are returned to their first page.
                groupTabControl.SelectedTabPageIndex = 0;
                eduTabControl.SelectedTabPageIndex = 0;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show(exc.ToString(), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region 갤러리


        void HandleInplaceGalleryPopup(object sender, InplaceGalleryEventArgs e)
        {

            // The popup is built as a copy of the ribbon's skin gallery, then shown in two columns
            // with item text and group captions.
            e.PopupGallery.CreateFrom(galleryBarItem1.Gallery);
            e.PopupGallery.AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = true;
            e.PopupGallery.AllowHoverImages = true;
            foreach (GalleryItemGroup gr in e.PopupGallery.Groups)
            {
                // Each popup item takes its hover image as its normal image, so the popup shows
                // the hover images throughout.
                foreach (GalleryItem item in gr.Items) item.Image = item.HoverImage;
            }
            e.PopupGallery.ColumnCount = 2;
            e.PopupGallery.ImageSize = new Size(32, 17);
        }
        void HandleSkinItemClick(object sender, GalleryItemClickEventArgs e)
        {
            try
            { 
                // The chosen skin name is saved to the layout XML before it is applied. If saving
                // throws, the skin is not changed and the error goes only to the console.
                layoutDoc.XmlValue_Skin = e.Item.Caption;
                layoutDoc.WriteXml();
                UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
            }
            catch (System.Exception exc)
            {

                System.Console.WriteLine(exc.ToString());
            }
        }


        /// <summary>
        /// The layout document that HandleSkinItemClick uses to save the chosen skin; it is a
        /// separate instance from layoutDoc2.
        /// </summary>
        WindowLayoutDoc layoutDoc = new WindowLayoutDoc();

        /// <remarks>
        /// Initialize the application's skin gallery.
        /// </remarks>
        void InitSkinGallery()
        {
            // Fills galleryBarItem1 with the available skins. HandleInplaceGalleryPopup later
            // copies this gallery for its popup.
            SkinHelper.InitSkinGallery(galleryBarItem1);
        }
        #endregion

    }
}
