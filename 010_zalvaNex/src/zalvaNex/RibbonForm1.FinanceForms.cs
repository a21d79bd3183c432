/*
 * Handles the main window's ribbon events. It fills and styles the skin gallery popup, applies a
 * chosen skin, checks page permissions when the ribbon page changes, and opens member, finance and
 * report windows as MDI children of this form. Each opener follows one pattern: set the wait
 * cursor, create the form, give it a new GUID as its Name, copy a caption into Text and Tag,
 * attach it to this window, show it, report any exception in a message box, and restore the
 * default cursor in finally. List handlers choose the form by the clicked item's Index, and an
 * Index with no branch opens nothing.
 */
namespace zalvaNex

{
    using System;


    using System.Drawing;

    using System.Text;

    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using DevExpress.LookAndFeel;

    // Ribbon

    using DevExpress.XtraBars.Ribbon;

    using DevExpress.XtraBars;

    using DevExpress.XtraBars.Ribbon.Gallery;

    //-----------------------

    using zalvaNex.Common.Biz;
	using zalvaNex.Member.Common;
	using zalvaNex.Member.Biz;


    public partial class RibbonForm1 : RibbonForm

    {

    /// <summary>
    /// Builds the in-place gallery popup from the ribbon gallery. The popup therefore lists the
    /// same groups and items as galleryBarItem1, and the lines below add filtering, item text,
    /// group captions and hover images to it.
    /// </summary>
    private void ConfigurePopupGallery(object sender, InplaceGalleryEventArgs e)

    {

    // Create the same items as presented within the ribbon gallery

    e.PopupGallery.CreateFrom(galleryBarItem1.Gallery);

    // Additionally set some properties through the popup gallery

    e.PopupGallery.AllowFilter = true;

    e.PopupGallery.ShowItemText = true;

    e.PopupGallery.ShowGroupCaption = true;

    e.PopupGallery.AllowHoverImages = true;

    // Override existing images

    foreach (GalleryItemGroup group in e.PopupGallery.Groups)

    foreach (GalleryItem item in group.Items)

    {

    // Every item in every popup group shows its hover image as its resting image. An item whose
    // HoverImage is null ends up with no image.
    item.Image = item.HoverImage;

    }

    // The popup uses five columns of 48 by 48 pixel images, so twelve items, for example, fill two
    // full rows and two cells of a third.
    e.PopupGallery.ColumnCount = 5;

    e.PopupGallery.ImageSize = new Size(48, 48);

    }

    private void ChangeSkinStyle(object sender, GalleryItemClickEventArgs e)

    {

    // The clicked item's caption is passed as the skin name, so each gallery item's Caption has to
    // be a skin name for this to select that skin.
    UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);

    }

    private void OnRefreshClick2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

    {

    // The refresh click is handed to CloseForm; nothing else is done here.
    CloseForm();

    }

    /// <summary>
    /// 교적 메뉴가 선택 시
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenMemberForm2(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

    {

        // The wait cursor is set inside the try, so the finally block restores it even when the
        // constructor, LoadData or Show throws.
        try
        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Member.UI.MemberForm fr = new Member.UI.MemberForm();

            // Each click creates and names a new instance, so two clicks give two member windows
            // with different Names.
            fr.Name = System.Guid.NewGuid().ToString();

            // Unlike the finance openers below, the member window takes its title and Tag from the
            // menu item's caption.
            fr.Text = memberMenuItem.Caption;

            fr.Tag = memberMenuItem.Caption;

            fr.MdiParent = this;

            // Data for the root department is loaded before Show, so the window appears already
            // filled. If LoadData throws, the form has been created and parented but is never
            // shown.
            fr.LoadData(Member.Common.Constants.ID_ROOT_DEPT_GUID);

            fr.Show();

        }
        catch (Exception fe)

        {

            // The user sees the full exception text, including the stack trace.
            XtraMessageBox.Show(fe.ToString(), this.Text,

                MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        finally

        {

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }

    /// <summary>
    /// 리본 페이지 전환 시 사용 권한 확인
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SwitchRibbonPage(object sender, EventArgs e)
    {
        try
        {
            // Both permission checks run on every page switch, whichever page is selected. Each
            // one asks denyUsersDoc whether the current user ID is allowed for a string-table
            // entry, and the negation turns the answer into a denied flag.
            bool homeDenied = !denyUsersDoc.IsAllow(ClientUserDoc.UserID, Resources2.StringTable.GetString(7120));
            bool financeDenied = !denyUsersDoc.IsAllow(ClientUserDoc.UserID, Resources2.StringTable.GetString(7137));

            // IsAllow gives true for an allowed user, as everywhere else; a denied page shows a
            // message and moves the user to the other page.
            if (ribbonControl.SelectedPage.Name.Equals(homePage.Name) && homeDenied == true)
            {
                // Home page denied: after the message, the user is moved to the finance page and
                // the explorer splitter is hidden.
                XtraMessageBox.Show(Resources2.StringTable.GetString(8231), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The redirect happens before the color step below, so the scheme matches the page
                // the user lands on. For example, a denied home page ends with the green scheme.
                ribbonControl.SelectedPage = financePage;
                exploreSplitter.Visible = false;
            }
            else if (ribbonControl.SelectedPage.Name.Equals(financePage.Name) && financeDenied == true)
            {
                XtraMessageBox.Show(Resources2.StringTable.GetString(8270), this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Finance page denied: the user is moved to the home page and the splitter is
                // shown again. On a switch that is allowed, this method leaves exploreSplitter as
                // it is.
                ribbonControl.SelectedPage = homePage;
                exploreSplitter.Visible = true;
            }

            // The color follows the page selected after any redirect: home is blue, finance is
            // green, and any other page gets the default scheme.
            if (ribbonControl.SelectedPage.Name.Equals(homePage.Name))
            {
                ribbonControl.ColorScheme = RibbonControlColorScheme.Blue;
            }
            else if (ribbonControl.SelectedPage.Name.Equals(financePage.Name))
            {
                ribbonControl.ColorScheme = RibbonControlColorScheme.Green;
            }
            else
            {
                ribbonControl.ColorScheme = RibbonControlColorScheme.Default;
            }
        }
        catch (Exception fe)
        {
            // Errors raised by the permission lookups or the page change are shown rather than
            // thrown, and the selected page stays wherever the failure left it.
            XtraMessageBox.Show(fe.ToString(), this.Text,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        finally
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }

    /// <summary>
    /// 회계 > 전체계정 조회
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenAccountForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

    {

        try

        {

            // Same pattern as the member opener: the cursor is set inside the try, so the finally
            // block always resets it.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            Finance.UI.Account fr = new Finance.UI.Account();

            fr.Name = System.Guid.NewGuid().ToString();

            fr.Text = fr.Text;

            // The form keeps the title it gives itself, and Tag receives a copy of that title. The
            // same holds for every finance and report opener below.
            fr.Tag = fr.Text;

            fr.MdiParent = this;

            // The window is shown as an MDI child of this form. An exception from the constructor
            // goes to the catch, and no window appears.
            fr.Show();

        }
        catch (Exception fe)

        {

            XtraMessageBox.Show(fe.ToString(), this.Text,

                MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        finally

        {

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }

    /// <summary>
    /// 회계 > 슬립등록
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenSlipInputForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

    {
        try

        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Each click opens a new slip-entry window with its own GUID Name; any entry window
            // already open stays as it is.
            Finance.UI.SlipInput fr = new Finance.UI.SlipInput();

            fr.Name = System.Guid.NewGuid().ToString();

            fr.Text = fr.Text;

            fr.Tag = fr.Text;

            fr.MdiParent = this;

            fr.Show();

        }
        catch (Exception fe)

        {

            XtraMessageBox.Show(fe.ToString(), this.Text,

                MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        finally

        {

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }

    /// <summary>
    /// 슬립조회
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenSlipOutputForm(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

    {

        try

        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Slip lookup windows are likewise created fresh on each click, so several can be open
            // side by side.
            Finance.UI.SlipOutput fr = new Finance.UI.SlipOutput();

            fr.Name = System.Guid.NewGuid().ToString();

            fr.Text = fr.Text;

            fr.Tag = fr.Text;

            fr.MdiParent = this;

            fr.Show();

        }

        catch (Exception fe)

        {

            XtraMessageBox.Show(fe.ToString(), this.Text,

                MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        finally

        {

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }

    /// <summary>
    /// 목록 클릭
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenBudgetOrResultForm(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)

    {

        // Only Index 0 and Index 5 open a window. A click on any other list entry does nothing,
        // not even a cursor change, because each branch holds its own try block.
        if (e.Index == 0)// 예산

        {
            try

            {

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Finance.UI.Budget fr = new Finance.UI.Budget();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }
            catch (Exception fe)

            {

                XtraMessageBox.Show(fe.ToString(), this.Text,

                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally

            {

                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
        }

        else if (e.Index == 5) //보고서 결과

        {
            try

            {

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Index 5 opens a window from the Finance.Report namespace, while Index 0 opens
                // one from Finance.UI.
                Finance.Report.ResultForm fr = new Finance.Report.ResultForm();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }
            catch (Exception fe)

            {

                XtraMessageBox.Show(fe.ToString(), this.Text,

                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally

            {

                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
        }
    }

    /// <summary>
    /// 헌금자 보고서
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenContributorReport(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

    {
        try

        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Opens the contributor report window on its own, outside the list-driven handlers
            // below.
            Finance.UI.ContributorReport fr = new Finance.UI.ContributorReport();

            fr.Name = System.Guid.NewGuid().ToString();

            fr.Text = fr.Text;

            fr.Tag = fr.Text;

            fr.MdiParent = this;

            fr.Show();

        }
        catch (Exception fe)
        {

            XtraMessageBox.Show(fe.ToString(), this.Text,

                MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        finally

        {

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }

    /// <summary>
    /// 헌금자 검색
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenContributorSearch(object sender, DevExpress.XtraBars.ItemClickEventArgs e)

    {
        try

        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The same ContributorSearch window can also be opened from Index 0 of
            // OpenContributorForms.
            Finance.UI.ContributorSearch fr = new Finance.UI.ContributorSearch();

            fr.Name = System.Guid.NewGuid().ToString();

            fr.Text = fr.Text;

            fr.Tag = fr.Text;

            fr.MdiParent = this;

            fr.Show();

        }
        catch (Exception fe)

        {

            XtraMessageBox.Show(fe.ToString(), this.Text,

                MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        finally

        {

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }

    /// <summary>
    /// 회계 부분 목록 선택 시
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenContributorForms(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)

    {
        try

        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Index 0 is tested by a separate if, but the chain below only tests 1 to 4, so a
            // click opens at most one window.
            if (e.Index == 0) //헌금자검색

            {

                Finance.UI.ContributorSearch fr = new Finance.UI.ContributorSearch();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }
            if (e.Index == 1) //수입

            {

                // Index 1 opens InSearch and Index 2 opens OutSearch. Both are created the same
                // way as the other windows in this handler.
                Finance.UI.InSearch fr = new Finance.UI.InSearch();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }

            else if (e.Index == 2) //지출

            {

                Finance.UI.OutSearch fr = new Finance.UI.OutSearch();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }

            else if (e.Index == 3) //연간헌금자헌금내역

            {

                // Index 3 opens ContributorSlipYear and Index 4 opens ContributorAccountSum. An
                // Index above 4 fails every test, and only the cursor changes.
                Finance.UI.ContributorSlipYear fr = new Finance.UI.ContributorSlipYear();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }

            else if (e.Index == 4)//헌금자연간계

            {

                Finance.UI.ContributorAccountSum fr = new Finance.UI.ContributorAccountSum();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }

        }
        catch (Exception fe)

        {

            // One catch covers all five branches, so a failure in any constructor or Show leads to
            // the same error box.
            XtraMessageBox.Show(fe.ToString(), this.Text,

                MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        finally

        {

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }

    /// <summary>
    /// 리스트 클릭 시
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OpenReportForms(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)

    {

        try

        {

            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Index 0 to 3 map in order to CashInoutForm, TotalLedgerForm, MonthlyForm and
            // DailyExistsForm. Any other index opens nothing.
            if (e.Index == 0)

            {

                Finance.Report.CashInoutForm fr = new Finance.Report.CashInoutForm();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }

            else if (e.Index == 1)

            {

                Finance.Report.TotalLedgerForm fr = new Finance.Report.TotalLedgerForm();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }

            else if (e.Index == 2)

            {

                Finance.Report.MonthlyForm fr = new Finance.Report.MonthlyForm();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }

            else if (e.Index == 3)

            {

                Finance.Report.DailyExistsForm fr = new Finance.Report.DailyExistsForm();

                fr.Name = System.Guid.NewGuid().ToString();

                fr.Text = fr.Text;

                fr.Tag = fr.Text;

                fr.MdiParent = this;

                fr.Show();

            }

        }
        catch (Exception fe)

        {
            ;
            XtraMessageBox.Show(fe.ToString(), this.Text,

                MessageBoxButtons.OK, MessageBoxIcon.Error);

        }
        finally

        {

            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
    }

    /// <summary>
    /// 그리드 툴팁
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ShowGridToolTip(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
    {
        // Requests for other controls return before the try, so e.Info is left untouched for them.
        if (e.SelectedControl != gridControl2) return;

        DevExpress.Utils.ToolTipControlInfo info = null;

        // The assignment in finally runs on every path out of the try, including the return when
        // no GridView is under the mouse. In that case e.Info ends up null and no tooltip is
        // shown.
        try
        {
            // GetViewAt returns whatever view lies under the point. The as cast yields null for
            // anything that is not a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView view = gridControl2.GetViewAt(e.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view == null) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

            // Every area of the grid gets the same string-table text. The kind of area under the
            // mouse is the tooltip's object, so the controller treats each kind of area as a
            // separate tooltip target.
            info = new DevExpress.Utils.ToolTipControlInfo(hitInfo.HitTest, Resources2.StringTable.GetString(8467));
        }
        finally
        {
            e.Info = info;
        }
    }

    }
}
