/*
 * Event handlers for the main ribbon window that open MDI child forms, hand selected grid rows to
 * the message-sending form, and run external processes. Each form opener gives the new child a
 * fresh GUID as its Name, copies its caption into Tag, sets this window as MdiParent and only then
 * shows it, so several copies of one form can be open at once. The send handlers copy the selected
 * rows into a clone of the source table before passing it on. Drag-and-drop and LoadMembersByIds
 * share the dataSetTree field, adding members to it and rebinding gridControl3 to its first table.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.UI;
using zalvaNex.Finance.UI;
using zalvaNex.Member.Common;
using zalvaNex.Member.Biz;
using zalvaNex.Common.Biz;
using System.Diagnostics;
using zalvaNex.Member.Chart;
using zalvaNex.User.UI;
using zalvaNex.Files.UI;
using zalvaNex.Message;
using Helpers;
using MinistryPremium.Properties;
using Process = System.Diagnostics.Process;

#endregion

namespace zalvaNex
{
    public partial class RibbonForm1 : RibbonForm
    {
        /// <summary>
        /// Copies the rows selected in memberGridView into a new table and opens MessageSend with
        /// that table as its DataSource.
        /// </summary>
        private void SendSelectedMembers(object sender, EventArgs e)
        {
            // Clone copies only the schema of the first member table, so the copied rows get the
            // same columns without touching the source data.
            var table = dataSetMember2Group.Tables[0].Clone();
            try
            {
                // When nothing is selected the method returns inside the try, so the finally still
                // resets the cursor but MessageSend is never opened.
                if (memberGridView.GetSelectedRows() != null &&
                    memberGridView.GetSelectedRows().Length == 0)
                    return;
                for (var index = 0; index < memberGridView.GetSelectedRows().Length; index++)
                {
                    // GetSelectedRows yields row handles, GetDataRow turns each into its DataRow,
                    // and ItemArray copies that row's values into the cloned table.
                    var row = table.Rows.Add(memberGridView.GetDataRow(memberGridView.GetSelectedRows()[index])
                        .ItemArray);
                }
            }
            catch (Exception ex)
            {
                // The error is shown, but execution continues past the try, so MessageSend still
                // opens with whatever rows were copied before the failure.
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            var messageSend = new MessageSend();
            messageSend.DataSource = table;
            messageSend.Show();
        }

        /// <summary>
        /// Opens EduList on its List tab, limited to the descendants of the node focused in
        /// eduTree.
        /// </summary>
        private void OpenEduList(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var form = new EduList();
                form.Name = Guid.NewGuid().ToString();
                form.Text = form.Text;
                form.Tag = form.Text;
                // treeManager.getDescendant reads eduTree.FocusedNode, so the result depends on
                // which node the user focused before clicking.
                form.DescendantNodes = treeManager.getDescendant(eduTree.FocusedNode);
                form.setEduDoc = eduDoc;
                form.SelectTab = EduList.SelectedTab.List;
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens GroupList on its List tab, restricted to the descendants of the node focused in
        /// groupTree, and passes it groupDoc.
        /// </summary>
        private void OpenGroupList(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var form = new GroupList();
                form.Name = Guid.NewGuid().ToString();
                form.Text = form.Text;
                form.Tag = form.Text;
                form.SelectTab = GroupList.SelectedTab.List;
                form.DescendantNodes = treeManager.getDescendant(groupTree.FocusedNode);
                form.setGroupDoc = groupDoc;
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens a TodayWork child window with a wait cursor shown while it is built.
        /// </summary>
        private void OpenTodayWork(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var form = new TodayWork();
                form.Name = Guid.NewGuid().ToString();
                form.Text = form.Text;
                form.Tag = form.Text;
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens MemberSearchsByGroup with no preset filter and a localized caption from LangDoc.
        /// </summary>
        private void OpenMembersByGroup()
        {
            try
            {
                var form = new MemberSearchsByGroup();
                form.Name = Guid.NewGuid().ToString();
                form.Text = LangDoc.GetLabelMember("TxtSearchName");
                form.Tag = LangDoc.GetLabelMember("TxtSearchName");
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the birth-date search wrapper under the localized TxtSearchBirth caption.
        /// </summary>
        private void OpenMembersByBirthDate()
        {
            try
            {
                var form = new MemberSearchsByBirthDateWrap();
                form.Name = Guid.NewGuid().ToString();
                form.Text = LangDoc.GetLabelMember("TxtSearchBirth");
                form.Tag = LangDoc.GetLabelMember("TxtSearchBirth");
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reuses MemberSearchsByGroup as an entry-date search and runs it before showing, so the
        /// form opens already filled.
        /// </summary>
        private void OpenMembersByEntryDate()
        {
            try
            {
                var form = new MemberSearchsByGroup();
                // The range runs from seven days before today through today, both given as
                // culture-dependent short date strings.
                form.EntryDateStart = DateTime.Today.AddDays(-7).ToShortDateString();
                form.EntryDateEnd = DateTime.Today.ToShortDateString();
                form.EntryDateSearch();
                form.Name = Guid.NewGuid().ToString();
                form.Text = LangDoc.GetLabelMember("TxtSearchEntryDate");
                form.Tag = LangDoc.GetLabelMember("TxtSearchEntryDate");
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reuses MemberSearchsByGroup with NoGroup set and runs Search before Show, so the form
        /// opens listing members with no group.
        /// </summary>
        private void OpenMembersWithoutGroup()
        {
            try
            {
                var form = new MemberSearchsByGroup();
                form.NoGroup = true;
                form.Search();
                form.Name = Guid.NewGuid().ToString();
                form.Text = LangDoc.GetLabelMember("TxtSearchExceptGroup");
                form.Tag = LangDoc.GetLabelMember("TxtSearchExceptGroup");
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps the clicked item index to a search form: 0 by group, 1 by entry date, 2 without
        /// group, 3 by birth date, 4 visit search. Any other index opens nothing.
        /// </summary>
        private void ShowSearchMenu(object sender, ListItemClickEventArgs e)
        {
            try
            {
                // The checks are separate ifs rather than a switch, but because each tests a
                // different value only one branch can run per click.
                if (e.Index == 0)
                {
                    OpenMembersByGroup();
                }

                if (e.Index == 1)
                {
                    OpenMembersByEntryDate();
                }

                if (e.Index == 2)
                {
                    OpenMembersWithoutGroup();
                }

                if (e.Index == 3)
                {
                    OpenMembersByBirthDate();
                }

                if (e.Index == 4)
                    OpenVisitSearch();
            }
            catch (Exception ex)
            {
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenVisitSearch()
        {
            try
            {
                var form = new VisitSearch();
                form.Name = Guid.NewGuid().ToString();
                form.Text = LangDoc.GetLabelMember("TxtSearchVisit");
                form.Tag = LangDoc.GetLabelMember("TxtSearchVisit");
                form.MdiParent = this;
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forwards to ShowStartPage, replacing the ribbon event args with
        /// EventArgsHolder.SharedEventArgs.
        /// </summary>
        private void OpenStartPage(object sender, ItemClickEventArgs e)
        {
            ShowStartPage(sender, EventArgsHolder.SharedEventArgs);
        }

        /// <summary>
        /// Forwards to DeleteEduNode with EventArgsHolder.SharedEventArgs and the original sender.
        /// </summary>
        private void OpenReportPage(object sender, ItemClickEventArgs e)
        {
            DeleteEduNode(sender, EventArgsHolder.SharedEventArgs);
        }

        /// <summary>
        /// Saves the explorer splitter position into layoutDoc as a string and writes the layout
        /// XML.
        /// </summary>
        private void SaveLayout(object sender, EventArgs e)
        {
            try
            {
                layoutDoc.XmlValue_ExploreSplitterPosition = explorerSplitter.SplitterPosition.ToString();
                layoutDoc.WriteXml();
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, so the user is not told when the
                // layout could not be saved.
                Console.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Has an empty body, so the drag-start event is accepted and ignored.
        /// </summary>
        private void OnTreeDragStart(object sender, DragObjectStartEventArgs e)
        {
        }

        private void OnPlaceholderEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts notepad on application-update.txt. The relative name is resolved against the
        /// current directory, and start errors go only to the console.
        /// </summary>
        private void LaunchExternalTool(object sender, ItemClickEventArgs e)
        {
            try
            {
                var process = new Process();
                process.StartInfo.FileName = "notepad.exe";
                process.StartInfo.Arguments = "application-update.txt";
                // The Boolean returned by Start is not checked, so no error is reported when Start
                // returns false.
                var started = process.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void OnSpareItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void OnUnusedItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Does the same as LaunchExternalTool but without a try/catch, so any exception from Start
        /// reaches the caller.
        /// </summary>
        private void LaunchDefaultTool(object sender, ItemClickEventArgs e)
        {
            var process = new Process();
            process.StartInfo.FileName = "notepad.exe";
            process.StartInfo.Arguments = "application-update.txt";
            var started = process.Start();
        }

        /// <summary>
        /// Opens MemberForm ready for a new entry: LoadData(0) runs first, then NewMember, both
        /// before the form is shown.
        /// </summary>
        private void OpenMemberForm3(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                var form = new MemberForm();
                form.Name = Guid.NewGuid().ToString();
                form.Text = memberItem.Caption;
                form.Tag = memberItem.Caption;
                form.MdiParent = this;
                form.LoadData(0);
                form.NewMember();
                form.Show();
            }
            catch (Exception ex)
            {
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the command text stored in Resources.BackupCommand through cmd.exe. The /C switch
        /// makes the shell exit once that command finishes.
        /// </summary>
        private void OpenWebsite(object sender, ItemClickEventArgs e)
        {
            try
            {
                var process = Process.Start("CMD.exe", "/C " + Resources.BackupCommand);
            }
            catch (Exception ex)
            {
                // The dialog caption comes from Resources.ErrorOccurrenceWhileBackup, matching the
                // backup command run above.
                var dialogResult = MessageBox.Show(ex.ToString(), Resources.ErrorOccurrenceWhileBackup, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as SendSelectedMembers but reads gridView3 and dataSetTree, and returns before
        /// opening MessageSend when there is no table or no selection.
        /// </summary>
        private void SendResultRows(object sender, EventArgs e)
        {
            // Without this check, indexing Tables[0] below would throw when dataSetTree has no
            // tables.
            if (dataSetTree.Tables.Count == 0)
                return;
            var table = dataSetTree.Tables[0].Clone();
            try
            {
                if (gridView3.GetSelectedRows() == null ||
                    gridView3.GetSelectedRows().Length == 0)
                    return;
                for (var index = 0; index < gridView3.GetSelectedRows().Length; index++)
                {
                    var row = table.Rows.Add(gridView3.GetDataRow(gridView3.GetSelectedRows()[index])
                        .ItemArray);
                }
            }
            catch (Exception ex)
            {
                var dialogResult = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            var messageSend = new MessageSend();
            messageSend.DataSource = table;
            messageSend.Show();
        }

        /// <summary>
        /// Accepts drops that carry the GridControlRowHandles format and loads the int array stored
        /// under it through LoadMembersByIds.
        /// </summary>
        private void OnMemberDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent("GridControlRowHandles"))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    var memberIds = new[] { 0 };
                    if (e.Data.GetDataPresent("GridControlRowHandles"))
                    {
                        // The dropped array replaces the placeholder { 0 }, so only the dragged
                        // values reach LoadMembersByIds.
                        memberIds = (int[])e.Data.GetData("GridControlRowHandles");
                        LoadMembersByIds(memberIds);
                    }
                }
                catch (Exception ex)
                {
                    var dialogResult =
                        XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Adds the given member numbers to dataSetTree and rebinds gridControl3 to its first
        /// table.
        /// </summary>
        private void LoadMembersByIds(int[] memberIds)
        {
            try
            {
                // An empty array leaves dataSetTree and the grid binding unchanged.
                if (memberIds.Length == 0)
                {
                    return;
                }

                // idList is a comma-separated string with a trailing comma. For ids 5 and 7 where
                // 5 is already present, it becomes "7,".
                var idList = "";
                if (dataSetTree != null && dataSetTree.Tables.Count > 0 && dataSetTree.Tables[0].Rows.Count > 0)
                {
                    for (var index = 0; index < memberIds.Length; index++)
                    {
                        // DataTable.Select with the filter "Number=" plus the id finds rows
                        // already in the grid, so duplicate members are skipped.
                        var existing = dataSetTree.Tables[0].Select("Number=" + memberIds[index]);
                        if (existing.Length > 0)
                            continue;
                        idList = idList + memberIds[index] + ",";
                    }

                    // If every dropped id is already present there is nothing to fetch, so the
                    // method returns before merging or rebinding.
                    if (idList.Equals(""))
                        return;
                    // Merge adds the fetched rows to the existing dataset instead of replacing it,
                    // which keeps members that were dropped earlier.
                    dataSetTree.Merge(memberDoc.FindByMemberIDs(idList));
                }
                else
                {
                    // With no existing rows nothing can be a duplicate, so every id is added and
                    // the fetched dataset replaces dataSetTree entirely.
                    for (var index = 0; index < memberIds.Length; index++)
                    {
                        idList = idList + memberIds[index] + ",";
                    }

                    if (idList.Equals(""))
                        return;
                    dataSetTree = memberDoc.FindByMemberIDs(idList);
                }

                // Rebinding is needed because dataSetTree may now be a new object, which the old
                // binding would not show.
                gridControl3.DataSource = dataSetTree.Tables[0];
            }
            catch (Exception ex)
            {
                var dialogResult = MessageBox.Show(ex.Message, Resources.ErrorOccurrenceWhileBackup, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
