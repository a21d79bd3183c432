using System;
using System.Windows.Forms;
using zalvaNex.Common.Biz;

namespace zalvaNex
{
    /// <summary>
    /// The maker's notices for every church on the home page, read-only: the ClientNotice rows kept
    /// under the client name zalvaNex (the church's own notices are in Manager.Notice).
    /// </summary>
    public class NoticeZalvanex : UserControl
    {
        const string makerClientName = "zalvaNex";
        ClientNoticeDoc noticeDoc = new ClientNoticeDoc();

        public NoticeZalvanex()
        {
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            Controls.Add(gridControl1);
            Load += new EventHandler(NoticeZalvanex_Load);
        }

        void NoticeZalvanex_Load(object sender, EventArgs e)
        {
            try
            {
                gridControl1.DataSource = noticeDoc.FindByClientName(makerClientName).Tables[0];
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
