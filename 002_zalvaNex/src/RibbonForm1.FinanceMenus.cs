/*
 * Opens the finance, search, report, export and help windows from ribbon and list-menu clicks, and
 * handles the main form's skin gallery, page-change colouring, grid tooltips and context menu.
 * Most opening handlers follow one pattern: set a wait cursor, create the form, give it a GUID
 * name, set Tag from its caption, make it an MDI child of this form and show it. Exceptions are
 * caught and shown in a warning box, and a finally block restores the default cursor. Only the two
 * finance menu entries check a permission key before opening.
 */
namespace zalvaNex
{
    public partial class RibbonForm1 : DevExpress.XtraBars.Ribbon.RibbonForm {

        private void OnPlaceholderClick(object e, DevExpress.XtraBars.ItemClickEventArgs f) {
        }

        /// <summary>
        /// Builds the dropdown view of the skin gallery from galleryBarItem's gallery, then changes
        /// it into a compact, filterable single-column list. CreateFrom has to run first because
        /// the settings and image swaps that follow act on the items it copies.
        /// </summary>
        private void OnInplaceGalleryPopup(object e, DevExpress.XtraBars.Ribbon.InplaceGalleryEventArgs f) {
            f.PopupGallery.CreateFrom(galleryBarItem.Gallery);
            f.PopupGallery.AllowFilter = true;
            f.PopupGallery.ShowItemText = true;
            f.PopupGallery.ShowGroupCaption = true;
            f.PopupGallery.AllowHoverImages = true;
            // Each item's Image is replaced by its HoverImage, so the dropdown shows the hover
            // pictures at rest. This happens before ImageSize is set to 16x16, which fixes the
            // size they are drawn at.
            foreach ( DevExpress.XtraBars.Ribbon.GalleryItemGroup group in f.PopupGallery.Groups ) {
                foreach ( DevExpress.XtraBars.Ribbon.GalleryItem item in group.Items ) {
                    item.Image = item.HoverImage;
                }
            }
            f.PopupGallery.ColumnCount = 1;
            f.PopupGallery.ImageSize = new System.Drawing.Size(16, 16);
        }

        /// <summary>
        /// The clicked item's caption is passed as the skin name, so a gallery caption must match a
        /// skin name exactly for this to change the application-wide look.
        /// </summary>
        private void OnSkinItemClick(object e, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs f) {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(f.Item.Caption);
        }

        private void OnRunItemClick(object e, DevExpress.XtraBars.ItemClickEventArgs f) {
            CloseForm();
        }


        /// <summary>
        /// Matches by page Name. The home page sets the Blue scheme and shows the splitter. The
        /// finance page only shows the splitter and leaves the current scheme. Any other page
        /// resets the scheme to Default but leaves the splitter as it was, so it stays visible
        /// after leaving home or finance.
        /// </summary>
        private void OnSelectedPageChanged(object e, System.EventArgs f) {
            if ( mainRibbon.SelectedPage.Name.Equals(homePage.Name)) {
                mainRibbon.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Blue;
                explorerSplitter.Visible = true;
            } else if ( mainRibbon.SelectedPage.Name.Equals(financePage.Name)) {
                explorerSplitter.Visible = true;
            } else {
                mainRibbon.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Default;
            }
        }

        /// <summary>
        /// Maps the list index to a form: 0 opens Budget, 1 opens ResultForm, and any other index
        /// does nothing. Each branch checks its own permission key before it changes the cursor or
        /// creates a form.
        /// </summary>
        private void OnFinanceMenuClick(object e, DevExpress.XtraBars.ListItemClickEventArgs f) {
            if ( f.Index == 0) {
                try {
                    // The permission check sits inside the try, so an exception it throws is shown
                    // in the warning box. On refusal, the return still runs the finally block,
                    // which sets the cursor to Default.
                    if ( false == zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Finance_Budget) ) {
                        // The warning text is the clicked caption in square brackets followed by a
                        // localized label looked up by key, for example "[Budget] " plus that
                        // label.
                        System.Windows.Forms.DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show( string.Concat( @"[", f.Item.Caption, @"] ", zalvaNex.Common.Biz.LangDoc.GetLabelMember("메뉴권한없음")), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
                        return;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    zalvaNex.Finance.UI.Budget budget = new zalvaNex.Finance.UI.Budget();
                    // A new GUID name on each click means no two windows share a Name, so repeated
                    // clicks open separate Budget windows instead of reusing one.
                    budget.Name = System.Guid.NewGuid().ToString();
                    // Text is assigned its own value, so the form keeps the caption set in its
                    // constructor. Tag then holds that caption.
                    budget.Text = budget.Text;
                    budget.Tag = budget.Text;
                    budget.MdiParent = this;
                    budget.Show();
                } catch ( System.Exception ex ) {
                    System.Windows.Forms.DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show( ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
                } finally {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            } else if ( f.Index == 1) {
                try {
                    // Uses the Finance_Result permission key, the same way the Budget branch uses
                    // Finance_Budget.
                    if ( false == zalvaNex.Common.Biz.AuthorityCommandDoc.Authority(zalvaNex.Common.Biz.AuthorityCommandDoc.CommandKey.Finance_Result) ) {
                        System.Windows.Forms.DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show( string.Concat( @"[", f.Item.Caption, @"] ", zalvaNex.Common.Biz.LangDoc.GetLabelMember("메뉴권한없음")), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
                        return;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    zalvaNex.Finance.Report.ResultForm resultform = new zalvaNex.Finance.Report.ResultForm();
                    resultform.Name = System.Guid.NewGuid().ToString();
                    resultform.Text = resultform.Text;
                    resultform.Tag = resultform.Text;
                    resultform.MdiParent = this;
                    resultform.Show();
                } catch ( System.Exception ex ) {
                    System.Windows.Forms.DialogResult result1 = DevExpress.XtraEditors.XtraMessageBox.Show( ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
                } finally {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Index 0 through 5 each open a different finance search or account form. Any other index
        /// opens nothing, but the cursor is still set to wait and then restored.
        /// </summary>
        private void OnSearchMenuClick(object e, DevExpress.XtraBars.ListItemClickEventArgs f) {
            try {
                // The wait cursor is set inside the try so the finally block restores it, whether
                // form creation succeeds or throws.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                switch ( f.Index ) {
                    case 0: {
                        zalvaNex.Finance.UI.InSearch insearch = new zalvaNex.Finance.UI.InSearch();
                        insearch.Name = System.Guid.NewGuid().ToString();
                        insearch.Text = insearch.Text;
                        insearch.Tag = insearch.Text;
                        insearch.MdiParent = this;
                        insearch.Show();
                        break;
                    }
                    case 1: {
                        zalvaNex.Finance.UI.OutSearch outsearch = new zalvaNex.Finance.UI.OutSearch();
                        outsearch.Name = System.Guid.NewGuid().ToString();
                        outsearch.Text = outsearch.Text;
                        outsearch.Tag = outsearch.Text;
                        outsearch.MdiParent = this;
                        outsearch.Show();
                        break;
                    }
                    case 2: {
                        zalvaNex.Finance.UI.ContributorSearch contributorsearch = new zalvaNex.Finance.UI.ContributorSearch();
                        contributorsearch.Name = System.Guid.NewGuid().ToString();
                        contributorsearch.Text = contributorsearch.Text;
                        contributorsearch.Tag = contributorsearch.Text;
                        contributorsearch.MdiParent = this;
                        contributorsearch.Show();
                        break;
                    }
                    case 3: {
                        zalvaNex.Finance.UI.ContributorSlipYear contributorslipyear = new zalvaNex.Finance.UI.ContributorSlipYear();
                        contributorslipyear.Name = System.Guid.NewGuid().ToString();
                        contributorslipyear.Text = contributorslipyear.Text;
                        contributorslipyear.Tag = contributorslipyear.Text;
                        contributorslipyear.MdiParent = this;
                        contributorslipyear.Show();
                        break;
                    }
                    case 4: {
                        zalvaNex.Finance.UI.MemberAccount memberaccount = new zalvaNex.Finance.UI.MemberAccount();
                        memberaccount.Name = System.Guid.NewGuid().ToString();
                        memberaccount.Text = memberaccount.Text;
                        memberaccount.Tag = memberaccount.Text;
                        memberaccount.MdiParent = this;
                        memberaccount.Show();
                        break;
                    }
                    case 5: {
                        zalvaNex.Finance.UI.ContributorAccountSum contributoraccountsum = new zalvaNex.Finance.UI.ContributorAccountSum();
                        contributoraccountsum.Name = System.Guid.NewGuid().ToString();
                        contributoraccountsum.Text = contributoraccountsum.Text;
                        contributoraccountsum.Tag = contributoraccountsum.Text;
                        contributoraccountsum.MdiParent = this;
                        contributoraccountsum.Show();
                        break;
                    }
                }
            } catch ( System.Exception ex ) {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show( ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
            } finally {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Works like the search menu, with report forms at index 0 through 3. There is no
        /// permission check here, unlike the finance menu.
        /// </summary>
        private void OnReportMenuClick(object e, DevExpress.XtraBars.ListItemClickEventArgs f) {
            try {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                switch ( f.Index ) {
                    case 0: {
                        zalvaNex.Finance.Report.CashInoutForm cashinoutform = new zalvaNex.Finance.Report.CashInoutForm();
                        cashinoutform.Name = System.Guid.NewGuid().ToString();
                        cashinoutform.Text = cashinoutform.Text;
                        cashinoutform.Tag = cashinoutform.Text;
                        cashinoutform.MdiParent = this;
                        cashinoutform.Show();
                        break;
                    }
                    case 1: {
                        zalvaNex.Finance.Report.TotalLedgerForm totalledgerform = new zalvaNex.Finance.Report.TotalLedgerForm();
                        totalledgerform.Name = System.Guid.NewGuid().ToString();
                        totalledgerform.Text = totalledgerform.Text;
                        totalledgerform.Tag = totalledgerform.Text;
                        totalledgerform.MdiParent = this;
                        totalledgerform.Show();
                        break;
                    }
                    case 2: {
                        zalvaNex.Finance.Report.MonthlyForm monthlyform = new zalvaNex.Finance.Report.MonthlyForm();
                        monthlyform.Name = System.Guid.NewGuid().ToString();
                        monthlyform.Text = monthlyform.Text;
                        monthlyform.Tag = monthlyform.Text;
                        monthlyform.MdiParent = this;
                        monthlyform.Show();
                        break;
                    }
                    case 3: {
                        zalvaNex.Finance.Report.DailyExistsForm dailyexistsform = new zalvaNex.Finance.Report.DailyExistsForm();
                        dailyexistsform.Name = System.Guid.NewGuid().ToString();
                        dailyexistsform.Text = dailyexistsform.Text;
                        dailyexistsform.Tag = dailyexistsform.Text;
                        dailyexistsform.MdiParent = this;
                        dailyexistsform.Show();
                        break;
                    }
                }
            } catch ( System.Exception ex ) {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show( ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
            } finally {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Gives firstGrid's tooltip controller an object to track under the mouse. For other
        /// controls it returns at once and leaves f.Info untouched.
        /// </summary>
        private void OnFirstGridToolTip(object e, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs f) {
            if ( f.SelectedControl != firstGrid ) {
                return;
            }
            // info starts as null, so if no GridView is under the cursor the early return still
            // goes through finally and sets f.Info to null.
            DevExpress.Utils.ToolTipControlInfo info = null;
            try {
                // GetViewAt may return a non-grid view or null. The as cast turns either case into
                // null, and the next line handles that.
                DevExpress.XtraGrid.Views.Grid.GridView view = firstGrid.GetViewAt(f.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if ( view == null ) return;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(f.ControlMousePosition);
                // The hit-test value is used as the tooltip's identity object with fixed text
                // "Id". Moving between regions with different hit-test values gives the controller
                // a new object.
                info = new DevExpress.Utils.ToolTipControlInfo( hi.HitTest, @"Id");
            } finally {
                f.Info = info;
            }
        }

        /// <summary>
        /// Same logic as the firstGrid tooltip handler, but applied to gridControl2.
        /// </summary>
        private void OnSecondGridToolTip(object e, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs f) {
            if ( f.SelectedControl != gridControl2 ) {
                return;
            }
            DevExpress.Utils.ToolTipControlInfo info = null;
            try {
                DevExpress.XtraGrid.Views.Grid.GridView view = gridControl2.GetViewAt(f.ControlMousePosition) as DevExpress.XtraGrid.Views.Grid.GridView;
                if ( view == null ) return;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(f.ControlMousePosition);
                info = new DevExpress.Utils.ToolTipControlInfo( hi.HitTest, @"Id");
            } finally {
                f.Info = info;
            }
        }

        /// <summary>
        /// Only a right-button release opens the popup. Control.MousePosition is in screen
        /// coordinates, which ShowPopup takes, so the menu appears at the cursor whatever control
        /// raised the event.
        /// </summary>
        private void OnContextMenuMouseUp(object e, System.Windows.Forms.MouseEventArgs f) {
            if ( f.Button == System.Windows.Forms.MouseButtons.Right ) {
                try {
                    contextMenu.ShowPopup( System.Windows.Forms.Control.MousePosition );
                } catch ( System.Exception ex ) {
                    System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show( ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
                }
            }
        }

        /// <summary>
        /// Shows the help form modally, so this handler blocks until the dialog closes.
        /// </summary>
        private void OpenHelp(object e, DevExpress.XtraBars.ItemClickEventArgs f) {
            zalvaNex.Common.Biz.Help help = new zalvaNex.Common.Biz.Help();
            System.Windows.Forms.DialogResult result = help.ShowDialog();
        }

        private void OnSpareItemClick2(object e, DevExpress.XtraBars.ItemClickEventArgs f) {
        }

        private void OnSpareItemClickTwo(object e, DevExpress.XtraBars.ItemClickEventArgs f) {
        }

        private void OnSpareListClick(object e, DevExpress.XtraBars.ListItemClickEventArgs f) {
        }

        /// <summary>
        /// Opens the export form with the same naming, MDI parenting and cursor handling as the
        /// other form openers, with no permission check and no menu index.
        /// </summary>
        private void OpenExport2(object e, DevExpress.XtraBars.ItemClickEventArgs f) {
            try {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                zalvaNex.ImportExport.Export exportform = new zalvaNex.ImportExport.Export();
                exportform.Name = System.Guid.NewGuid().ToString();
                exportform.Text = exportform.Text;
                exportform.Tag = exportform.Text;
                exportform.MdiParent = this;
                exportform.Show();
            } catch ( System.Exception ex ) {
                System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show( ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning );
            } finally {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

    }
}
