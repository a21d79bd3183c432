/*
 * Embeds a MemberList in a panel, sets it up for deleted members (grid view, window mode, print
 * title) and loads them as soon as the form is constructed.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using Ministry.Common.Biz;
using Ministry.Member.Report;
using Ministry.Report;

namespace zalvaNex.Member.UI
{
    public partial class DeletedMembers : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Created by the field initializer, so the control already exists when the constructor
        /// adds it to the panel.
        /// </summary>
        MemberList _memberList = new MemberList();
        private System.ComponentModel.IContainer components = null;

        public DeletedMembers()
        {
            InitializeComponent();

            panelControl1.Controls.Add(_memberList);
            _memberList.Dock = DockStyle.Fill;
            _memberList.setGridView = MemberList.GridView.viewForDeletedMembers;
            _memberList.setWindowMode = MemberList.WindowMode.MemberList;
            _memberList.PrintTitle = "Deleted Member List";

            // Runs last, after the grid view, window mode and title have been set.
            _memberList.LoadDeletedMembers();
        }

    }
}
