/*
 * Lists the visits of one member and lets the user add or open a visit through VisitDlg. The host
 * must set MemberID, and MemberName, before calling LoadData. Both Edit paths reload the grid only
 * when the dialog ends with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// The visits tab of the member record: the visits (심방) of MemberID, newest first; 심방 추가
    /// enters a visit of the member and a double-click opens one (VisitDlg).
    /// </summary>
    public class Visit : XtraUserControl
    {
        /// <summary>
        /// The key for LoadData and for new visits; it stays 0 until the host sets it.
        /// </summary>
        public int MemberID = 0;
        public string MemberName = "";
        private VisitDoc visitDoc = new VisitDoc();
        private GridControl gridVisit = new GridControl();
        private GridView viewVisit = new GridView();
        private SimpleButton addButton = new SimpleButton();

        public Visit()
        {
            gridVisit.Dock = DockStyle.Fill;
            gridVisit.MainView = viewVisit;
            viewVisit.GridControl = gridVisit;
            viewVisit.OptionsBehavior.Editable = false;
            addButton.Text = "심방 추가";
            addButton.Dock = DockStyle.Top;
            // Docking is laid out from the last added control to the first, so the button takes
            // the top strip before the grid fills the rest.
            Controls.Add(gridVisit);
            Controls.Add(addButton);
            addButton.Click += new EventHandler(addButton_Click);
            viewVisit.DoubleClick += new EventHandler(viewVisit_DoubleClick);
        }

        public void LoadData()
        {
            visitDoc.MemberID = MemberID;
            gridVisit.DataSource = visitDoc.FindByMemberID().Tables[0];
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            VisitDoc visit = new VisitDoc();
            visit.MemberID = MemberID;
            visit.MemberName = MemberName;
            Edit(visit);
        }

        private void viewVisit_DoubleClick(object sender, EventArgs e)
        {
            DataRow dr = viewVisit.GetFocusedDataRow();
            // GetFocusedDataRow returns null when no row is focused, and then nothing opens.
            if (dr == null) return;
            VisitDoc visit = new VisitDoc();
            visit.Row2Doc(dr);
            // The name comes from this control rather than from the row.
            visit.MemberName = MemberName;
            Edit(visit);
        }

        private void Edit(VisitDoc visit)
        {
            try
            {
                VisitDlg dlg = new VisitDlg();
                dlg.VisitDoc = visit;
                // Cancel leaves the grid as it was.
                if (dlg.ShowDialog() == DialogResult.OK) LoadData();
            }
            catch (Exception ex)
            {
                // Any failure while showing the dialog or reloading appears as the full exception
                // text.
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
