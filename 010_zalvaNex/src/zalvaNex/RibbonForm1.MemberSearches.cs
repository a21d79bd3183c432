/*
 * Ribbon and menu handlers for the main MDI window. Most of them create a child form, give it a
 * fresh GUID as its Name and a caption as its Text and Tag, make this form its MDI parent and show
 * it, reporting any exception in a message box. Some windows are set up before they are shown:
 * they receive the descendants of the focused tree node, or search criteria that run a query
 * first. Three handlers copy the selected grid rows into an empty clone of a dataset table and
 * pass it to a MessageSend window. Others start external processes, save the explorer splitter
 * position on close, and accept dropped arrays of member ids.
 */
namespace zalvaNex {
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using zalvaNex.Message;
    using zalvaNex.Common.Biz;
    using zalvaNex.Member.Biz;
    using zalvaNex.Member.UI;
    using zalvaNex.Preach;


    public partial class RibbonForm1 : RibbonForm
    {
        /// <summary>
        /// The ribbon item's caption serves as both window title and Tag, so the window shows
        /// whatever the item is labelled.
        /// </summary>
        private void OpenPreachList(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, so it returns to the default even when
                // creating or showing the form throws.
                this.Cursor = Cursors.WaitCursor;

                PreachList frm = new PreachList();
                // A new GUID gives every window a distinct Name, even when several windows of the
                // same type are open together.
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = this.preachItem.Caption;
                frm.Tag = this.preachItem.Caption;
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, appears in a DevExpress message
                // box titled with this form's caption.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void SendContactMessage(object sender, EventArgs e)
        {
            // Clone copies only the columns, not the rows, so dt starts empty with the same
            // schema; each ItemArray added below must fit that column layout or Rows.Add throws.
            DataTable dt = attendanceDataSet.Tables[0].Clone();
            try
            {
                // With no selection the method returns from inside try: finally still resets the
                // cursor, and no message window opens.
                if (this.groupGridView.GetSelectedRows() == null || this.groupGridView.GetSelectedRows().Length == 0)
                    return;
                // GetSelectedRows returns grid row handles, and GetDataRow turns each handle into
                // its DataRow, whose values become a new row of dt; selecting three rows, for
                // example, yields a three-row table.
                for (int i = 0; i < this.groupGridView.GetSelectedRows().Length; i++)
                    dt.Rows.Add(this.groupGridView.GetDataRow(this.groupGridView.GetSelectedRows()[i]).ItemArray);
            }
            catch (Exception ex)
            {
                // A failure while copying is only shown; execution then continues below, so the
                // message window still opens with the rows copied before the error.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            // Reached only when the selection was non-empty; the window takes the copied table as
            // its data source and is shown without an MDI parent.
            MessageSend f = new MessageSend();
            f.DataSource = dt;
            f.Show();
        }
 
        private void SendPreachMessage(object sender, EventArgs e)
        {
            // Same copy-and-send flow as SendContactMessage, but the selection comes from
            // eduGridView and the schema from the first table of contactDataSet.
            DataTable dt = contactDataSet.Tables[0].Clone();
            try
            {
                if (this.eduGridView.GetSelectedRows() == null || this.eduGridView.GetSelectedRows().Length == 0)
                    return;
                for (int i = 0; i < this.eduGridView.GetSelectedRows().Length; i++)
                    dt.Rows.Add(this.eduGridView.GetDataRow(this.eduGridView.GetSelectedRows()[i]).ItemArray);
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            MessageSend f = new MessageSend();
            f.DataSource = dt;
            f.Show();
        }

        private void OpenEduList(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                EduList frm = new EduList();
                frm.Name = Guid.NewGuid().ToString();
                // Assigning Text to itself keeps the caption the form gives itself, and Tag
                // receives that same value.
                frm.Text = frm.Text;
                frm.Tag = frm.Text;
                // The education list receives the descendants of the node focused in the education
                // tree, so the list reflects whatever node was selected when the item was clicked;
                // with no course in the tree it opens empty.
                if (this.eduTreeList.FocusedNode != null)
                    frm.DescendantNodes = this.treeManager.getDescendant(this.eduTreeList.FocusedNode);
                // The shared education document and the Education tab are assigned before Show, so
                // both are in place when the form first loads.
                frm.setEduDoc = this.eduDoc;
                frm.SelectTab = EduList.SelectedTab.Education;
               
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                // Errors here go to a plain WinForms message box with no title or icon, unlike the
                // DevExpress box used elsewhere.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }

        }

        private void OpenGroupList(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GroupList frm = new GroupList();
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;
                // The Group tab, the descendant nodes and the shared group document are all
                // assigned before Show, so the form has them when it first loads.
                frm.SelectTab = GroupList.SelectedTab.Group;
                // The group list is limited to the descendants of the focused group tree node at
                // click time; with no group in the tree it opens empty.
                if (this.groupTree.FocusedNode != null)
                    frm.DescendantNodes = this.treeManager.getDescendant(this.groupTree.FocusedNode);
                frm.setGroupDoc = this.groupDoc;
                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }
        }


        /// <summary>
        /// The window gets no data or criteria before Show and keeps its own caption.
        /// </summary>
        private void OpenTodayWork(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                TodayWork frm = new TodayWork();
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = frm.Text;
                frm.Tag = frm.Text;

                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;

            }



        }

        /// <summary>
        /// These search openers leave the cursor unchanged and are called from SearchMenuItemClick;
        /// each one catches and shows its own errors.
        /// </summary>
        private void OpenMemberSearchByGroup()
        {
            try
            {
                MemberSearchsByGroup frm = new MemberSearchsByGroup();
                frm.Name = Guid.NewGuid().ToString();
                // A fixed caption string is used for both the title and the Tag.
                frm.Text = "회원 명단 조회(124)";
                frm.Tag = "회원 명단 조회(124)";

                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenBirthDateSearch()
        {
            try
            {
                MemberSearchsByBirthDateWrap frm = new MemberSearchsByBirthDateWrap();
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = "월별 생일자 명단 조회(85)";
                frm.Tag = "월별 생일자 명단 조회(85)";

                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void OpenEntryDateSearch()
        {
            try
            {
                MemberSearchsByGroup frm = new MemberSearchsByGroup();
                // Start is seven days before today and end is today, both as short date strings in
                // the current culture; on the 10th of a month the range runs from the 3rd to the
                // 10th.
                frm.EntryDateStart = System.DateTime.Today.AddDays(-7).ToShortDateString();
                frm.EntryDateEnd = System.DateTime.Today.ToShortDateString();
                // The query runs before Name, caption and MDI parent are set, so results are
                // loaded before the window appears; if it throws, the window is never shown.
                frm.EntryDateSearch();

                frm.Name = Guid.NewGuid().ToString();
                frm.Text = "최근등록 검색(73)";
                frm.Tag = "최근등록 검색(73)";

                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void OpenLastVisitSearch()
        {
            try
            {
                VisitSearchLast frm = new VisitSearchLast();
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = "심방검색";
                frm.Tag = "심방검색";

                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenVisitSearch()
        {
            try
            {
                VisitSearch frm = new VisitSearch();
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = "심방종류별 조회(132)";
                frm.Tag = "심방종류별 조회(132)";

                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenNoGroupSearch()
        {
            try
            {
                MemberSearchsByGroup frm = new MemberSearchsByGroup();
                // NoGroup must be set before Search so the query runs with that flag; as with the
                // entry-date search, results load before Show.
                frm.NoGroup = true;
                frm.Search();

                frm.Name = Guid.NewGuid().ToString();
                frm.Text = "목장정보없는 회원조회(115)";
                frm.Tag = "목장정보없는 회원조회(115)";

                frm.MdiParent = this;
                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void SearchMenuItemClick(object sender, ListItemClickEventArgs e)
        {

            try
            {
                // The clicked list position picks the opener in the order 0 to 5 below; any other
                // index matches no branch and nothing opens.
                if (e.Index == 0)
                {
                    this.OpenMemberSearchByGroup();
                }
                else if (e.Index == 1)
                {
                    this.OpenEntryDateSearch();
                }
                else if (e.Index == 2)
                {
                    this.OpenNoGroupSearch();
                }
                else if (e.Index == 3)
                {
                    this.OpenBirthDateSearch();
                }
                else if (e.Index == 4)
                {
                    this.OpenVisitSearch();
                }
                else if (e.Index == 5)
                {
                    this.OpenLastVisitSearch();
                }

            }
            catch (Exception ex)
            {
                // Each opener already catches its own exceptions, so this box shows only errors
                // raised outside them.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenFirstManual(object sender, ItemClickEventArgs e)
        {
            // Forwards the ribbon click to DeleteGroupNode, replacing the item arguments with
            // EventArgs.Empty.
            this.DeleteGroupNode(sender, EventArgs.Empty);
        }

        private void OpenSecondManual(object sender, ItemClickEventArgs e)
        {
            // Forwards the ribbon click to DeleteGroupClick, replacing the item arguments with
            // EventArgs.Empty.
            this.DeleteGroupClick(sender, EventArgs.Empty);
        }

        private void SaveLayoutOnClose(object sender, EventArgs e)
        {
            try
            {
                // The splitter position is stored in the layout document as a string and then
                // written to XML; any failure goes only to the console, so closing carries on.
                this.layoutDoc.XmlValue_ExploreSplitterPosition = exploreSplitter.SplitterPosition.ToString();
                this.layoutDoc.WriteXml();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
        private void OnTreeDragStart(object sender, DragObjectStartEventArgs e)
        {

        }

        private void OnEmptyEvent(object sender, EventArgs e)
        {

        }

        private void OpenHelpProcess(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The wiki address is handed to the desktop's browser; if none can open it, Start
                // throws and the error goes to the console only.
                Process myProcess = new Process();

                myProcess.StartInfo.FileName = WebUrl.wiki;
                bool  result = myProcess.Start();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

        }
        private void OnBlankItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void OnUnusedItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void LaunchHelpProcess(object sender, ItemClickEventArgs e)
        {
            // The browser is started from a fixed install path with the wiki address as its
            // argument; nothing here catches a failed start, so the exception leaves this handler.
            Process myProcess = new Process();

            myProcess.StartInfo.FileName = "C:\\Program Files\\Internet Explorer\\iexplore.exe";
            myProcess.StartInfo.Arguments = WebUrl.wiki;
            bool result = myProcess.Start();

        }

        private void OpenMemberForm(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally whether or not loading the member form
                // succeeds.
                this.Cursor = Cursors.WaitCursor;

                MemberForm frm = new MemberForm();
                frm.Name = Guid.NewGuid().ToString();
                frm.Text = this.memberMenuItem.Caption;
                frm.Tag = this.memberMenuItem.Caption;
                // MdiParent is set before LoadData(0) and NewMember run, and both finish before
                // Show, so the window appears already prepared.
                frm.MdiParent = this;
                frm.LoadData(0);
                frm.NewMember();

                frm.Show();
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void OpenExternalUrl(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The upgrader executable is named without a directory and receives the argument
                // SHOW; if it cannot start, a warning box with a fixed caption reports the
                // exception.
                Process myProcess = Process.Start("zalvaNexUpgrader.exe", "SHOW");

            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult result = MessageBox.Show(ex.ToString(), "코드 갱신", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void SendVisitMessage(object sender, EventArgs e)
        {
            // Same copy-and-send flow as SendContactMessage, using the selection of gridView3 and
            // the first table of dataSetFive as the schema.
            DataTable dt = dataSetFive.Tables[0].Clone();
            try
            {
                if (this.gridView3.GetSelectedRows() == null || this.gridView3.GetSelectedRows().Length == 0)
                    return;
                for (int i = 0; i < this.gridView3.GetSelectedRows().Length; i++)
                    dt.Rows.Add(this.gridView3.GetDataRow(this.gridView3.GetSelectedRows()[i]).ItemArray);
            }
            catch (Exception ex)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            MessageSend f = new MessageSend();
            f.DataSource = dt;
            f.Show();
        }

        /// <summary>
        /// Accepts drops that carry member ids (an int[]) and hands them to LoadMembersByIds.
        /// </summary>
        private void HandleFileDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Drops without an int[] payload are ignored entirely and the cursor is never changed.
            if (e.Data.GetDataPresent("System.Int32[]"))
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    int[] indexs = new int[] { };


                    if (e.Data.GetDataPresent("System.Int32[]"))
                    {
                        // The as cast yields null instead of throwing when the stored object is
                        // not an int[], and that value is passed to LoadMembersByIds as it is.
                        indexs = e.Data.GetData("System.Int32[]") as int[];
                        this.LoadMembersByIds(indexs);

                    }
                }
                catch (Exception ex)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The cursor is restored whether LoadMembersByIds succeeds or its error is
                    // shown.
                    this.Cursor = Cursors.Default;

                }
            }
        }
    }
}
