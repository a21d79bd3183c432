/*
 * Shows a help manual form in which a navigation bar of links sits beside a WebBrowser, and each
 * link's click handler loads one fixed HTML page into that browser by file name. The page names
 * are held as string constants, and every handler only calls Navigate with one of them, so the
 * page in the browser is the only state the handlers change. No handler reads its sender or event
 * arguments, so which page loads depends only on which handler a link is bound to.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

namespace zalvaNex
{
    public partial class Manual : XtraForm
    {
        #region const string
        /// <summary>
        /// Page names are bare file names with no folder, and a constant's name need not match its
        /// file, e.g. MinisterList holds "MinistryDetail.html" and MemberSpec serves the member
        /// option link.
        /// </summary>
        const string PreachBrowse = "Preach.html";
        const string MinisterOption = "MinisterOption.html";
        const string MinisterList = "MinistryDetail.html";
        const string MinisterABC = "MinisterABC.html";
        const string MemberSpec = "MemberSpec.html";
        const string ImageManage = "ImageManage.html";
        const string EtcDetail = "EtcDetail.html";
        const string EtcTel = "EtcTel.html";
        const string OfficeTel = "OfficeTel.html";
        const string Notice = "Notice.html";
        const string Visiting = "Visiting.html";
        const string VisitList = "VisitList.html";
        const string StayRecord = "StayRecord.html";
        const string Unjoin = "Unjoin.html";
        const string HistorySummary = "HistorySummary.html";
        const string Graph = "Graph.html";
        const string Breakaway = "Breakaway.html";
        const string OtherInfo = "OtherInfo.html";
        #endregion

        /// <summary>
        /// The one browser shared by every handler; each click replaces whatever page it was
        /// showing.
        /// </summary>
        private WebBrowser webBrowser1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarItem neTransmitProgram;
        private NavBarItem neVisit;
        private NavBarItem neLotterbook;
        private NavBarItem neVisitInput;
        private NavBarItem neMinisterList;
        private NavBarItem neMinisterABC;
        private NavBarItem neMemberOption;
        private NavBarItem neImage;
        private NavBarItem CommonInfo;
        private NavBarItem neEtcTel;
        private NavBarItem neOfficeTel;
        private NavBarItem neBasicHistory;
        private NavBarItem neBreakaway;
        private NavBarItem neSleep;
        private NavBarItem neMinisterOption;
        private NavBarItem neExportExcel;
        private NavBarItem neStatementOfPreach;
        private NavBarItem neOtherInfo;
        private NavBarGroup navBarGroup2;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private IContainer components = null;

        public Manual()
        {
            // Builds the navigation bar, dock panel and browser in the usual WinForms designer
            // pattern; it has to run before any handler touches webBrowser1.
            InitializeComponent();
        }

        private void neTransmitProgram_NavItemClick(object sender, NavBarLinkEventArgs e)
        {
            // The link named for transmitting a program opens the notice page.
            webBrowser1.Navigate(Notice);
        }
        #region 교적관리
        #region Visiting
        private void neVisit_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // neVisit loads the history summary page, not a visiting page; the visit entry page is
            // reached through neVisitInput below.
            webBrowser1.Navigate(HistorySummary);
        }
        private void neLotterbook_LinkClicked(object sender, NavBarLinkEventArgs navBarLinkEventArgs)
        {
            // neLotterbook shows the visit list page.
            webBrowser1.Navigate(VisitList);
        }
        private void neVisitInput_LinkClicked(object sender, NavBarLinkEventArgs navBarLinkEventArgs)
        {
            webBrowser1.Navigate(Visiting);
        }
        #endregion

        private void neMinisterList_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Goes to MinistryDetail.html through the MinisterList constant.
            webBrowser1.Navigate(MinisterList);
        }

        private void neMinisterABC_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            webBrowser1.Navigate(MinisterABC);
        }

        private void neMemberOption_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // The member option link loads MemberSpec.html.
            webBrowser1.Navigate(MemberSpec);
        }

        private void neImage_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            webBrowser1.Navigate(ImageManage);
        }

        private void CommonInfo_LinkClicked(object sender, NavBarLinkEventArgs navBarLinkEventArgs)
        {
            // CommonInfo loads EtcDetail.html, the same "Etc" family as the phone page below.
            webBrowser1.Navigate(EtcDetail);
        }

        private void neEtcTel_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            webBrowser1.Navigate(EtcTel);
        }

        private void neOfficeTel_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            webBrowser1.Navigate(OfficeTel);
        }

        private void neBasicHistory_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // neBasicHistory goes to Unjoin.html, not to a history page.
            webBrowser1.Navigate(Unjoin);
        }

        private void neBreakaway_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            webBrowser1.Navigate(Breakaway);
        }

        private void neSleep_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // neSleep shows StayRecord.html.
            webBrowser1.Navigate(StayRecord);
        }
        private void neMinisterOption_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            webBrowser1.Navigate(MinisterOption);
        }

        private void neExportExcel_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // neExportExcel opens the Graph page, so this link shows a help page and does no
            // export itself.
            webBrowser1.Navigate(Graph);
        }
        #endregion
        #region 설교 현황
        /// <summary>
        /// 설교현황
        /// </summary>
        private void neStatementOfPreach_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // PreachBrowse holds "Preach.html".
            webBrowser1.Navigate(PreachBrowse);
        }
        #endregion

        private void neOtherInfo_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Opens OtherInfo.html, the only page wired outside the two regions above.
            webBrowser1.Navigate(OtherInfo);
        }
    }
}
