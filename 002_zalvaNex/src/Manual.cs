/*
 * Shows a help manual inside the form: each navigation-bar link handler points the embedded web
 * browser at one page under the base address in Resources.ManualURL. The handlers keep no state of
 * their own. They share only that browser control and that base address. Each click builds the
 * full address by joining the base, a slash and a fixed relative path ending in ".aspx", so
 * whichever link was clicked last decides the page shown.
 */
#region Using Directives

using DevExpress.XtraEditors;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Ministry.Common;
using Ministry.Common.Extention;
using Ministry.Localization;
#endregion

namespace zalvaNex
{
    public partial class Manual : DevExpress.XtraEditors.XtraForm
    {



        public Manual()
        {
            // Runs first so that the designer-built controls, including the browser, exist before
            // any link event can reach the handlers below.
            InitializeComponent();
        }

        private void _BookingCalenderItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The address is base plus "/" plus a path already written in percent escapes, so a
            // base "B" gives "B/…aspx". A base that ended in a slash would therefore produce two
            // slashes in a row.
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EA%B5%90%ED%9A%8C_%EB%8B%AC%EB%A0%A5.aspx");
        }

        private void _CompanyDefinInformationItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            
                // Like every handler here, it ignores sender and e. Which page opens depends only
                // on which link's event this method is attached to.
                this.webBrowser1.Navigate(Resources.ManualURL + "/%EA%B8%B0%EB%B3%B8%20%EC%B4%88%EA%B8%B0%EC%95%88%EB%82%B4.aspx");
            

        }

        private void _MinistyDefinInformationItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            
                this.webBrowser1.Navigate(Resources.ManualURL + "/%EA%B8%B0%EB%B3%B8%20%EA%B4%80%EB%A6%AC.aspx");
            
            
        }

        private void _NewMemberItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Navigate replaces whatever page the browser was showing with this one.
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EC%8B%A0%EC%95%99%EC%9B%90%EB%93%B1%EB%A1%9D.aspx");
        }

        private void _MemberInformationItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            
                this.webBrowser1.Navigate(Resources.ManualURL + "/%EA%B5%90%EC%9D%B8%20%EA%B4%80%EB%A6%AC.aspx");
            
            
        }

        private void _AttendanceStatisticsItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EC%B6%9C%EC%84%9D%EA%B5%90%EC%9D%B8%EB%93%B1%EB%A1%9D.aspx");
        }

        private void _TempAttendanceStatsticsItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Its path begins with the same escaped text as the attendance statistics page and
            // adds more after it, so the two addresses stay distinct.
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EC%B6%9C%EC%84%9D%EA%B5%90%EC%9D%B8%EB%93%B1%EB%A1%9D%20%EC%9D%BC%EA%B4%84.aspx");
        }

        private void _VisitStatisticsItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EC%8B%AC%EB%B0%A9%EC%83%81%ED%99%A9%EB%93%B1%EB%A1%9D.aspx");
        }

        private void _OfferingStatisticsItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.webBrowser1.Navigate(Resources.ManualURL + "/%ED%97%8C%EA%B8%88%EB%93%B1%EB%A1%9D.aspx");
        }

        private void _EachWemberOfferingItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

                // The method body consists of this single Navigate call.
                this.webBrowser1.Navigate(Resources.ManualURL + "/%ED%97%8C%EA%B8%88%EB%93%B1%EB%A1%9D%EC%9D%BC%EA%B4%84.aspx");

            

            
        }

        private void _HoldPreachItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EC%84%A4%ED%8A%B9%EA%B4%80%EB%A6%AC.aspx");
        }

        private void _FinanceInput_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EC%9E%AC%EC%A0%95%EC%9E%85%EC%B6%9C%EB%A0%A5.aspx");
        }

        private void _FinanceStatistics_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EC%9E%AC%EC%A0%95%EC%9E%85%EC%B6%9C%ED%86%B5%EA%B3%84.aspx");
        }

        private void _CompanyInformationItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Unlike most handlers here, this path is written as literal characters rather than
            // percent escapes, so its address string differs in form from its neighbours.
            this.webBrowser1.Navigate(Resources.ManualURL + "/교회_정보.aspx");
        }
        
        private void _SMSItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EB%AC%B8%EC%9E%90_%EB%B3%B4%EB%82%B4%EA%B8%B0.aspx");
        }

        private void _AlimiItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EC%95%8C%EB%A6%BC%EC%9D%B4.aspx");
        }

        private void _ADominItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // This path is also written as literal characters, and it includes a space where the
            // escaped paths spell the space as "%20".
            this.webBrowser1.Navigate(Resources.ManualURL + "/A-도민 서식 다운로드.aspx");
        }

        private void _InteriorDefinInformationItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Follows the same base-plus-escaped-path pattern as the other handlers, with this
            // link's own page name.
            this.webBrowser1.Navigate(Resources.ManualURL + "/%EB%82%B4%EB%B6%80%20%EC%A0%95%EB%B3%B4.aspx");
        }
    }
}
