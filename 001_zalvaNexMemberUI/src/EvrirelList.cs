/*
 * Shows two read-only grids, groups above and the focused group's members below. On Load, the top
 * grid binds to the first table of evrirelDoc.FindByAll, and load errors appear in a message box.
 * Each focus change in the top grid copies the row's groupid into the shared member2GroupDoc and
 * then rebinds the lower grid to FindByGroupIDNoPhoto. GroupID has to be set before that query
 * runs, because the document carries it between the two calls.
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
    /// Evrirel (care group) list: every care group with its manager and leader and member count;
    /// the members of the focused group below.
    /// </summary>
    public class EvrirelList : XtraForm
    {
        private EvrirelDoc evrirelDoc = new EvrirelDoc();
        private Member2GroupDoc member2GroupDoc = new Member2GroupDoc();
        private GridControl gridGroups = new GridControl();
        private GridView viewGroups = new GridView();
        private GridControl gridMembers = new GridControl();
        private GridView viewMembers = new GridView();

        public EvrirelList()
        {
            Text = "에브리렐 목록";
            ClientSize = new System.Drawing.Size(900, 600);
            gridGroups.Dock = DockStyle.Top;
            // The top grid keeps a fixed 300-pixel height, and the member grid takes whatever the
            // window leaves.
            gridGroups.Height = 300;
            gridGroups.MainView = viewGroups;
            viewGroups.GridControl = gridGroups;
            viewGroups.OptionsBehavior.Editable = false;
            gridMembers.Dock = DockStyle.Fill;
            gridMembers.MainView = viewMembers;
            viewMembers.GridControl = gridMembers;
            viewMembers.OptionsBehavior.Editable = false;
            // The fill grid is added first and the top-docked grid last, because WinForms docks
            // the last-added control first. This lets the top grid claim its strip before the
            // member grid fills the rest. Swapping the two adds would let the fill grid cover the
            // group grid.
            Controls.Add(gridMembers);
            Controls.Add(gridGroups);
            viewGroups.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(viewGroups_FocusedRowChanged);
            Load += new EventHandler(EvrirelList_Load);
        }

        public void LoadData()
        {
            gridGroups.DataSource = evrirelDoc.FindByAll().Tables[0];
        }

        private void EvrirelList_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void viewGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = viewGroups.GetFocusedDataRow();
            // There is no focused data row when the group list is empty. The member grid then
            // keeps its previous binding.
            if (dr == null) return;
            // The groupid value is converted with Convert.ToInt32, so a DBNull value would throw.
            // This handler has no catch.
            member2GroupDoc.GroupID = Convert.ToInt32(dr["groupid"]);
            gridMembers.DataSource = member2GroupDoc.FindByGroupIDNoPhoto().Tables[0];
        }
    }
}
