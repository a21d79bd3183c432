/*
 * Builds the main ribbon window and walks the user from login to a working workspace. The
 * constructor creates the business document objects, wires designer controls into ribbon groups
 * and the explorer splitter, and sets up skins and tabbed MDI. On load, HandleFormLoad installs
 * localizers and loads user settings, then calls ShowLoginAndBuildMenu, which runs the login
 * dialog and CheckLicenseAndPayment and shapes the ribbon for the client and user. The
 * loginCancelled flag tells HandleFormLoad to stop once the login dialog is dismissed. The static
 * ClientDBDoc and ClientUserDoc values that login fills in decide which ribbon pages, groups and
 * buttons stay visible or enabled.
 */
using System;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace zalvaNex
{
    public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Every field is assigned before InitializeComponent, so designer code and event handlers
        /// it wires up see created document objects and null datasets rather than unassigned state.
        /// </summary>
        public RibbonForm1()
        {
            layoutDoc = new zalvaNex.Common.Biz.WindowLayoutDoc();
                             
            clientPaymentDoc = new zalvaNex.Common.Biz.ClientPaymentDoc();

            isDataLoaded = false;
            evrirelDoc = new zalvaNex.Member.Biz.EvrirelDoc();
            dataSetEvrirel = null;

            groupDoc = new zalvaNex.Member.Biz.GroupDoc();
            dataSetGroup = null;
            dataSetMember2Group = null;

            member2GroupDoc = new zalvaNex.Member.Biz.Member2GroupDoc();

            eduDoc = new zalvaNex.Member.Biz.EduDoc();
            dataSetEdu = null;
            dataSet = null;

            member2EduDoc = new zalvaNex.Member.Biz.Member2EduDoc();

            memberDoc = new zalvaNex.Member.Biz.MemberDoc();

            settingDoc = new zalvaNex.Member.Biz.SettingDoc();

            clientDbDoc = new zalvaNex.Common.Biz.ClientDBDoc();
            clientUserDoc = new zalvaNex.Common.Biz.ClientUserDoc();
                                    
            searchDoc = new zalvaNex.Member.Biz.SearchDoc();
            
            denyUsersDoc = new zalvaNex.Member.Biz.DenyUsersDoc();

            treeManager = new zalvaNex.Common.Biz.TreeManager();

            dataSetTree = new System.Data.DataSet();
            gridHitInfo = null;

            this.currentKey = "";
            // The path is rooted at the executable's folder, so it does not depend on the current
            // working directory.
            this.currentValue = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, zalvaNex.Common.Biz.Global.cmddtl, Global.Databus.CpuLoad);
            components = null;

            // This call must run before the lines below, because they use ribbon groups, items,
            // the splitter and the tab controls that the designer creates here.
            InitializeComponent();

            // These items are linked to their ribbon groups in code rather than in the designer,
            // so their placement depends on this step running.
            ribbonPageGroup14.ItemLinks.Add(barSubItem1);
            ribbonPageGroup12.ItemLinks.Add(galleryBarItem);
            ribbonPageGroup15.ItemLinks.Add(barButtonItem19);
            ribbonPageGroup32.ItemLinks.Add(barListItem9);

            // All three tab controls sit in the same panel and each fills it completely, so
            // visibility alone decides which one the user sees.
            explorerSplitter.Panel2.Controls.Add(firstTabControl);
            firstTabControl.Dock = DockStyle.Fill;
            explorerSplitter.Panel2.Controls.Add(secondTabControl);
            secondTabControl.Dock = DockStyle.Fill;
            explorerSplitter.Panel2.Controls.Add(thirdTabControl);
            thirdTabControl.Dock = DockStyle.Fill;

            firstTabControl.Visible = true;
            secondTabControl.Visible = false;
            thirdTabControl.Visible = false;

            InitializeSkinGallery();

            InitializeMdiLayout();
            
            // The static user ID is set from the default ID here, before the login dialog runs.
            zalvaNex.Common.Biz.ClientUserDoc.UserID = Global.Default.ID;

            // The wait cursor covers ReadUserLabel and ShowControlBox, and the finally block
            // restores it even when either one throws.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                string aa = ReadUserLabel();

                ShowControlBox();
            }
            catch (System.Exception e1)
            {

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #region  ** Initialize Main-Form **

        void InitializeMdiLayout()
        {
            // Making this form the MDI parent lets child forms opened later appear as tabs, each
            // with its own close button.
            tabbedMdiManager.MdiParent = this;            
            tabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
        }

        /// <summary>
        /// Returns true when the session must not continue and login has to be repeated, and false
        /// when the main menu may be built. Setting ribbonPage5 visibility happens only on the
        /// false path.
        /// </summary>
        bool CheckLicenseAndPayment()
        {
            try
            {
                isDataLoaded = false;

                // For the client ID held in Bless, an IsAdv result shows a warning and blocks the
                // session without any payment lookup.
                if ((zalvaNex.Common.Biz.ClientUserDoc.UserID.Equals(zalvaNex.Common.Biz.ClientDBDoc.Bless) == true))
                {                    
                    if (zalvaNex.Common.Biz.ClientDBDoc.IsAdv())
                    {
                        DialogResult rt = XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrMemberOut) + System.Environment.NewLine + zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrRequestBill), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);                        
                        return (true); 
                    }
                }
                isDataLoaded = false;

                zalvaNex.Common.Biz.Base pBase = new zalvaNex.Common.Biz.Base();
                // Expiry is measured against the date returned by Base.GetDate rather than the
                // local clock.
                DateTime dtServerDate = pBase.GetDate();

                zalvaNex.Common.Biz.ClientPaymentDoc pClientPaymentDoc = new zalvaNex.Common.Biz.ClientPaymentDoc();
                // Looks up the payment record with status Last for the current client name, and
                // IsAvailable reports whether one was found.
                pClientPaymentDoc.FindByStatus(zalvaNex.Common.Biz.ClientDBDoc.ClientName, Global.Enum.ClientPaymentStatus.Last);

                //현재 지정된 ClientName에해당하는 Client사용정보가 존재하지 않은 경우 => 미등록인 사용자의 경우 
                if (pClientPaymentDoc.IsAvailable)
                {
                    // If the record expires 10 days after the server date and IntervalDay is 30,
                    // then 10 <= 30 and the warning appears. A date already past gives a negative
                    // count, which also warns. The session still continues whatever the user
                    // answers.
                    if ((pClientPaymentDoc.ExpireDt - dtServerDate).TotalDays <= Global.Default.IntervalDay)
                    {
                        if (XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrMemberOut) + pClientPaymentDoc.ExpireDt.ToShortDateString() + zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrRequestTime), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                        {
                            zalvaNex.Manager.ClientPaymentSelect sClientPaymentSelect = new zalvaNex.Manager.ClientPaymentSelect();
                            DialogResult rt = sClientPaymentSelect.ShowDialog();
                        }
                    }
                }
                else
                {                    
                    // With no payment record, the user may open the payment selection dialog, but
                    // the method returns true either way, so login is requested again.
                    if (XtraMessageBox.Show(zalvaNex.Common.Biz.LangDoc.GetLabelMember(Global.Resources.StrBillInformation), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        zalvaNex.Manager.ClientPaymentSelect sClientPaymentSelect = new zalvaNex.Manager.ClientPaymentSelect();
                        DialogResult rt = sClientPaymentSelect.ShowDialog();
                    }
                    return (true);
                }

                ribbonPage5.Visible = zalvaNex.Common.Biz.ClientDBDoc.IsPlus;
            }
            catch (Exception e1)
            {
                // Any exception is shown in full and treated as blocking, so a failed lookup never
                // lets the menu be built.
                DialogResult rt = XtraMessageBox.Show(e1.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);                
                return (true);
            }

            return (false);
        }

        /// <summary>
        /// Set only when the login dialog is not confirmed. HandleFormLoad reads it to skip the
        /// rest of startup while the form closes.
        /// </summary>
        private bool loginCancelled = false;

        /// <summary>
        /// Shows the login dialog. On success, it shapes the ribbon for the client, runs the
        /// license check, initializes trees and captions, and opens the chosen start screen when
        /// the user has permission for it.
        /// </summary>
        void ShowLoginAndBuildMenu()
        {
            zalvaNex.Finance.Report.Login login = new zalvaNex.Finance.Report.Login();

            if (login.ShowDialog() != DialogResult.OK)
            {
                // The flag is set before Close, so HandleFormLoad sees it after this method
                // returns.
                loginCancelled = true;
                this.Close();
            }
            else
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // For the Bless client, five ribbon groups are hidden. Any other client gets
                    // them shown again, which matters when login repeats after a different client.
                    if (zalvaNex.Common.Biz.ClientDBDoc.ClientName.Equals(zalvaNex.Common.Biz.ClientDBDoc.Bless))
                    {
                        ribbonPageGroup8.Visible = false;
                        ribbonPageGroup15.Visible = false;
                        ribbonPageGroup19.Visible = false;
                        ribbonPageGroup32.Visible = false;
                        ribbonPageGroup29.Visible = false;

                    }
                    else
                    {
                        ribbonPageGroup8.Visible = true;
                        ribbonPageGroup15.Visible = true;
                        ribbonPageGroup19.Visible = true;
                        ribbonPageGroup32.Visible = true;
                        ribbonPageGroup29.Visible = true;

                    }

                    // A blocked check calls this method again, so the login dialog repeats until
                    // checks pass or the user cancels. The return keeps this level from building
                    // the menu a second time.
                    if (this.CheckLicenseAndPayment())
                    {
                        ShowLoginAndBuildMenu();
                        return;
                    }

                    // Called directly with null arguments so the ribbon page state is applied once
                    // before any start screen opens.
                    OnSelectedPageChanged(null, null);

                    InitFinanceMonth();
                    SinyangTownTreeInit();
                    DoubiTownTreeInit();

                    // The status bar shows the firm name, the user name and the local time at the
                    // moment of login. The title is rebuilt from the firm name, with a suffix
                    // added for Plus clients.
                    barStaticItem1.Caption = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName + Global.Resources.StrYourLocation + zalvaNex.Common.Biz.ClientUserDoc.UserName + Global.Resources.StrIs + DateTime.Now.ToString();
                    this.Text = zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName + Global.Resources.jinse;

                    if (zalvaNex.Common.Biz.ClientDBDoc.IsPlus)
                    {
                        this.Text = this.Text + Global.Resources.StrHousePlus;
                    }

                    #region * 시작메뉴 *  하기 다양한 설정에 따라서 메뉴가 발생한다
                    // Each start-menu choice opens its screen only if AuthorityCommandDoc grants
                    // the matching command. Without permission nothing opens and the ribbon stays
                    // on its current page.
                    if (login.StartMenu.Equals(Global.Default.StartMemberNew))
                    {
                        if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Member_MemberInfo, zalvaNex.Common.Biz.AuthorityCommandDoc.Commands.Create))
                        {
                            mainRibbon.SelectedPage = homePage;
                            OpenMemberForm4(null, null);
                        }
                    }
                    else if (login.StartMenu.Equals(Global.Default.StartMemberAll))
                    {
                        if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Member_MemberInfo, zalvaNex.Common.Biz.AuthorityCommandDoc.Commands.Read))
                        {
                            mainRibbon.SelectedPage = homePage;
                            OpenMembersByGroup();
                        }
                    }
                    else if (login.StartMenu.Equals(Global.Default.StartBirthdayAll))
                    {
                        if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Member_MemberInfo, zalvaNex.Common.Biz.AuthorityCommandDoc.Commands.Read))
                        {
                            mainRibbon.SelectedPage = homePage;
                            OpenMembersByEntryDate();
                        }
                    }
                    else if (login.StartMenu.Equals(Global.Default.StartWeddingAll))
                    {
                        if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Member_MemberInfo, zalvaNex.Common.Biz.AuthorityCommandDoc.Commands.Read))
                        {
                            mainRibbon.SelectedPage = homePage;
                            OpenMembersByBirthDate();
                        }
                    }
                    else if (login.StartMenu.Equals(Global.Default.StartUnpaidInsert))
                    {
                        if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Finance_In, zalvaNex.Common.Biz.AuthorityCommandDoc.Commands.Create))
                        {
                            mainRibbon.SelectedPage = financePage;
                            OpenSlipInput();
                        }
                    }
                    else if (login.StartMenu.Equals(Global.Default.StartPaymentInsert))
                    {
                        if (zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Finance_Out, zalvaNex.Common.Biz.AuthorityCommandDoc.Commands.Create))
                        {
                            mainRibbon.SelectedPage = financePage;
                            OpenSlipOutput();
                        }
                    }
                    #endregion

                    // Every MDI child open at this point is closed.
                    foreach (System.Windows.Forms.Form childForm in this.MdiChildren)
                    {
                        childForm.Close();
                    }

                    // The search fields are loaded after the client and user are known.
                    LoadSearchFields();

                    // Both buttons are reset on every login, so a manager followed by a
                    // non-manager leaves them disabled.
                    if (zalvaNex.Common.Biz.ClientUserDoc.IsManager == true)
                    {
                        barButtonItem47.Enabled = true;
                        barButtonItem48.Enabled = true;
                    }
                    else
                    {
                        barButtonItem47.Enabled = false;
                        barButtonItem48.Enabled = false;
                    }

                    // Nothing here sets barSubItem1 back to visible, so once it is hidden for a
                    // non-Korea client it stays hidden for later logins in this form.
                    if (zalvaNex.Common.Biz.ClientDBDoc.IsKorea == false)
                    {
                        barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }

                    // barButtonItem97 is made visible only when the logged-in user ID matches
                    // supervisorID.
                    if (zalvaNex.Common.Biz.ClientUserDoc.UserID.Equals(Global.Databus.supervisorID))
                    {
                        barButtonItem97.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
                catch (Exception e1)
                {
                    DialogResult rt = XtraMessageBox.Show(e1.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Load handler that runs the whole startup sequence. Localizers and settings come first,
        /// then login, then the workspace, and finally the return-phone notice.
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // The localizers are installed before any grid, editor, scheduler, layout, pivot or
            // print preview builds its UI, so those controls pick up these strings.
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new zalvaNex.Localization.UserPrintPreviewLocalizer();
            DevExpress.XtraScheduler.Localization.SchedulerLocalizer.Active = new zalvaNex.Localization.UserSchedulerLocalizer();
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = new zalvaNex.Localization.UserGridLocalizer();
            DevExpress.XtraEditors.Controls.Localizer.Active = new zalvaNex.Localization.UserEditorLocalizer();
            DevExpress.XtraLayout.Localization.LayoutLocalizer.Active = new zalvaNex.Localization.UserLayoutLocalizer();
            DevExpress.XtraPivotGrid.Localization.PivotGridLocalizer.Active = new zalvaNex.Localization.UserPivotGridLocalizer();

            // User settings are loaded before login, so the login dialog and the menu building run
            // after these settings are applied.
            LoadUserSettings();

            ShowLoginAndBuildMenu();

            // After a cancelled login the form is already closing, so none of the workspace setup
            // below runs.
            if (loginCancelled)
            {
                return;
            }

            LoadFolderDuties();

            InitFormText();

            // Opens the home screen once the folder duties and form text are set up.
            OpenHome2(sender, null);

            try
            {
                this.Cursor = Cursors.WaitCursor;

                zalvaNex.Message.ReturnPhoneDoc pReturnPhoneDoc = new zalvaNex.Message.ReturnPhoneDoc();
                // Return-phone rows are looked up by the client name.
                System.Data.DataSet dsReturnPhone = pReturnPhoneDoc.FindByUserID(zalvaNex.Common.Biz.ClientDBDoc.ClientName);

                // With no rows for this client, a notice dialog is shown. Failures in the lookup
                // are shown but do not stop startup.
                if (dsReturnPhone.Tables[0].Rows.Count == 0)
                {
                    zalvaNex.Message.MessagePhoneNotice sMessagePhoneNotice = new zalvaNex.Message.MessagePhoneNotice();
                    DialogResult rt = sMessagePhoneNotice.ShowDialog();
                }
            }
            catch (Exception e1)
            {
                DialogResult rt = XtraMessageBox.Show(e1.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // For the Bless client, ribbonPage5 ends up hidden even if CheckLicenseAndPayment made
            // it visible.
            if (zalvaNex.Common.Biz.ClientDBDoc.ClientName.Equals(zalvaNex.Common.Biz.ClientDBDoc.Bless))
            {
                ribbonPage5.Visible = false;
            }
        }
        #endregion

    }
}
