/*
 * Lists the groups whose IDs are given on the left and, on the right, the focused group's members
 * and attendance, plus a duty count over every listed group. Setting DescendantNodes fills the
 * group grid and the duty table. Focusing a group row builds a GroupDoc from that row and hands it
 * to setGroupDoc, which sets the path label, the member grid and the attendance control. The
 * member load and the duty count share member2GroupDoc, and each sets its GroupID before querying.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// The group list window (EduList's counterpart for groups): the groups under the chosen tree
    /// node on the left; the members of the focused group, its attendance, or the duty count
    /// (제직인원현황) of the listed groups on the right.
    /// </summary>
    public class GroupList : XtraForm
    {
        /// <summary>
        /// Group and modify are aliases of List (value 1). SelectTab sends them, like any value
        /// other than 2 or 3, to the member tab.
        /// </summary>
        public enum SelectedTab : int
        {
            List = 1,
            Attend = 2,
            Group = List,
            modify = List,
            제직인원현황 = 3
        }

        public GroupDoc groupDoc = new GroupDoc();
        private Member2GroupDoc member2GroupDoc = new Member2GroupDoc();
        private LabelControl lblPath = new LabelControl();
        private GridControl gridGroup = new GridControl();
        private GridView viewGroup = new GridView();
        private XtraTabControl tabControl = new XtraTabControl();
        private XtraTabPage tabList = new XtraTabPage();
        private XtraTabPage tabAttend = new XtraTabPage();
        private XtraTabPage tabDuty = new XtraTabPage();
        private GridControl gridMembers = new GridControl();
        private GridView viewMembers = new GridView();
        private GridControl gridDuty = new GridControl();
        private GridView viewDuty = new GridView();
        private GroupAttend groupAttend = new GroupAttend();

        public GroupList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The controls are added fill-first because WinForms docks the last-added control first.
        /// lblPath takes the top strip, gridGroup the 260-pixel left strip below it, and tabControl
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "그룹 목록";
            ClientSize = new System.Drawing.Size(1000, 650);
            lblPath.Dock = DockStyle.Top;
            gridGroup.Dock = DockStyle.Left;
            gridGroup.Width = 260;
            gridGroup.MainView = viewGroup;
            viewGroup.GridControl = gridGroup;
            viewGroup.OptionsBehavior.Editable = false;
            viewGroup.Columns.AddVisible("Name", "그룹");
            tabControl.Dock = DockStyle.Fill;
            tabList.Text = "교인";
            tabAttend.Text = "출석";
            tabDuty.Text = "제직인원현황";
            tabControl.TabPages.AddRange(new XtraTabPage[] { tabList, tabAttend, tabDuty });
            gridMembers.Dock = DockStyle.Fill;
            gridMembers.MainView = viewMembers;
            viewMembers.GridControl = gridMembers;
            viewMembers.OptionsBehavior.Editable = false;
            tabList.Controls.Add(gridMembers);
            groupAttend.Dock = DockStyle.Fill;
            tabAttend.Controls.Add(groupAttend);
            gridDuty.Dock = DockStyle.Fill;
            gridDuty.MainView = viewDuty;
            viewDuty.GridControl = gridDuty;
            viewDuty.OptionsBehavior.Editable = false;
            tabDuty.Controls.Add(gridDuty);
            Controls.Add(tabControl);
            Controls.Add(gridGroup);
            Controls.Add(lblPath);
            viewGroup.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(viewGroup_FocusedRowChanged);
        }

        public SelectedTab SelectTab
        {
            set
            {
                if (value == SelectedTab.Attend) tabControl.SelectedTabPage = tabAttend;
                else if (value == SelectedTab.제직인원현황) tabControl.SelectedTabPage = tabDuty;
                else tabControl.SelectedTabPage = tabList;
            }
        }

        /// <summary>The IDs (TreeManager.getDescendant) of the groups to list.</summary>
        public string DescendantNodes
        {
            set
            {
                DataSet ds = groupDoc.FindByIds(value);
                gridGroup.DataSource = ds.Tables[0];
                gridDuty.DataSource = DutyCounts(ds.Tables[0]);
            }
        }

        public GroupDoc setGroupDoc
        {
            set
            {
                groupDoc = value;
                lblPath.Text = value.Path;
                LoadMembers(value);
            }
        }

        private void LoadMembers(GroupDoc doc)
        {
            // GroupID must be set before FindByGroupIDNoPhoto reads that group's members, because
            // DutyCounts leaves it at the last group it counted.
            member2GroupDoc.GroupID = doc.ID;
            gridMembers.DataSource = member2GroupDoc.FindByGroupIDNoPhoto().Tables[0];
            groupAttend.setGroupDoc = doc;
        }

        /// <summary>Per listed group, how many of its members hold each duty.</summary>
        private DataTable DutyCounts(DataTable groups)
        {
            DataTable counts = new DataTable();
            counts.Columns.Add("Name", typeof(string));
            counts.Columns.Add("Duty", typeof(string));
            counts.Columns.Add("Count", typeof(int));
            foreach (DataRow g in groups.Rows)
            {
                member2GroupDoc.GroupID = Convert.ToInt32(g["ID"]);
                DataTable members = member2GroupDoc.FindByGroupIDNoPhoto().Tables[0];
                // Takes the distinct duty values of this group's members and counts each with a
                // row filter in which single quotes are doubled. For example, duties 집사, 집사 and 권사
                // in group A give rows (A, 집사, 2) and (A, 권사, 1).
                foreach (DataRow d in members.DefaultView.ToTable(true, "duty").Rows)
                    counts.Rows.Add(g["Name"], d["duty"], members.Select("duty = '" + d["duty"].ToString().Replace("'", "''") + "'").Length);
            }
            return counts;
        }

        private void viewGroup_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = viewGroup.GetFocusedDataRow();
            // No data row is focused when the grid is empty, so there is nothing to load.
            if (dr == null) return;
            GroupDoc doc = new GroupDoc();
            doc.Row2Doc(dr);
            setGroupDoc = doc;
        }
    }
}
