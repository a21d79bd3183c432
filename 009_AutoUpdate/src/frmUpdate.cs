/*
 * Shows a progress window that installs or updates a program from a remote XML file list. The
 * first time the window is activated, a worker thread runs AutoUpdateStart. It fetches the list,
 * from TocUrl during setup or otherwise from the first usable base URL in aUpdateUrl, and hands it
 * to UpdateFile. UpdateFile walks the list twice: first to pick the files that are newer and total
 * their sizes, then to confirm with the user, download, swap in, register and create shortcuts.
 * Download progress comes back through Net_StateChanged, and the worker changes controls through
 * OnUiThread. At the end, ExecuteMainUnloadForm starts the chosen program and a one-shot timer
 * closes the window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Threading;
using IWshRuntimeLibrary;
using File = System.IO.File;


using DoctorGu;


namespace AutoUpdate
{
	/// <summary>
	/// The window is created and shown by its caller, which must fill aUpdateUrl, MainPath and
	/// MainPathFile first, or TocUrl with IsSetup set to true for an install. All of the update
	/// work runs on the thread started from frmUpdate_Activated.
	/// </summary>
	public class frmUpdate : System.Windows.Forms.Form
	{
        
		private System.Windows.Forms.Timer tmrClose;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblMsg1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelTotalCnt;
        private System.Windows.Forms.Label labelTotalData;
        private System.Windows.Forms.Label labelRemainData;
        private System.Windows.Forms.Label labelRemainCnt;
        private System.Windows.Forms.Label labelIntro;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBar1;
        private DevExpress.XtraEditors.ProgressBarControl progressBar2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
		/// <summary>
		/// These are base URLs, tried in order by GetTocFromUrl. Each entry gets "/UpdateXml.asp"
		/// appended to fetch the list, and the one that answers becomes the base URL for every file
		/// download.
		/// </summary>
		public string[] aUpdateUrl;
        private string fileToDisplay = "AutoUpdate.gif";
        private bool IsSelfUpdate = false;

        /// <summary>
        /// This is the folder URL that each file name in the list is appended to. During setup it
        /// is TocUrl with its file name cut off; during an update it is the entry of aUpdateUrl
        /// that returned a usable list.
        /// </summary>
        private string UpdateUrl;
        /// <summary>
        /// This holds the full size of the file being downloaded, saved at the Started event, so
        /// that later Downloading events can turn the bytes read so far into a percentage.
        /// </summary>
        private long FileSizeCur;
        /// <summary>
        /// The worker thread sets this flag as its first step, so later Activated events don't
        /// start a second update thread.
        /// </summary>
        private bool IsLoaded;
        private System.Threading.Thread thread;

		/// <summary>
		/// This is the main program. After an update it is started with "/auto", and before any
		/// download the running processes are searched for its file name.
		/// </summary>
		public string MainPathFile = "";
		/// <summary>
		/// This is the root folder that Util.GetVariableReplacedPath substitutes into the "path",
		/// "target_path" and "icon_location" attributes of the list.
		/// </summary>
		public string MainPath = "";
		public string TocUrl = ""; // 설치가 아닐때는 값이 없고, 	
		public bool IsSetup = false;
		/// <summary>
		/// AppPath and AppExeName describe this updater's own executable. They are filled only in
		/// update mode and are used to place and clean up the IAU2.exe copy.
		/// </summary>
		private string AppPath = "";
		private string AppExeName = "";

		/// <summary>
		/// The event handler is attached in AutoUpdateStart, just before UpdateFile runs, so every
		/// download made by UpdateFile reports to Net_StateChanged.
		/// </summary>
		private AutoUpdateNet Net = new AutoUpdateNet(); // 업데이트의 다운로드 주체
        /// <summary>
        /// This is set after the first Yes answer to dlg, so later files in the same run download
        /// without asking again.
        /// </summary>
        private bool isConfirm = false;
        /// <summary>
        /// totalCnt and totalData are summed in the first pass of UpdateFile, over every file whose
        /// size request succeeded. They set the labels and the maximum of the overall progress bar.
        /// </summary>
        private int totalCnt = 0;
        private long totalData = 0;

        /// <summary>
        /// remainCnt is the number of the file now in progress, starting at 1 and never above
        /// totalCnt. remainData adds up every chunk read across all files.
        /// </summary>
        private int remainCnt = 1;
        private long remainData = 0;

        /// <summary>
        /// This is the Yes/No dialog shown once before the first download. It is placed just above
        /// this window, and any answer other than Yes ends the application.
        /// </summary>
        MessageBoxYesNo dlg = new MessageBoxYesNo();

        // 화면종료확인창 띄우기가 필요한 지..
        bool showMessage = true;

		/// <summary>
		/// The skin is set before InitializeComponent so the controls are built with it. The
		/// cross-thread check is then switched off, so a control touched from the worker thread
		/// does not throw.
		/// </summary>
		public frmUpdate()
		{
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2016 Colorful");
            DevExpress.Skins.SkinManager.EnableFormSkins();
            //
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

            CheckForIllegalCrossThreadCalls = false;
		}

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.lblMsg1 = new System.Windows.Forms.Label();
            this.labelTotalData = new System.Windows.Forms.Label();
            this.labelRemainCnt = new System.Windows.Forms.Label();
            this.labelTotalCnt = new System.Windows.Forms.Label();
            this.labelRemainData = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelIntro = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.progressBar1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.progressBar2 = new DevExpress.XtraEditors.ProgressBarControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.hyperLinkEdit2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar2.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 1;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // lblMsg1
            // 
            this.lblMsg1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg1.Location = new System.Drawing.Point(12, 196);
            this.lblMsg1.Name = "lblMsg1";
            this.lblMsg1.Size = new System.Drawing.Size(346, 16);
            this.lblMsg1.TabIndex = 10;
            this.lblMsg1.Text = "현재파일";
            this.lblMsg1.Visible = false;
            // 
            // labelTotalData
            // 
            this.labelTotalData.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalData.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTotalData.Location = new System.Drawing.Point(202, 50);
            this.labelTotalData.Name = "labelTotalData";
            this.labelTotalData.Size = new System.Drawing.Size(100, 16);
            this.labelTotalData.TabIndex = 18;
            this.labelTotalData.Text = "1";
            this.labelTotalData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemainCnt
            // 
            this.labelRemainCnt.BackColor = System.Drawing.Color.Transparent;
            this.labelRemainCnt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRemainCnt.Location = new System.Drawing.Point(84, 27);
            this.labelRemainCnt.Name = "labelRemainCnt";
            this.labelRemainCnt.Size = new System.Drawing.Size(100, 16);
            this.labelRemainCnt.TabIndex = 17;
            this.labelRemainCnt.Text = "1";
            this.labelRemainCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTotalCnt
            // 
            this.labelTotalCnt.BackColor = System.Drawing.Color.Transparent;
            this.labelTotalCnt.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelTotalCnt.Location = new System.Drawing.Point(202, 26);
            this.labelTotalCnt.Name = "labelTotalCnt";
            this.labelTotalCnt.Size = new System.Drawing.Size(100, 16);
            this.labelTotalCnt.TabIndex = 16;
            this.labelTotalCnt.Text = "1";
            this.labelTotalCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemainData
            // 
            this.labelRemainData.BackColor = System.Drawing.Color.Transparent;
            this.labelRemainData.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRemainData.Location = new System.Drawing.Point(84, 50);
            this.labelRemainData.Name = "labelRemainData";
            this.labelRemainData.Size = new System.Drawing.Size(100, 16);
            this.labelRemainData.TabIndex = 15;
            this.labelRemainData.Text = "1";
            this.labelRemainData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(187, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 16);
            this.label4.TabIndex = 13;
            this.label4.Text = "/";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(15, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 16);
            this.label3.TabIndex = 12;
            this.label3.Text = "수신데이터";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(15, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.TabIndex = 11;
            this.label2.Text = "수신파일";
            // 
            // labelIntro
            // 
            this.labelIntro.BackColor = System.Drawing.SystemColors.Window;
            this.labelIntro.ForeColor = System.Drawing.Color.DimGray;
            this.labelIntro.Location = new System.Drawing.Point(479, 251);
            this.labelIntro.Name = "labelIntro";
            this.labelIntro.Size = new System.Drawing.Size(373, 26);
            this.labelIntro.TabIndex = 15;
            this.labelIntro.Text = "미니스트리의 최신버전을 확인하고 있습니다.";
            this.labelIntro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelIntro.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(186, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "/";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(330, 52);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Controls.Add(this.labelRemainData);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.labelTotalCnt);
            this.groupControl1.Controls.Add(this.labelRemainCnt);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.labelTotalData);
            this.groupControl1.Location = new System.Drawing.Point(12, 70);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(330, 77);
            this.groupControl1.TabIndex = 20;
            this.groupControl1.Text = "최신파일로 프로그램을 업데이트하고 있습니다.";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 159);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressBar1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.progressBar1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.progressBar1.Properties.EndColor = System.Drawing.Color.Teal;
            this.progressBar1.Properties.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.progressBar1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBar1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBar1.Properties.ShowTitle = true;
            this.progressBar1.Properties.StartColor = System.Drawing.Color.Teal;
            this.progressBar1.Size = new System.Drawing.Size(330, 18);
            this.progressBar1.TabIndex = 21;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(12, 183);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressBar2.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.progressBar2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.progressBar2.Properties.EndColor = System.Drawing.Color.Teal;
            this.progressBar2.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBar2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar2.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.progressBar2.Properties.ShowTitle = true;
            this.progressBar2.Properties.StartColor = System.Drawing.Color.Teal;
            this.progressBar2.Size = new System.Drawing.Size(330, 18);
            this.progressBar2.TabIndex = 22;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControl17);
            this.panel2.Controls.Add(this.labelControl8);
            this.panel2.Controls.Add(this.hyperLinkEdit2);
            this.panel2.Controls.Add(this.labelControl10);
            this.panel2.Controls.Add(this.labelControl14);
            this.panel2.Location = new System.Drawing.Point(-14, 222);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(434, 30);
            this.panel2.TabIndex = 101;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(234, 9);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(117, 14);
            this.labelControl17.TabIndex = 30;
            this.labelControl17.Text = "☎ 070-0000-0000~2";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(92, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(210, 14);
            this.labelControl8.TabIndex = 28;
            this.labelControl8.Text = "아이처치 1년 선납시 사은품 아이패드2";
            this.labelControl8.Visible = false;
            // 
            // hyperLinkEdit2
            // 
            this.hyperLinkEdit2.EditValue = "http://www.notice.example/notice_read.aspx?&page=0&cno=12";
            this.hyperLinkEdit2.Location = new System.Drawing.Point(316, 84);
            this.hyperLinkEdit2.Name = "hyperLinkEdit2";
            this.hyperLinkEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkEdit2.Properties.Caption = "자세히...";
            this.hyperLinkEdit2.Size = new System.Drawing.Size(64, 18);
            this.hyperLinkEdit2.TabIndex = 27;
            this.hyperLinkEdit2.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(22, 86);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(64, 14);
            this.labelControl10.TabIndex = 26;
            this.labelControl10.Text = "☆이벤트3.";
            this.labelControl10.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(33, 9);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(194, 13);
            this.labelControl14.TabIndex = 21;
            this.labelControl14.Text = "Copyright ⓒ Since 2003 By Sample Soft Inc.";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(-190, 214);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(792, 14);
            this.labelControl12.TabIndex = 102;
            this.labelControl12.Text = "──────────────────────────────────────────────────────────────────";
            // 
            // frmUpdate
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(355, 252);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelIntro);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblMsg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "미니스트리 자동업데이트";
            this.Activated += new System.EventHandler(this.frmUpdate_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmUpdate_Closing);
            this.Closed += new System.EventHandler(this.frmUpdate_Closed);
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar2.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void frmUpdate_Load(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// This handler runs on every activation, but the worker starts only while IsLoaded is
        /// false. If Thread.Start throws, the error is shown and Abort is called on the thread that
        /// failed to start.
        /// </summary>
        private void frmUpdate_Activated(object sender, EventArgs e)
        {
            if (!IsLoaded)
            {
                thread = new Thread(new ThreadStart(this.AutoUpdateStart));

                try
                {
                    thread.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString(), "미니스트리", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    thread.Abort();
                }
                finally
                {

                }
            }
        }

        /// <summary>
        /// This is the worker thread's body. It loads the list, runs UpdateFile, and then always
        /// launches or announces the result and exits, even after an error. Any exception from
        /// fetching or processing the list is shown by Util.ShowMsg, and PathFileToRun stays empty.
        /// </summary>
        private void AutoUpdateStart()
        {
            IsLoaded = true;

            if (IsSetup) OnUiThread(() => this.Text = "프로그램 설치 중...");

            //화면이 표시된 후에 프로그램을 시작한다.
            string UpdateUrlSet = "";

            string Toc = "";
            string PathFileToRun = "";

            try
            {
                // In setup mode the list comes straight from TocUrl, and every entry is downloaded
                // because UpdateFile forces IsOldVersion to true. In update mode GetTocFromUrl
                // throws when no base URL answers, which skips UpdateFile.
                if (IsSetup)
                {
                    // 설치에 적합한 url이 지정된 경우
                    Toc = AutoUpdateNet.GetTextFromUrl(TocUrl);
                    UpdateUrl = DrFile.GetPathName(TocUrl, '/'); // 풀 파일네임 잘라내고 폴더명만 넘김
                }
                else
                {
                    // 업데이트의 경우
                    Toc = GetTocFromUrl(out UpdateUrlSet);

                    UpdateUrl = UpdateUrlSet;

                    AppPath = DrFile.GetPathName(Application.ExecutablePath);
                    AppExeName = DrFile.GetFileFromFileExt(DrFile.GetFileName(Application.ExecutablePath));
                }

                // The handler is attached here, on each run of this method. It must be in place
                // before UpdateFile starts downloading, or no progress is shown.
                Net.OnStateChanged += new AutoUpdateNet.StateChanged(Net_StateChanged);
                UpdateFile(Toc, out PathFileToRun);
            }
            catch (Exception e)
            {
                Util.ShowMsg(e);
            }


            // 업데이트가 완료되면 기존의 메인프로그램 폼을 언로드한다.
            // (남은 파일이 없으므로 종료확인창은 띄우지 않는다.)
            showMessage = false;
            // showMessage was cleared just above so that the timer-driven Close in
            // ExecuteMainUnloadForm does not trigger the "files still remaining" prompt in
            // frmUpdate_Closing.
            ExecuteMainUnloadForm(PathFileToRun);
            Application.Exit();
        }

        // The update runs on a worker thread: the window and its controls are changed on the thread that made them
        // (once Application.Exit has closed the window, there is nothing left to change).
        private void OnUiThread(MethodInvoker change)
        {
            // On the window's own thread the change runs directly. From the worker it is run
            // synchronously through Invoke, so the worker waits for it; once the form is disposed,
            // the change is dropped.
            if (!InvokeRequired) change();
            else if (!IsDisposed) Invoke(change);
        }

        // Update구동을 종료한다.
        private void tmrClose_Tick(object sender, System.EventArgs e)
        {
            // The timer is stopped before Close so it cannot fire again while the window is
            // closing.
            tmrClose.Enabled = false;
            this.Close();
        }


        // 통신상태시 발생하는 이벤트 (현재는 다운로드시 진행상황을 프로그래스바에 보여주는 역할을 한다.)
        private void Net_StateChanged(string PathFile, DownloadState State, long FileSize, int readSize)
        {
            // This hands the same arguments to the UI thread and returns, so the switch below only
            // ever runs on the thread that owns the controls.
            if (InvokeRequired) { OnUiThread(() => Net_StateChanged(PathFile, State, FileSize, readSize)); return; }

            switch (State)
            {
                // At Started, FileSize is the full length of the file; it becomes the maximum of
                // the per-file bar. Convert.ToInt32 throws for a length above Int32.MaxValue.
                case DownloadState.Started:
                    {
                        FileSizeCur = FileSize;
                        lblMsg1.Text = PathFile + " ... 다운로드 시작.";

                        progressBar1.Properties.Minimum = 0;
                        progressBar1.Properties.Maximum = Convert.ToInt32(FileSize);
                        progressBar1.Position = 0;

                        break;
                    }

                // At Downloading, FileSize is the number of bytes received so far for this file,
                // and readSize is the chunk just read. progressBar2 and remainData add up the
                // chunks across all files.
                case DownloadState.Downloading:
                    {
                        progressBar1.Position = Convert.ToInt32(FileSize);
                        progressBar2.Position += Convert.ToInt32(readSize);

                        // The percentage is the received bytes over the full size. For example,
                        // 512 of 2048 bytes gives 0.25 × 100 = 25, shown as "25% 512/2,048 Bytes".
                        lblMsg1.Text = PathFile + " " + Convert.ToString(Convert.ToInt32(((double)FileSize / (double)FileSizeCur) * 100)) + "% " + FileSize.ToString("###,###") + "/" + FileSizeCur.ToString("###,###") + " Bytes";

                        remainData += readSize;
                        labelRemainData.Text = remainData.ToString("###,###") + "Bytes";

                        break;
                    }

                case DownloadState.Ended:
                    {
                        progressBar1.Position = Convert.ToInt32(FileSize);
                        lblMsg1.Text = PathFile + " 다운로드 완료.";
                        break;
                    }
            }

            // This forces an immediate repaint so the progress is visible while the worker keeps
            // reading.
            this.Update();
        }

        /// <summary>
        /// This runs after UpdateFile, whether or not it succeeded. In setup it only reports
        /// completion. Otherwise it starts PathFileToRun if UpdateFile chose one, or else the main
        /// program with "/auto". Finally it enables tmrClose, whose tick closes the window.
        /// </summary>
        private void ExecuteMainUnloadForm(string PathFileToRun)
        {
            if (IsSetup)
            {
                MessageBox.Show("프로그램 설치가 완료되었습니다.", "미니스트리", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // A file chosen by UpdateFile (a run-after file or the IAU2.exe copy of this
                // updater) is started instead of the main program. The early return also skips the
                // IAU2.exe cleanup and the enabling of tmrClose.
                if (PathFileToRun != "")
                {
                    try
                    {
                        Process myProcess = Process.Start(PathFileToRun);
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.ToString(), "미니스트리", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    return;
                }

                if (File.Exists(MainPathFile))
                {
                    try
                    {
                        Process myProcess = Process.Start(MainPathFile, "/auto");
                    }
                    catch
                    {
                        File.Delete(MainPathFile);

                        string tmp = MainPathFile + "은 잘못된 형식이므로 삭제되었습니다.\n다시 프로그램을 실행하십시오.";
                        MessageBox.Show(tmp, "미니스트리", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // When a program other than IAU2 runs this code, a leftover IAU2.exe beside it is
                // removed. IAU2.exe is where UpdateFile writes the new copy of the updater during
                // a self-update.
                if (AppExeName != "IAU2") // 업데이트 파일의 경우
                {
                    string TmpExe = AppPath + "\\IAU2.exe";
                    if (File.Exists(TmpExe)) File.Delete(TmpExe);
                }
            }

            //main폼에 메세지 창이 나타나므로 
            OnUiThread(() => tmrClose.Enabled = true);
        }

        /// <summary>
        /// Each base URL is tried in order with "/UpdateXml.asp" appended. The first reply that is
        /// not empty and contains neither the "%ERROR%" marker nor the compile-error text is
        /// returned, with its base URL in UpdateUrlIs. If none succeed, the message from the last
        /// failure is thrown; with an empty aUpdateUrl the exception has an empty message.
        /// </summary>
        private string GetTocFromUrl(out string UpdateUrlIs)
        {
            string Toc = "";
            string ErrMsg1 = "";
            int iLength = aUpdateUrl.Length;

            for (int i = 0; i < iLength; i++)
            {
                string UrlToc = aUpdateUrl[i] + "/UpdateXml.asp";
                Toc = AutoUpdateNet.GetTextFromUrl(UrlToc);

                if (Toc == "")
                {
                    ErrMsg1 = "서버의 UpdateXml.asp 파일을 읽을 수 없으므로 최신 버전이 아닙니다. 다음의 경우인 지 확인하십시오.\n\n1. 인터넷 연결이 끊어진 경우. -> 인터넷에 다시 연결 후 실행하십시오.\n2. 서버가 다운된 경우. -> 관리자에게 문의하십시오.";
                    continue;
                }
                else if (Toc.IndexOf("%ERROR%") != -1)
                {
                    // For a reply such as "%ERROR% server busy", the message kept is everything
                    // after the first space, here "server busy".
                    ErrMsg1 = Toc.Substring(Toc.IndexOf(" ") + 1);
                    continue;
                }
                else if (Toc.IndexOf("컴파일 오류") != -1)
                {
                    ErrMsg1 = "서버의 UpdateXml.asp 파일에서 다음 오류가 발생했으므로 최신 버전이 아닙니다.\n관리자에게 문의하십시오.";
                    continue;
                }
                else
                {
                    UpdateUrlIs = aUpdateUrl[i];
                    return Toc;
                }
            }

            throw (new Exception(ErrMsg1));
        }

        /// <summary>
        /// The list's root element holds one child element per file. The first loop only decides
        /// which files are newer and totals their sizes. The second loop repeats the decision and
        /// does the work. PathFileToRun is set when a run-after file or the new updater copy must
        /// be started, and that also ends the loop early.
        /// </summary>
        private void UpdateFile(string Toc, out string PathFileToRun)
        {
            PathFileToRun = "";

            XmlDocument xmlTocDoc = new XmlDocument();
            xmlTocDoc.XmlResolver = null;
            xmlTocDoc.LoadXml(Toc);
            XmlNode xmlNode = xmlTocDoc.DocumentElement;

            string ErrMsg1 = "";

            // Step1 : 파일목록이 내장된 TOC파일을 읽어들인다.
            int iCntCur = 0, iCntMax = xmlNode.ChildNodes.Count;
            XmlElement itemElem;
            string Path, OverWriteBy, filename, version, register, runafter, askbeforerun, msgbeforerun;
            bool IsOldVersion, IsRegister, IsRunAfter, IsAskBeforeRun;
            string DownloadUrl, PathFile;

            for (; iCntCur < iCntMax; iCntCur++)
            {
                itemElem = (XmlElement)xmlNode.ChildNodes[iCntCur];

                filename = itemElem.GetAttribute("filename");
                Path = Util.GetVariableReplacedPath(itemElem.GetAttribute("path"), MainPath);
                OverWriteBy = itemElem.GetAttribute("overwriteby");
                // The flag attributes must hold integers: "1" gives true and "0" gives false. An
                // empty or missing attribute makes Convert.ToInt32 throw FormatException, which
                // ends the whole update.
                IsRegister = Convert.ToBoolean(Convert.ToInt32(itemElem.GetAttribute("register")));
                IsRunAfter = Convert.ToBoolean(Convert.ToInt32(itemElem.GetAttribute("runafter")));
                IsAskBeforeRun = Convert.ToBoolean(Convert.ToInt32(itemElem.GetAttribute("askbeforerun")));
                msgbeforerun = itemElem.GetAttribute("msgbeforerun");

                DownloadUrl = UpdateUrl + @"/" + filename;
                PathFile = Path + "\\" + filename;

                // CreateDir and the Directory check both make sure the target folder exists before
                // anything is written to it.
                CreateDir(PathFile);
                if (!Directory.Exists(Path)) Directory.CreateDirectory(Path);

                string FilePostFixName = DrFile.GetExtFromFileExt(filename);

                XmlNodeList nodeShortcut = itemElem.GetElementsByTagName("shortcut");

                /***********************/
                // 버젼정보가 틀리면 새것으로 설치한다. 
                /***********************/


                IsOldVersion = false;
                string FileVersion;
                string _cnFileVer;
                string _cnNonUpdateVer;
                string[] _cnArrFileVer;
                string[] _cnArrNonUpdateVer;
                string _cnLog, _cnLog2;
                string _cnTextDate, _cnTextDate2;

                // During setup every file is taken. Otherwise "overwriteby" picks the test. Any
                // value other than "version" or "date" leaves IsOldVersion false, so that file is
                // never downloaded in an update.
                if (IsSetup) IsOldVersion = true;
                else
                {
                    switch (OverWriteBy.ToLower())
                    {
                        case "version":


                            version = itemElem.GetAttribute("version");
                            if (!File.Exists(PathFile)) FileVersion = "0.0.0.0";
                            else
                                FileVersion = FileVersionInfo.GetVersionInfo(PathFile).FileVersion;


                            _cnFileVer = version.Replace(",", ".").Replace(" ", "");
                            _cnNonUpdateVer = FileVersion.Replace(",", ".").Replace(" ", "");

                            _cnArrFileVer = _cnFileVer.Split('.');
                            _cnArrNonUpdateVer = _cnNonUpdateVer.Split('.');

                            _cnLog = "";
                            _cnLog2 = "";

                            for (int i = 0; i < _cnArrFileVer.Length; i++)
                            {
                                if (i == 0 || i == 1)
                                {
                                    _cnLog += "1" + String.Format("{0:D2}", Convert.ToInt64(_cnArrFileVer[i]));
                                }
                                else
                                {
                                    _cnLog += String.Format("{0:D5}", Convert.ToInt64(_cnArrFileVer[i]));
                                }
                            }

                            for (int l = 0; l < _cnArrNonUpdateVer.Length; l++)
                            {
                                if (l == 0 || l == 1)
                                {
                                    _cnLog2 += "1" + String.Format("{0:D2}", Convert.ToInt64(_cnArrNonUpdateVer[l]));
                                }
                                else
                                {
                                    _cnLog2 += String.Format("{0:D5}", Convert.ToInt64(_cnArrNonUpdateVer[l]));
                                }
                            }

                            String _version = _cnLog.ToString();
                            String _NonUpdateVer = _cnLog2.ToString();

                            // The remote file is taken only when its padded string sorts strictly
                            // after the local one, so equal versions are skipped.
                            IsOldVersion = _version.CompareTo(_NonUpdateVer) > 0;

                            break;

                        case "date":
                            _cnTextDate = itemElem.GetAttribute("yyyymmddhhnnss"); //원격
                            _cnTextDate2 = "";

                            if (!File.Exists(PathFile))
                            {
                                _cnTextDate2 = "19000101010101"; // 로컬
                            }
                            else
                            {
                                _cnTextDate2 = DrDateTime.GetDateTimeFormat(File.GetLastWriteTime(PathFile), "yyyymmddhhnnss");
                            }

                            // Only the first 12 characters (year to minute) are compared, so
                            // seconds are ignored. A missing local file uses the 1900 stamp, so
                            // any later remote stamp wins.
                            IsOldVersion = _cnTextDate.Substring(0, 12).CompareTo(_cnTextDate2.Substring(0, 12)) > 0;
                            break;
                    }
                }


                if (!IsOldVersion) continue;

                // 다운로드 전에 파일이 있는 지 체크하고 크기를 계산한다.

                HttpWebRequest myHttpWebRequest = null;
                HttpWebResponse myHttpWebResponse = null;

                // GetResponse fetches the file only to read its ContentLength, and the response is
                // closed in finally. A failing request shows the error and leaves the file out of
                // totalCnt and totalData.
                try
                {
                    myHttpWebRequest = (HttpWebRequest)WebRequest.Create(DownloadUrl);
                    myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();

                    totalData += myHttpWebResponse.ContentLength;
                    totalCnt++;
                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.ToString());
                    continue;
                }
                finally
                {
                    if (myHttpWebResponse != null) myHttpWebResponse.Close();
                }

                // The comparison ignores case. Once the updater's own executable is counted,
                // counting stops, matching the second loop, which also stops after downloading
                // that file.
                IsSelfUpdate = (String.Compare(PathFile, Application.ExecutablePath, true) == 0);

                if (IsSelfUpdate) break; //업데이트 파일이 변경된 경우 pass
            }

            // The totals are shown on the UI thread and the overall bar is sized to totalData
            // bytes. Convert.ToInt32 throws when the total passes Int32.MaxValue.
            OnUiThread(delegate
            {
                labelTotalCnt.Text = totalCnt.ToString() + "개";
                labelTotalData.Text = totalData.ToString("###,###") + "Bytes";

                labelRemainCnt.Text = remainCnt.ToString() + "개";
                labelRemainData.Text = remainData.ToString("###,###") + "Bytes";

                progressBar2.Properties.Minimum = 0;
                progressBar2.Properties.Maximum = Convert.ToInt32(totalData);
                progressBar2.Position = 0;

                if (totalCnt > 0)  labelIntro.Visible = false;
            });

            /***********************/
            // 컴포넌트 파일을 다운로드하고 등록한다.
            /***********************/

            iCntCur = 0;
            // This second pass goes over the same children in the same order and repeats the
            // newer-file test, because the first pass kept no list of its results.
            iCntMax = xmlNode.ChildNodes.Count;

            for (; iCntCur < iCntMax; iCntCur++)
            {
                itemElem = (XmlElement)xmlNode.ChildNodes[iCntCur];

                filename = itemElem.GetAttribute("filename");
                Path = Util.GetVariableReplacedPath(itemElem.GetAttribute("path"), MainPath);
                OverWriteBy = itemElem.GetAttribute("overwriteby");

                register = itemElem.GetAttribute("register");
                runafter = itemElem.GetAttribute("runafter");
                askbeforerun = itemElem.GetAttribute("askbeforerun");
                IsRegister = Convert.ToBoolean(Convert.ToInt32(register));
                IsRunAfter = Convert.ToBoolean(Convert.ToInt32(runafter));
                IsAskBeforeRun = Convert.ToBoolean(Convert.ToInt32(askbeforerun));
                msgbeforerun = itemElem.GetAttribute("msgbeforerun");

                DownloadUrl = UpdateUrl + @"/" + filename;
                PathFile = Path + "\\" + filename;

                CreateDir(PathFile);
                if (!Directory.Exists(Path)) Directory.CreateDirectory(Path);

                string FileExt = DrFile.GetExtFromFileExt(filename);

                XmlNodeList nodeShortcut = itemElem.GetElementsByTagName("shortcut");

                /***********************/
                // 버젼정보가 틀리면 새것으로 설치한다. 
                /***********************/

                // 1. 새로운 파일이 있는 경우 다운로드 한다.
                IsOldVersion = false;
                string _cnTextDate3 = "", _cnTextDate4 = "";

                // This repeats the first loop's test. The remote date string is kept in
                // _cnTextDate3 so the downloaded file's timestamp can be set to it later.
                if (IsSetup) IsOldVersion = true;
                else
                {
                    string FileVersion2;
                    String _cnFileVer2;
                    String _cnNonUpdateVer2;
                    string[] _cnArrFileVer2;
                    string[] _cnArrNonUpdateVer2;
                    string _cnLog3, _cnLog4;
                    String _version2;
                    String _NonUpdateVer2;


                    switch (OverWriteBy.ToLower())
                    {
                        case "version":
                            version = itemElem.GetAttribute("version");
                            if (!File.Exists(PathFile)) FileVersion2 = "0.0.0.0";
                            else
                                FileVersion2 = FileVersionInfo.GetVersionInfo(PathFile).FileVersion;

                            _cnFileVer2 = version.Replace(",", ".").Replace(" ", "");
                            _cnNonUpdateVer2 = FileVersion2.Replace(",", ".").Replace(" ", "");

                            _cnArrFileVer2 = _cnFileVer2.Split('.');
                            _cnArrNonUpdateVer2 = _cnNonUpdateVer2.Split('.');

                            _cnLog3 = "";
                            _cnLog4 = "";

                            for (int i = 0; i < _cnArrFileVer2.Length; i++)
                            {
                                if (i == 0 || i == 1)
                                {
                                    _cnLog3 += "1" + String.Format("{0:D2}", Convert.ToInt64(_cnArrFileVer2[i]));
                                }
                                else
                                {
                                    _cnLog3 += String.Format("{0:D5}", Convert.ToInt64(_cnArrFileVer2[i]));
                                }
                            }

                            for (int l2 = 0; l2 < _cnArrNonUpdateVer2.Length; l2++)
                            {
                                if (l2 == 0 || l2 == 1)
                                {
                                    _cnLog4 += "1" + String.Format("{0:D2}", Convert.ToInt64(_cnArrNonUpdateVer2[l2]));
                                }
                                else
                                {
                                    _cnLog4 += String.Format("{0:D5}", Convert.ToInt64(_cnArrNonUpdateVer2[l2]));
                                }
                            }

                            _version2 = _cnLog3.ToString();
                            _NonUpdateVer2 = _cnLog4.ToString();

                            IsOldVersion = _version2.CompareTo(_NonUpdateVer2) > 0;
                            break;

                        case "date":
                            _cnTextDate3 = itemElem.GetAttribute("yyyymmddhhnnss"); //원격
                            _cnTextDate4 = "";

                            if (!File.Exists(PathFile))
                            {
                                _cnTextDate4 = "19000101010101"; // 로컬
                            }
                            else
                            {
                                _cnTextDate4 = DrDateTime.GetDateTimeFormat(File.GetLastWriteTime(PathFile), "yyyymmddhhnnss");
                            }

                            IsOldVersion = _cnTextDate3.Substring(0, 12).CompareTo(_cnTextDate4.Substring(0, 12)) > 0;
                            break;
                    }
                }

                if (!IsOldVersion) continue;

                // The dialog is shown on the UI thread only until the user has said Yes once.
                // Invoke waits for it, so answer is read after the dialog closes. An exception
                // here is ignored, and the download goes ahead.
                try
                {
                    DialogResult answer = DialogResult.Yes;
                    OnUiThread(delegate
                    {
                        int align_X = this.Location.X;
                        int align_Y = this.Location.Y;
                        int getDialog_Height = this.dlg.Size.Height;

                        this.dlg.Location = new Point(align_X, align_Y - getDialog_Height); 

                        if (!isConfirm) answer = this.dlg.ShowDialog();
                    });
                    if (answer != DialogResult.Yes) {
                        Application.Exit();
                        return;
                    }
                    isConfirm = true;
                }
                catch(Exception)
                {
                }

                // If the main program is running, the update stops before any file is replaced.
                // Without /proc, processes are found by name with ".exe" removed. Errors while
                // listing processes are ignored, and the update carries on.
                try 
                {
                    // Under Mono the program runs as "mono zalvaNex.exe": where there is /proc, it is found by its command line.
                    Process[] processes = Directory.Exists("/proc")
                        ? Array.FindAll(Process.GetProcesses(), p => File.Exists("/proc/" + p.Id + "/cmdline") && Array.Exists(File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0'), a => String.Compare(DrFile.GetFileName(a), DrFile.GetFileName(MainPathFile), true) == 0))
                        : Process.GetProcessesByName(DrFile.GetFileName(MainPathFile).Replace(".exe",""));
                    //업데이트 해야할 파일이 있는데 끄지 않는 다면 메시지창 띄우기
                    if (processes.Length > 0) 
                    {
                        MessageBox.Show("업데이트해야할 파일이 있습니다. 실행중인 프로그램을 종료한 후 다시 실행하세요", "미니스트리", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Exit();
                        return;
                    }
                }
                catch (Exception)
                {
                }





                // A file whose target is this running updater cannot be overwritten in place. It
                // is written as IAU2.exe in the same folder instead.
                IsSelfUpdate = (String.Compare(PathFile, Application.ExecutablePath, true) == 0);

                if (IsSelfUpdate)
                {
                    PathFile = AppPath + "\\IAU2.exe";
                }

                // A component that must be registered is unregistered before the new copy is
                // written. A failure is shown but does not stop the update.
                if (IsRegister)
                {
                    if (File.Exists(PathFile))
                    {
                        try
                        {
                            DrRegComponent.Unregister(PathFile);
                        }
                        catch (Exception e2)
                        {
                            ErrMsg1 = PathFile + "가(이) 다음 이유로 레지스트리에서 삭제되지 못했습니다.\n\n" + e2.Message;
                            MessageBox.Show(ErrMsg1, "미니스트리", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }


                /***********************/
                // 다운로드 한다.
                /***********************/
                try
                {
                    OnUiThread(() => Opacity = 100);

                    // 버전 비교 파일은 .Tmp 를 붙여 받은 후 옮긴다.
                    if (!IsSelfUpdate)
                    {
                        switch (OverWriteBy.ToLower())
                        {
                            case "version":
                                // The file is downloaded under a ".Tmp" name and only copied over
                                // the real file once the copy is known to carry version
                                // information.
                                PathFile = PathFile + ".Tmp";
                                break;
                        }
                    }

                    Net.DownloadFile(DownloadUrl, PathFile, filename, true); // 파일 다운로드

                    // remainCnt stops at totalCnt. With 3 files it goes 1→2 after the first
                    // download and 2→3 after the second, then stays at 3.
                    if (totalCnt > remainCnt)
                    {
                        remainCnt++;
                        OnUiThread(() => labelRemainCnt.Text = remainCnt.ToString() + "개");
                    }

                    if (!IsSelfUpdate)
                    {
                        switch (OverWriteBy.ToLower())
                        {
                            case "version":

                                // The .Tmp copy replaces the real file only if it reports a
                                // non-empty FileVersion. Otherwise the .Tmp file stays, and
                                // PathFile keeps the ".Tmp" suffix for the steps below.
                                if ((FileVersionInfo.GetVersionInfo(PathFile).FileVersion != null) && !(FileVersionInfo.GetVersionInfo(PathFile).FileVersion.Equals("")))
                                {
                                    File.Copy(PathFile, PathFile.Replace(".Tmp", ""), true);
                                    File.Delete(PathFile);
                                    PathFile = PathFile.Replace(".Tmp", "");
                                }
                                break;
                        }
                    }

                    /***********************/
                    // 바로가기를 생성한다.
                    /***********************/
                    WshShell shell = new WshShellClass();
                    // Each "shortcut" element under the item becomes a .lnk file through the
                    // Windows Script Host shell. Its folder is created first, and its paths go
                    // through the same MainPath substitution as the files.
                    for (int iCntShortcut = 0, iCntShortcutMax = nodeShortcut.Count; iCntShortcut < iCntShortcutMax; iCntShortcut++)
                    {
                        XmlElement itemElem2 = (XmlElement)nodeShortcut[iCntShortcut];
                        string shortcutit_path = Util.GetVariableReplacedPath(itemElem2.GetAttribute("path"), MainPath);
                        string sPathName = DrFile.GetPathName(shortcutit_path);
                        if (!Directory.Exists(sPathName)) Directory.CreateDirectory(sPathName);

                        IWshShortcut link = (IWshShortcut)shell.CreateShortcut(shortcutit_path);
                        link.TargetPath = Util.GetVariableReplacedPath(itemElem2.GetAttribute("target_path"), MainPath);
                        link.IconLocation = Util.GetVariableReplacedPath(itemElem2.GetAttribute("icon_location"), MainPath);
                        link.Arguments = itemElem2.GetAttribute("arguments");
                        link.Description = itemElem2.GetAttribute("description");

                        link.Save();
                    }
                }
                catch(Exception e)
                {
                    System.Console.WriteLine(e.ToString());
                    Util.ShowMsg(e);
                    // A failed download or shortcut skips registration, the timestamp step and the
                    // run-after step for this file, and the loop goes on to the next one.
                    continue;
                }


                if (!IsSetup)
                {
                    switch (OverWriteBy.ToLower())
                    {
                        case "date":
                            // The file's last-write time is set to the remote stamp, so on the
                            // next run the local and remote dates match and the file is not
                            // downloaded again.
                            File.SetLastWriteTime(PathFile, DrDateTime.GetDateFromYYYYMMDDHHNNSS(_cnTextDate3));
                            break;
                    }
                }


                /***********************/
                // 새로 다운로드 한 파일을 등록시킨다.
                /***********************/
                if (IsRegister)
                {
                    try
                    {
                        DrRegComponent.Register(PathFile);
                    }
                    catch (Exception e2)
                    {
                        ErrMsg1 = PathFile + "가(이) 다음 이유로 레지스트리에 등록되지 못했습니다.\n\n" + e2.Message;
                        MessageBox.Show(ErrMsg1, "미니스트리", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // A run-after file ends the update loop once it is accepted: entries after it are
                // not processed, and ExecuteMainUnloadForm starts it in place of the main program.
                // If the user answers No, the loop continues.
                if (IsRunAfter)
                {

                    DialogResult ans = DialogResult.Yes;
                    if (IsAskBeforeRun)
                    {
                        ans = MessageBox.Show(msgbeforerun, "물음", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }

                    if (ans == DialogResult.Yes)
                    {
                        PathFileToRun = PathFile;
                        return;
                    }
                }

                // After the updater writes its own new copy, the loop ends. That copy is started
                // by ExecuteMainUnloadForm, and the remaining entries are not processed in this
                // run.
                if (IsSelfUpdate)
                {
                    //파일생성을 기다린다.
                    Util.WaitForFileCreation(PathFile);
                    OnUiThread(() => lblMsg1.Text = lblMsg1.Text + "...");
                    PathFileToRun = PathFile;
                    return;
                }
            }

            // When the loop runs to the end, the overall bar is filled, even if some downloads
            // were skipped or failed.
            OnUiThread(() => progressBar2.Position = Convert.ToInt32(totalData));
        }

        /// <summary>
        /// This creates the folder part of a file path. '/' is treated like '\\' when finding the
        /// last separator, so "C:\App\bin\x.dll" gives "C:\App\bin". A path with no separator makes
        /// Substring throw.
        /// </summary>
        private void CreateDir(string path)
        {
            string PathDir = path.Substring(0, path.Replace("/", "\\").LastIndexOf("\\"));
            if (!Directory.Exists(PathDir)) Directory.CreateDirectory(PathDir);
        }

        private void groupBox2_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Either answer clears showMessage, so a later close does not ask again. On Yes, the
        /// worker thread is aborted before the window closes and the application exits.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            DialogResult ans = MessageBox.Show(this, "종료하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (ans == DialogResult.No)
            {
                showMessage = false;
                return;
            }

            showMessage = false;

            if (thread.IsAlive) thread.Abort();
            Close();
            Application.Exit();
        }

        /// <summary>
        /// updater 화면이 종료되었을 때
        /// </summary>
        private void frmUpdate_Closed(object sender, System.EventArgs e)
        {
            // Any update thread still running is aborted when the window has closed.
            if (thread.IsAlive) thread.Abort();
        }

        private void frmUpdate_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While showMessage is true, closing the window asks first, and a No answer cancels
            // the close. AutoUpdateStart and button1_Click clear the flag before they close.
            if (showMessage)
            {
                DialogResult ans = MessageBox.Show(this, "업데이트해야할 파일이 아직 남아있습니다. 종료하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (ans == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// 버전정보를 숫자만으로 변환해서 반환한다.
        /// </summary>
        /// <param name="VersionInfo">9, 9, 999, 9 형태로 된 버전정보</param>    
        public decimal GetNumberFromVersionInfo(string VersionInfo)
        {
            // Each part is left-padded to six digits, and the parts are joined into one number.
            // For example, "9, 9, 999, 9" becomes "000009000009000999000009", which gives
            // 9000009000999000009. A part longer than six digits keeps only its last six.
            VersionInfo = VersionInfo.Replace(",", ".").Replace(" ", "");
            string Number = "";
            string Tmp = "";

            string[] arrVersion = VersionInfo.Split('.');

            for (int i = 0; i < arrVersion.Length; i++)
            {
                Tmp = "000000" + arrVersion[i];
                Number += Tmp.Substring(Tmp.Length - 6);
            }

            return Convert.ToDecimal(Number);
        }
    }
}
