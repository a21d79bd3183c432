/*
 * Builds the home screen: a navigation pane whose first page stacks two notice panels, plus pages
 * for birthdays, a birth-date search and new members. On load the notice controls are always
 * added. The three member pages are filled only if the current user passes one permission check,
 * and are hidden otherwise. Switching pages asks the matching member control to load or search
 * again.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using zalvaNex.Common.Biz;
using zalvaNex.Manager;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using zalvaNex.Member.Report;
using zalvaNex.Member.UI;
using zalvaNex.Preach;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zalvaNex
{
    public class Home : Form
    {
        public Home()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The member controls are built with the form even when the user is denied, so the
        /// page-change handler can always call them.
        /// </summary>
        private MemberBirthSch ctl_MemberBirthSch = new MemberBirthSch();

        private WorkNewMember ctl_WorkNewMember = new WorkNewMember();

        private MemberSearchsByBrithDate ctl_SearchByBirthDate = new MemberSearchsByBrithDate();

        private DenyUsersDoc docDenyUser = new DenyUsersDoc();

        private void Home_Load(object sender, EventArgs e)
        {
            try
            {
                var ctlPreach = new Notice();
                ctlPreach.Dock = DockStyle.Fill;
                groupControl1.Controls.Add(ctlPreach);

                var o2 = new NoticeZalvanex();
                o2.Dock = DockStyle.Fill;
                groupControl2.Controls.Add(o2);

                // One permission key gates all three member pages together.
                if (docDenyUser.IsAllow(ClientUserDoc.UserID, "START.MNU.MBRTHDAY"))
                {
                    ctl_MemberBirthSch.Dock = DockStyle.Fill;
                    navBirth.Controls.Add(ctl_MemberBirthSch);

                    ctl_WorkNewMember.Dock = DockStyle.Fill;
                    navNewBie.Controls.Add(ctl_WorkNewMember);

                    ctl_SearchByBirthDate.Dock = DockStyle.Fill;
                    navSearchByBirth.Controls.Add(ctl_SearchByBirthDate);
                }
                else
                {
                    navBirth.PageVisible = false;
                    navNewBie.PageVisible = false;
                    navSearchByBirth.PageVisible = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure here shows the full exception text. The form stays open with
                // whatever was added before it.
                var ret = XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        private void navigationPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Indexes follow the Pages.AddRange order (Home 0, Birthdays 1, Search 2, New members
            // 3), not the Controls.Add order, so reordering that list changes which control
            // reloads.
            if (navigationPane1.SelectedPageIndex == 1)
            {
                ctl_MemberBirthSch.LoadData();
            }
            else if (navigationPane1.SelectedPageIndex == 2)
            {
                ctl_SearchByBirthDate.Search();
            }
            else if (navigationPane1.SelectedPageIndex == 3)
            {
                ctl_WorkNewMember.LoadData();
            }
        }

        private void navigationPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {

        }

        private IContainer components = null;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private StyleController styleController1;
        private NavigationPane navigationPane1;
        private NavigationPage navHome;
        private NavigationPage navBirth;
        private NavigationPage navNewBie;
        private NavigationPage navSearchByBirth;

        /// <summary>
        /// The Home page holds a split with church notices above zalvaNex notices, split at 300
        /// pixels.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Home));
            splitContainerControl1 = new SplitContainerControl();
            groupControl1 = new GroupControl();
            groupControl2 = new GroupControl();
            imageCollection1 = new DevExpress.Utils.ImageCollection();
            styleController1 = new StyleController();
            navigationPane1 = new NavigationPane();
            navHome = new NavigationPage();
            navBirth = new NavigationPage();
            navNewBie = new NavigationPage();
            navSearchByBirth = new NavigationPage();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)groupControl1).BeginInit();
            ((ISupportInitialize)groupControl2).BeginInit();
            ((ISupportInitialize)imageCollection1).BeginInit();
            ((ISupportInitialize)styleController1).BeginInit();
            ((ISupportInitialize)navigationPane1).BeginInit();
            navigationPane1.SuspendLayout();
            navHome.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = DockStyle.Fill;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(groupControl1);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(groupControl2);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new Size(880, 600);
            splitContainerControl1.SplitterPosition = 300;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // groupControl1
            // 
            groupControl1.CaptionImage = (Image)resources.GetObject("groupControl1.CaptionImage");
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(880, 300);
            groupControl1.TabIndex = 0;
            groupControl1.Text = "Church notices";
            // 
            // groupControl2
            // 
            groupControl2.CaptionImage = (Image)resources.GetObject("groupControl2.CaptionImage");
            groupControl2.Dock = DockStyle.Fill;
            groupControl2.Location = new Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(880, 294);
            groupControl2.TabIndex = 0;
            groupControl2.Text = "zalvaNex notices";
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "Image0");
            imageCollection1.Images.SetKeyName(1, "Image1");
            imageCollection1.Images.SetKeyName(2, "Image2");
            imageCollection1.Images.SetKeyName(3, "Image3");
            imageCollection1.Images.SetKeyName(4, "Image4");
            // 
            // styleController1
            // 
            styleController1.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // navigationPane1
            // 
            navigationPane1.AppearanceButton.Pressed.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            navigationPane1.AppearanceButton.Pressed.Options.UseFont = true;
            navigationPane1.Controls.Add(navHome);
            navigationPane1.Controls.Add(navBirth);
            navigationPane1.Controls.Add(navNewBie);
            navigationPane1.Controls.Add(navSearchByBirth);
            navigationPane1.Dock = DockStyle.Fill;
            navigationPane1.ItemOrientation = Orientation.Horizontal;
            navigationPane1.Location = new Point(0, 0);
            navigationPane1.Name = "navigationPane1";
            navigationPane1.PageProperties.ShowCollapseButton = false;
            navigationPane1.PageProperties.ShowExpandButton = false;
            navigationPane1.PageProperties.ShowMode = ItemShowMode.ImageAndText;
            navigationPane1.Pages.AddRange(new NavigationPageBase[] {
                navHome,
                navBirth,
                navSearchByBirth,
                navNewBie});
            navigationPane1.RegularSize = new Size(1000, 660);
            navigationPane1.SelectedPage = navHome;
            navigationPane1.Size = new Size(1000, 660);
            navigationPane1.TabIndex = 0;
            navigationPane1.Text = "Home";
            navigationPane1.SelectedPageChanged += new SelectedPageChangedEventHandler(navigationPane1_SelectedPageChanged);
            navigationPane1.SelectedPageIndexChanged += new EventHandler(navigationPane1_SelectedPageIndexChanged);
            // 
            // navHome
            // 
            navHome.Caption = "Home";
            navHome.Controls.Add(splitContainerControl1);
            navHome.Image = (Image)resources.GetObject("navHome.Image");
            navHome.Name = "navHome";
            navHome.Size = new Size(880, 600);
            // 
            // navBirth
            // 
            navBirth.Caption = "Birthdays";
            navBirth.Image = (Image)resources.GetObject("navBirth.Image");
            navBirth.Name = "navBirth";
            navBirth.Size = new Size(880, 600);
            // 
            // navNewBie
            // 
            navNewBie.Caption = "New members";
            navNewBie.Image = (Image)resources.GetObject("navNewBie.Image");
            navNewBie.Name = "navNewBie";
            navNewBie.Size = new Size(880, 600);
            // 
            // navSearchByBirth
            // 
            navSearchByBirth.Caption = "Search by birth date";
            navSearchByBirth.Image = (Image)resources.GetObject("navSearchByBirth.Image");
            navSearchByBirth.Name = "navSearchByBirth";
            navSearchByBirth.Size = new Size(880, 600);
            // 
            // Home
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1000, 660);
            Controls.Add(navigationPane1);
            Name = "Home";
            Text = "Home";
            Load += new EventHandler(Home_Load);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)groupControl1).EndInit();
            ((ISupportInitialize)groupControl2).EndInit();
            ((ISupportInitialize)imageCollection1).EndInit();
            ((ISupportInitialize)styleController1).EndInit();
            ((ISupportInitialize)navigationPane1).EndInit();
            navigationPane1.ResumeLayout(false);
            navHome.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
