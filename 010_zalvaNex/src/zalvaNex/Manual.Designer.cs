namespace zalvaNex
{
    partial class Manual
    {
        /// <summary>
        /// The help window in plainest form: the page list on the left, the page on the right
        /// (the designer file was in neither version).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.neTransmitProgram = new DevExpress.XtraNavBar.NavBarItem();
            this.neVisit = new DevExpress.XtraNavBar.NavBarItem();
            this.neLotterbook = new DevExpress.XtraNavBar.NavBarItem();
            this.neVisitInput = new DevExpress.XtraNavBar.NavBarItem();
            this.neMinisterList = new DevExpress.XtraNavBar.NavBarItem();
            this.neMinisterABC = new DevExpress.XtraNavBar.NavBarItem();
            this.neMemberOption = new DevExpress.XtraNavBar.NavBarItem();
            this.neImage = new DevExpress.XtraNavBar.NavBarItem();
            this.CommonInfo = new DevExpress.XtraNavBar.NavBarItem();
            this.neEtcTel = new DevExpress.XtraNavBar.NavBarItem();
            this.neOfficeTel = new DevExpress.XtraNavBar.NavBarItem();
            this.neBasicHistory = new DevExpress.XtraNavBar.NavBarItem();
            this.neBreakaway = new DevExpress.XtraNavBar.NavBarItem();
            this.neSleep = new DevExpress.XtraNavBar.NavBarItem();
            this.neMinisterOption = new DevExpress.XtraNavBar.NavBarItem();
            this.neExportExcel = new DevExpress.XtraNavBar.NavBarItem();
            this.neStatementOfPreach = new DevExpress.XtraNavBar.NavBarItem();
            this.neOtherInfo = new DevExpress.XtraNavBar.NavBarItem();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Width = 180;
            this.navBarControl1.Groups.Add(this.navBarGroup1);
            this.navBarControl1.Groups.Add(this.navBarGroup2);
            this.navBarGroup1.Caption = "교적 관리";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup2.Caption = "설교";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarControl1.Items.Add(this.neTransmitProgram);
            this.navBarGroup1.ItemLinks.Add(this.neTransmitProgram);
            this.neTransmitProgram.Caption = "공지사항";
            this.neTransmitProgram.Name = "neTransmitProgram";
            this.neTransmitProgram.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neTransmitProgram_NavItemClick);
            this.navBarControl1.Items.Add(this.neVisit);
            this.navBarGroup1.ItemLinks.Add(this.neVisit);
            this.neVisit.Caption = "심방 요약";
            this.neVisit.Name = "neVisit";
            this.neVisit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neVisit_LinkClicked);
            this.navBarControl1.Items.Add(this.neLotterbook);
            this.navBarGroup1.ItemLinks.Add(this.neLotterbook);
            this.neLotterbook.Caption = "심방 목록";
            this.neLotterbook.Name = "neLotterbook";
            this.neLotterbook.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neLotterbook_LinkClicked);
            this.navBarControl1.Items.Add(this.neVisitInput);
            this.navBarGroup1.ItemLinks.Add(this.neVisitInput);
            this.neVisitInput.Caption = "심방 입력";
            this.neVisitInput.Name = "neVisitInput";
            this.neVisitInput.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neVisitInput_LinkClicked);
            this.navBarControl1.Items.Add(this.neMinisterList);
            this.navBarGroup1.ItemLinks.Add(this.neMinisterList);
            this.neMinisterList.Caption = "사역 상세";
            this.neMinisterList.Name = "neMinisterList";
            this.neMinisterList.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neMinisterList_LinkClicked);
            this.navBarControl1.Items.Add(this.neMinisterABC);
            this.navBarGroup1.ItemLinks.Add(this.neMinisterABC);
            this.neMinisterABC.Caption = "사역 ABC";
            this.neMinisterABC.Name = "neMinisterABC";
            this.neMinisterABC.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neMinisterABC_LinkClicked);
            this.navBarControl1.Items.Add(this.neMemberOption);
            this.navBarGroup1.ItemLinks.Add(this.neMemberOption);
            this.neMemberOption.Caption = "교인 항목";
            this.neMemberOption.Name = "neMemberOption";
            this.neMemberOption.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neMemberOption_LinkClicked);
            this.navBarControl1.Items.Add(this.neImage);
            this.navBarGroup1.ItemLinks.Add(this.neImage);
            this.neImage.Caption = "사진 관리";
            this.neImage.Name = "neImage";
            this.neImage.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neImage_LinkClicked);
            this.navBarControl1.Items.Add(this.CommonInfo);
            this.navBarGroup1.ItemLinks.Add(this.CommonInfo);
            this.CommonInfo.Caption = "기타 정보";
            this.CommonInfo.Name = "CommonInfo";
            this.CommonInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.CommonInfo_LinkClicked);
            this.navBarControl1.Items.Add(this.neEtcTel);
            this.navBarGroup1.ItemLinks.Add(this.neEtcTel);
            this.neEtcTel.Caption = "기타 연락처";
            this.neEtcTel.Name = "neEtcTel";
            this.neEtcTel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neEtcTel_LinkClicked);
            this.navBarControl1.Items.Add(this.neOfficeTel);
            this.navBarGroup1.ItemLinks.Add(this.neOfficeTel);
            this.neOfficeTel.Caption = "사무실 연락처";
            this.neOfficeTel.Name = "neOfficeTel";
            this.neOfficeTel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neOfficeTel_LinkClicked);
            this.navBarControl1.Items.Add(this.neBasicHistory);
            this.navBarGroup1.ItemLinks.Add(this.neBasicHistory);
            this.neBasicHistory.Caption = "미등록";
            this.neBasicHistory.Name = "neBasicHistory";
            this.neBasicHistory.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neBasicHistory_LinkClicked);
            this.navBarControl1.Items.Add(this.neBreakaway);
            this.navBarGroup1.ItemLinks.Add(this.neBreakaway);
            this.neBreakaway.Caption = "이탈";
            this.neBreakaway.Name = "neBreakaway";
            this.neBreakaway.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neBreakaway_LinkClicked);
            this.navBarControl1.Items.Add(this.neSleep);
            this.navBarGroup1.ItemLinks.Add(this.neSleep);
            this.neSleep.Caption = "휴면";
            this.neSleep.Name = "neSleep";
            this.neSleep.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neSleep_LinkClicked);
            this.navBarControl1.Items.Add(this.neMinisterOption);
            this.navBarGroup1.ItemLinks.Add(this.neMinisterOption);
            this.neMinisterOption.Caption = "사역 항목";
            this.neMinisterOption.Name = "neMinisterOption";
            this.neMinisterOption.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neMinisterOption_LinkClicked);
            this.navBarControl1.Items.Add(this.neExportExcel);
            this.navBarGroup1.ItemLinks.Add(this.neExportExcel);
            this.neExportExcel.Caption = "그래프";
            this.neExportExcel.Name = "neExportExcel";
            this.neExportExcel.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neExportExcel_LinkClicked);
            this.navBarControl1.Items.Add(this.neStatementOfPreach);
            this.navBarGroup2.ItemLinks.Add(this.neStatementOfPreach);
            this.neStatementOfPreach.Caption = "설교 현황";
            this.neStatementOfPreach.Name = "neStatementOfPreach";
            this.neStatementOfPreach.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neStatementOfPreach_LinkClicked);
            this.navBarControl1.Items.Add(this.neOtherInfo);
            this.navBarGroup2.ItemLinks.Add(this.neOtherInfo);
            this.neOtherInfo.Caption = "그 밖의 정보";
            this.neOtherInfo.Name = "neOtherInfo";
            this.neOtherInfo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.neOtherInfo_LinkClicked);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            // 
            // Manual
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.navBarControl1);
            this.Name = "Manual";
            this.Text = "설명서";
            this.ResumeLayout(false);
        }
    }
}
