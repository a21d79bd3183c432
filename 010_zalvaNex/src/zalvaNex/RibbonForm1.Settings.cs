/*
 * Event handlers for the main ribbon form's settings, account, exit and chart commands, and the
 * saving and restoring of its screen layout. Most handlers open a dialog modally or show a new MDI
 * child form under a unique GUID name, with a wait cursor while it loads and any exception shown
 * in full in a message box. The layout handlers write one value each into layoutDoc and save it
 * straight away. RestoreLayout reads those values back into the ribbon, skin, tab controls and
 * splitter, then restores the grid layouts. Closing always goes through CloseForm, and
 * OnFormClosing asks for confirmation and logs the user off.
 */
namespace zalvaNex
{
    using Bootstrap;
    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using zalvaNex.Common.Biz;
    using zalvaNex.Manager;
    using zalvaNex.Member.Biz;
    using zalvaNex.Member.Chart;
    using zalvaNex.Member.Common;
    using zalvaNex.Member.UI;
    using System;
    using System.Data;
    using System.Windows.Forms;

public partial class RibbonForm1 : RibbonForm
{
    private void DeleteSelectedEduRecords(object sender, EventArgs e)
    {
        // Button2 (No) is the default, so pressing Enter deletes nothing.
        if (MessageBox.Show("사용자 DB를 선택하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
        {
            return;
        }
        try
        {
            int[] selectedRows = this.eduGridView.GetSelectedRows();
            // With no rows selected, nothing is deleted and the member list is not reloaded.
            if (selectedRows.Length != 0)
            {
                // Each selected row gets its own Row2Doc call and Delete, with EduID set to the
                // education record shown in eduDoc.
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    Member2EduDoc doc = this.member2EduDoc.Row2Doc(this.eduGridView.GetDataRow(selectedRows[i]));
                    this.member2EduDoc.EduID = this.eduDoc.ID;
                    this.member2EduDoc.Delete();
                }
                // Reloads the member list once, after all deletions. If a Delete throws, the rows
                // before it stay deleted and this reload is skipped.
                this.OpenEduMemberData(this.eduDoc.ID);
            }
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void OpenSettings(object sender, ItemClickEventArgs e)
    {
        try
        {
            // The settings are re-read whether the dialog was confirmed or cancelled, so any saved
            // change shows without a restart.
            new Setting().ShowDialog();
            this.settingDoc.FindByClientName();
            this.LoadFolderDutyItems();
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void RunClientDbWizard(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Only an OK result closes the main form. Any other result leaves it running.
            ClientDBWizard wizard = new ClientDBWizard();
            if (wizard.ShowDialog() == DialogResult.OK)
            {
                XtraMessageBox.Show("시스템을 다시 시작해야 변경된 설정이 적용됩니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Goes through the same CloseForm path as the Exit and Close buttons.
                this.CloseForm();
            }
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void OnPaymentMenuClick(object sender, ListItemClickEventArgs e)
    {
        // Index 0 opens payment selection and index 1 opens payment history. Any other index does
        // nothing.
        if (e.Index == 0)
        {
            new ClientPaymentSelect().ShowDialog();
        }
        else if (e.Index == 1)
        {
            new ClientPaymentHistory().ShowDialog();
        }
    }

    private void OnUserMenuClick(object sender, ListItemClickEventArgs e)
    {
        // The manager check comes first, so a non-manager gets only this message, whichever item
        // was clicked.
        if (!ClientUserDoc.IsManager)
        {
            XtraMessageBox.Show("관리자만 확인이 가능합니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else if (e.Index == 0)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ClientUserList list = new ClientUserList();
                // The GUID name gives each opened list its own name, so several can be open at
                // once. LoadData runs before Show, so the list appears already filled.
                list.Name = Guid.NewGuid().ToString();
                list.Text = e.Item.Caption;
                list.Tag = e.Item.Caption;
                list.MdiParent = this;
                list.LoadData();
                list.Show();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        else if (e.Index == 1)
        {
            new ClientInfo().ShowDialog();
        }
        else if (e.Index == 2)
        {
            // Index 2 opens the signed-in user's own record, loaded from ClientUserDoc.UserID.
            UserInfo info = new UserInfo();
            info.LoadData(ClientUserDoc.UserID);
            info.ShowDialog();
        }
    }

    private void OpenUserInfo(object sender, ItemClickEventArgs e)
    {
        try
        {
            new UserInfo().ShowDialog();
        }
        catch (Exception exception)
        {
            // On failure, the client DB and user records for currentUserId are read again before
            // the error is shown.
            this.clientDbDoc.FindByUserID(this.currentUserId);
            this.clientUserDoc.FindByUserID(this.currentUserId);
            XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void CloseForm()
    {
        base.Close();
    }

    private void OnExitClick(object sender, ItemClickEventArgs e)
    {
        this.CloseForm();
    }

    private void OnCloseClick(object sender, ItemClickEventArgs e)
    {
        this.CloseForm();
    }

    /// <summary>
    /// Closing is cancelled unless the user answers Yes (a cancelled sign-in closes without asking).
    /// Button2 is the default, so pressing Enter keeps the program open.
    /// </summary>
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // loginCancelled short-circuits the ||, so no prompt appears in that case.
        if (loginCancelled || XtraMessageBox.Show("시스템을 종료하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
        {
            e.Cancel = false;
            try
            {
                // A failing log-off is swallowed, so it can never stop the program from closing.
                this.clientUserDoc.LogOff();
            }
            catch (Exception)
            {
            }
        }
        else
        {
            e.Cancel = true;
        }
    }

    private void OnRefreshClick(object sender, ItemClickEventArgs e)
    {
        this.ShowLoginAndOpenStartMenu();
    }

    private void OnMemberSearchClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            MemberSearch search = new MemberSearch();
            if (search.ShowDialog() == DialogResult.OK)
            {
                this.OpenMemberForm(search.GetMemberDoc.MemberID);
            }
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void LoadSearchFields()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            // The lookup shows the "Item" column and returns the "Member" column as its value.
            // Both names must match columns of the table that SearchFields returns.
            this.lookUpEdit.DisplayMember = "Item";
            this.lookUpEdit.ValueMember = "Member";
            DataSet set = this.searchDoc.SearchFields();
            this.lookUpEdit.DataSource = set.Tables[0];
            // With an empty table, editItem2 keeps its previous value. Otherwise it defaults to
            // the first row's Member value.
            if (set.Tables[0].Rows.Count > 0)
            {
                this.editItem2.EditValue = set.Tables[0].Rows[0]["Member"];
            }
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    private void OnEmptyEvent2(object sender, EventArgs e)
    {
    }

    private void OpenRemoteCenter2(object sender, ItemClickEventArgs e)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            RemoteCenter form = new RemoteCenter();
            // Each click opens another RemoteCenter window, with the remoteCenterItem caption as
            // both its title and Tag.
            form.Name = Guid.NewGuid().ToString();
            form.Text = this.remoteCenterItem.Caption;
            form.Tag = this.remoteCenterItem.Caption;
            form.MdiParent = this;
            form.Show();
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    private void ShowAbout(object sender, ItemClickEventArgs e)
    {
        new About().ShowDialog();
    }

    private void SaveRibbonState(object sender, EventArgs e)
    {
        try
        {
            // Stores the text form of a bool, "True" or "False", which RestoreLayout reads back.
            this.layoutDoc.XmlValue_RibbonMinimized = this.ribbonControl.Minimized.ToString();
            this.layoutDoc.WriteXml();
        }
        catch (Exception exception)
        {
            // Layout-saving errors go only to the console, so the user is never interrupted.
            Console.WriteLine(exception.ToString());
        }
    }

    private void OnBlankEvent(object sender, EventArgs e)
    {
    }

    private void SaveSplitterPosition(object sender, SplitterEventArgs e)
    {
        try
        {
            // Saves the splitter's Width, not its SplitterPosition. RestoreLayout reads this value
            // back into exploreSplitter.Width.
            this.layoutDoc.XmlValue_MainSplitter = this.exploreSplitter.Width.ToString();
            this.layoutDoc.WriteXml();
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception.ToString());
        }
    }

    private void SaveExplorerGroupTab(object sender, TabPageChangedEventArgs e)
    {
        try
        {
            // The page name is stored, and RestoreLayout compares it with groupTabPage.Name.
            this.layoutDoc.XmlValue_ExplorerGroupTab = e.Page.Name;
            this.layoutDoc.WriteXml();
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception.ToString());
        }
    }

    private void SaveExplorerEduTab(object sender, TabPageChangedEventArgs e)
    {
        try
        {
            // Only a stored name equal to eduTabPage.Name selects that page on restore.
            this.layoutDoc.XmlValue_ExplorerEduTab = e.Page.Name;
            this.layoutDoc.WriteXml();
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception.ToString());
        }
    }

    /// <summary>
    /// Reloads the folder duties and puts both tab controls back on their first page (it called
    /// itself, having no ItemClickEventArgs overload to forward to).
    /// </summary>
    private void ReloadTabs(object sender, EventArgs e)
    {
        this.LoadFolderDutyItems();
    }

    private void ExportSearchFields(object sender, EventArgs e)
    {
        // The refresh runs first, then the first table of dataSet is written to the XML file. The
        // path points into the Data folder under the startup folder.
        this.OnRefreshClick3(sender, ItemClickArgsHolder.ItemClickArgs);
        try
        {
            // For a client name of "ABC", the file is StartupPath\Data\ABCLayout.xml, and it is
            // overwritten on each export.
            string str = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "Data"), ClientDBDoc.ClientName + "Layout.xml");
            this.dataSet.Tables[0].WriteXml(str);
        }
        catch (Exception exception)
        {
            XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        finally
        {
            // The cursor is reset whether or not the write succeeded.
            this.Cursor = Cursors.Default;
        }
    }

    private void ReapplyLayout(object sender, EventArgs e)
    {
        this.RestoreLayout();
    }

    private void RestoreSkinState(object sender, EventArgs e)
    {
        this.OnCommandClick(sender, ItemClickArgsHolder.ItemClickArgs);
    }

    private void RestoreLayout()
    {
        try
        {
            // Every value below comes from this one read. A throw at any step skips all later
            // steps, including both grid restores, and goes only to the console.
            this.layoutDoc.ReadXml();
            // The ribbon is only ever minimized here, never expanded. A stored value other than
            // "True" keeps the designer state.
            if (this.layoutDoc.XmlValue_RibbonMinimized.Equals("True"))
            {
                this.ribbonControl.Minimized = true;
            }
            // An empty skin name keeps the skin that is currently active.
            if (!this.layoutDoc.XmlValue_Skin.Equals(""))
            {
                UserLookAndFeel.Default.SetSkinStyle(this.layoutDoc.XmlValue_Skin);
            }
            // Each tab control changes only when the stored name matches its particular page. Any
            // other value leaves the page the designer selected.
            if (this.layoutDoc.XmlValue_Explorer.Equals(this.explorerTabPage.Name))
            {
                this.explorerTabControl.SelectedTabPage = this.explorerTabPage;
            }
            if (this.layoutDoc.XmlValue_ExplorerGroupTab.Equals(this.groupTabPage.Name))
            {
                this.groupTabControl.SelectedTabPage = this.groupTabPage;
            }
            if (this.layoutDoc.XmlValue_ExplorerEduTab.Equals(this.eduTabPage.Name))
            {
                this.eduTabControl.SelectedTabPage = this.eduTabPage;
            }
            // Splitter values are applied only when Utils.IsDigit accepts them. For example, "250"
            // sets Width to 250, while an empty or text value leaves the splitter as it is.
            if (Utils.IsDigit(this.layoutDoc.XmlValue_MainSplitter))
            {
                this.exploreSplitter.Width = Convert.ToInt32(this.layoutDoc.XmlValue_MainSplitter);
            }
            if (Utils.IsDigit(this.layoutDoc.XmlValue_ExploreSplitterPosition))
            {
                this.exploreSplitter.SplitterPosition = Convert.ToInt32(this.layoutDoc.XmlValue_ExploreSplitterPosition);
            }
            // The grid layouts are restored last, after the panels and splitter are sized.
            this.RestoreMemberGridLayout();
            this.LoadGridLayout();
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception.ToString());
        }
    }

    private void OpenDeletedMembers(object sender, ItemClickEventArgs e)
    {
        try
        {
            // The inner catch shows the error, and the outer finally then restores the cursor
            // whether or not the form opened.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DeletedMembers form = new DeletedMembers();
                form.Name = Guid.NewGuid().ToString();
                form.Text = this.deletedMembersItem.Caption;
                form.Tag = this.deletedMembersItem.Caption;
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    private void OpenAttendChart(object sender, ItemClickEventArgs e)
    {
        try
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AttendChart form = new AttendChart();
                form.Name = Guid.NewGuid().ToString();
                // Assigning Text to itself keeps the chart form's own caption, which is also
                // copied into Tag. Unlike the other forms here, no ribbon item caption is used.
                form.Text = form.Text;
                form.Tag = form.Text;
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    private void OnEmptyItemClick(object sender, ItemClickEventArgs e)
    {
    }

    private void OpenEduChart(object sender, ItemClickEventArgs e)
    {
        try
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Same pattern as OpenAttendChart: each click opens a new EduChart under a unique
                // GUID name.
                EduChart form = new EduChart();
                form.Name = Guid.NewGuid().ToString();
                form.Text = form.Text;
                form.Tag = form.Text;
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    private void OpenVisitChart(object sender, ItemClickEventArgs e)
    {
        try
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Like the other charts, VisitChart is shown as a non-modal MDI child, so several
                // can be open at once.
                VisitChart form = new VisitChart();
                form.Name = Guid.NewGuid().ToString();
                form.Text = form.Text;
                form.Tag = form.Text;
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }
}
}
