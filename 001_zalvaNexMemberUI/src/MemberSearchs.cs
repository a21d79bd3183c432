/*
 * A search form built as a WinForms user control: a DevExpress layout holds the search editors,
 * and a MemberList grid is docked into panelList to show results. Search, or the OnSearch handler
 * behind it, chooses a SQL file from the checkEdu checkbox and gets a condition string from
 * GetSearchCondition. If that condition is empty, it asks the user to confirm. It then merges file
 * and condition through CHSql.GetSql, runs the query through memberDoc and binds the first result
 * table to memberList. Errors go to a message box, and the cursor is reset in every case. Most
 * numbered event handlers have empty bodies.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ministry.Common.UI;
using Ministry.Common.Biz;
using zalvaNex.Event;
using DevExpress.XtraEditors.Controls;
using System.Drawing.Imaging;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using DevExpress.XtraCharts;
namespace zalvaNex.Member.UI
{
    /// <summary> 
    /// 대상검색
    /// </summary>
    public partial class MemberSearchs : UserControl
    {		
        private DevExpress.XtraLayout.LayoutControl layoutControlBase;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.Utils.ImageCollection imageCollection3;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.Utils.ImageCollection imageCollection4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;
        private DevExpress.Utils.ImageCollection imageCollection5;
        private DevExpress.XtraEditors.CheckEdit checkEdu;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.PanelControl panelList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.DateEdit dateEntryEnd;
        private DevExpress.XtraEditors.DateEdit dateEntryStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        /// <summary>
        /// Created when the field is initialized, so it already exists when the constructor puts it
        /// into panelList. Every search replaces its DataSource with the first table of the query
        /// result.
        /// </summary>
        private MemberList memberList = new MemberList();
        private Hashtable hashtable = new Hashtable();
        /// <summary>
        /// Runs the search query in OnSearch; the same instance is reused for every search made
        /// through this control.
        /// </summary>
        private MemberDoc memberDoc = new MemberDoc();
        private System.ComponentModel.IContainer components = null;
        
        public MemberSearchs()
        {								
            // Must run first: panelList and every other designer control are created here, so
            // touching panelList before this call would throw a NullReferenceException.
            InitializeComponent();
            // The list becomes a child of panelList, so its size and visibility follow the panel's
            // place in the layout.
            panelList.Controls.Add(memberList);
            // Fill docking stretches the list over the whole panel and keeps it sized to the panel
            // when the layout changes.
            memberList.Dock = DockStyle.Fill;
            // Grid view and window mode are set once, before any data is bound, and stay fixed for
            // the life of this control.
            memberList.setGridView = MemberList.GridView.단체원;
            memberList.setWindowMode = MemberList.WindowMode.Enterpreneur;
        }
        /// <summary>
        /// Write-only: a caller can pre-fill the start date but cannot read it back here. The
        /// string is assigned to the editor's Text rather than to a DateTime value.
        /// </summary>
        public string EntryDateStart
        {
            set
            {
                dateEntryStart.Text = value;
            }
        }
        /// <summary>
        /// Write-only counterpart for the end of the entry-date range; the string is likewise
        /// assigned to the DateEdit's Text.
        /// </summary>
        public string EntryDateEnd
        {
            set
            {
                dateEntryEnd.Text = value;
            }
        }
        /// <summary>
        /// Exposes the root layout control so code outside this control can work with the
        /// arrangement of the search fields; OnCustomizeLayout uses it too.
        /// </summary>
        public LayoutControl BaseLayout
        {
            get
            {
                return layoutControlBase;
            }
        }
        #region 사용자 함수
        #endregion
        #region 기본 이벤트
        /// <summary>
        /// Does nothing when raised; the same holds for the other numbered handlers in this region,
        /// OnItemClick03 included.
        /// </summary>
        private void OnEvent01(object sender, EventArgs e)
        {
        }
        private void OnEvent02(object sender, EventArgs e)
        {
        }
        private void OnItemClick03(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void OnEvent04(object sender, EventArgs e)
        {
        }
        private void OnEvent05(object sender, EventArgs e)
        {
        }
        private void OnEvent06(object sender, EventArgs e)
        {
        }
        private void OnCustomizeLayout(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the DevExpress runtime customization form, which lets the user rearrange, hide
            // or restore the layout items of the search form.
            BaseLayout.ShowCustomizationForm();
        }
        private void OnEvent08(object sender, EventArgs e)
        {
        }
        private void OnEvent09(object sender, EventArgs e)
        {
        }
        private void OnEvent10(object sender, EventArgs e)
        {
        }
        private void OnEvent11(object sender, EventArgs e)
        {
        }
        private void OnEvent12(object sender, EventArgs e)
        {
        }
        private void OnEvent13(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The message shows ex.ToString(), which includes the exception type and stack
                // trace, with the control's Text as its caption.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void OnEvent14(object sender, EventArgs e)
        {
        }
        private void OnEvent15(object sender, EventArgs e)
        {
        }
        private void OnEvent16(object sender, EventArgs e)
        {
        }
        private void OnEvent17(object sender, EventArgs e)
        {
        }
        private void OnEvent18(object sender, EventArgs e)
        {
        }
        private void OnEvent19(object sender, EventArgs e)
        {
        }
        private void OnEvent20(object sender, EventArgs e)
        {
        }
        private void OnEvent21(object sender, EventArgs e)
        {
        }
        private void OnEvent22(object sender, EventArgs e)
        {
        }
        private void OnEvent23(object sender, EventArgs e)
        {
        }
        private void OnEvent24(object sender, EventArgs e)
        {
        }
        private void OnEvent25(object sender, EventArgs e)
        {
        }
        private void OnEvent26(object sender, EventArgs e)
        {
        }
        private void OnEvent27(object sender, EventArgs e)
        {
        }
        private void OnEvent28(object sender, EventArgs e)
        {
        }
        private void OnEvent29(object sender, EventArgs e)
        {
        }
        private void OnEvent30(object sender, EventArgs e)
        {
        }
        private void OnEvent31(object sender, EventArgs e)
        {
        }
        private void OnEvent32(object sender, EventArgs e)
        {
        }
        private void OnEvent33(object sender, EventArgs e)
        {
        }
        private void OnEvent34(object sender, EventArgs e)
        {
        }
        private void OnEvent35(object sender, EventArgs e)
        {
        }
        private void OnEvent36(object sender, EventArgs e)
        {
        }
        private void OnEvent37(object sender, EventArgs e)
        {
        }
        private void OnEvent38(object sender, EventArgs e)
        {
        }
        private void OnEvent39(object sender, EventArgs e)
        {
        }
        private void OnEvent40(object sender, EventArgs e)
        {
        }
        private void OnEvent41(object sender, EventArgs e)
        {
        }
        private void OnEvent42(object sender, EventArgs e)
        {
        }
        private void OnEvent43(object sender, EventArgs e)
        {
        }
        private void OnEvent44(object sender, EventArgs e)
        {
        }
        private void OnEvent45(object sender, EventArgs e)
        {
        }
        private void OnEvent46(object sender, EventArgs e)
        {
        }
        private void OnEvent47(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Public way to start a search from outside, running the same path as the search event.
        /// The null sender and arguments do no harm, because OnSearch reads neither.
        /// </summary>
        public void Search()
        {
            OnSearch(null, null);
        }
        #region DB트랙잭션(조회, ,수정, 삭제)
        private void OnSearch(object sender, EventArgs e)
        {
            try
            {
                string sqlFile="";
                // The checkbox chooses the query template: checked uses EduRead.sql, unchecked
                // uses Read.sql. Until the GetSql call below, sqlFile holds only this file name.
                if (checkEdu.Checked) sqlFile = "EduRead.sql";
                else sqlFile = "Read.sql";
                
                //조회 조건
                string condition = GetSearchCondition();
                // An empty condition means the query would run with no filter. The user is asked
                // first, and Button2 (No) is the default, so pressing Enter cancels the search.
                if (condition.Equals(""))
                {
                    DialogResult answer =  DevExpress.XtraEditors.XtraMessageBox.Show(CHMsg.Msg(30302), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    // Returning here still runs the finally block, which resets the cursor even
                    // though the wait cursor was never set.
                    if (answer == DialogResult.No) return;
                }
                // sqlFile is overwritten with what GetSql returns for the chosen file and
                // condition, and that value is what goes to memberDoc below.
                sqlFile = CHSql.GetSql(sqlFile, condition);
                // The wait cursor is set only after the confirmation dialog, so it never shows
                // while the user is still answering.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Apart from the SQL, only fixed arguments are passed: two empty strings and five
                // false flags. No other input from the form reaches the query through this call.
                DataSet quarterAct= memberDoc.FindBySearchEdu (sqlFile,"","",false,false,false,false,false);
                // Only Tables[0] is bound, and any other tables in the DataSet are ignored.
                // Assigning DataSource replaces the previous results rather than adding to them.
                memberList.DataSource = quarterAct.Tables[0];
            }
            catch (Exception ex)
            {
               // Any failure while building the SQL, running the query or binding the result lands
               // here. The full exception text is shown, and the grid keeps whatever it held
               // before.
               DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(),this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success, after an exception and after an early return, so the control
                // never keeps the wait cursor.
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion
    }
}
