/*
 * Builds a form split into two captioned group panels and, on Load, fills each panel with a notice
 * control docked to fill it; InitializeComponent takes the layout numbers and texts from
 * EmbeddedData and EmbeddedStringTable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using zalvaNex.Manager;
using Bootstrap;

namespace zalvaNex
{
    public class Home : Form
    {
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private ImageCollection imageCollection ;
        private IContainer components = null;

        public Home()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load inside InitializeComponent, so both group controls already exist; Notice
        /// goes into groupControl2 (Panel1), NoticeZalvanex into groupControl1 (Panel2).
        /// </summary>
        private void Home_Load(object sender, EventArgs e)
        {
            Notice noticeL = new Notice();
            noticeL.Dock = DockStyle.Fill;
            groupControl2.Controls.Add(noticeL);
            NoticeZalvanex noticeI = new NoticeZalvanex();
            noticeI.Dock = DockStyle.Fill;
            groupControl1.Controls.Add(noticeI);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Home));
            splitContainerControl1 = new SplitContainerControl();
            groupControl2 = new GroupControl();
            groupControl1 = new GroupControl();
            imageCollection = new ImageCollection(components);
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)groupControl2).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            ((ISupportInitialize)imageCollection).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = (DockStyle)EmbeddedData.ReadInt32(704);
            splitContainerControl1.Horizontal = EmbeddedData.ReadInt32(708) != 0;
            splitContainerControl1.Location = new Point(EmbeddedData.ReadInt32(712), EmbeddedData.ReadInt32(716));
            splitContainerControl1.Name = EmbeddedStringTable.GetString(2458);
            splitContainerControl1.Panel1.Controls.Add(groupControl2);
            splitContainerControl1.Panel1.Text = EmbeddedStringTable.GetString(2503);
            splitContainerControl1.Panel2.Controls.Add(groupControl1);
            splitContainerControl1.Panel2.Text = EmbeddedStringTable.GetString(2516);
            splitContainerControl1.Size = new Size(EmbeddedData.ReadInt32(720), EmbeddedData.ReadInt32(724));
            splitContainerControl1.SplitterPosition = EmbeddedData.ReadInt32(728);
            splitContainerControl1.TabIndex = EmbeddedData.ReadInt32(732);
            splitContainerControl1.Text = EmbeddedStringTable.GetString(2458);
            // 
            // groupControl2
            // 
            groupControl2.CaptionImage = (Image)resources.GetObject(EmbeddedStringTable.GetString(2529));
            groupControl2.Dock = (DockStyle)EmbeddedData.ReadInt32(736);
            groupControl2.Location = new Point(EmbeddedData.ReadInt32(740), EmbeddedData.ReadInt32(744));
            groupControl2.Name = EmbeddedStringTable.GetString(2590);
            groupControl2.Size = new Size(EmbeddedData.ReadInt32(748), EmbeddedData.ReadInt32(752));
            groupControl2.TabIndex = EmbeddedData.ReadInt32(756);
            groupControl2.Text = EmbeddedStringTable.GetString(2625);
            // 
            // groupControl1
            // 
            groupControl1.CaptionImage = (Image)resources.GetObject(EmbeddedStringTable.GetString(2640));
            groupControl1.Dock = (DockStyle)EmbeddedData.ReadInt32(760);
            groupControl1.Location = new Point(EmbeddedData.ReadInt32(764), EmbeddedData.ReadInt32(768));
            groupControl1.Name = EmbeddedStringTable.GetString(2703);
            groupControl1.Size = new Size(EmbeddedData.ReadInt32(772), EmbeddedData.ReadInt32(776));
            groupControl1.TabIndex = EmbeddedData.ReadInt32(780);
            groupControl1.Text = EmbeddedStringTable.GetString(2740);
            // 
            // imageCollection
            // 
            imageCollection.ImageStream = (ImageCollectionStreamer)resources.GetObject(EmbeddedStringTable.GetString(2761));
            imageCollection.Images.SetKeyName(EmbeddedData.ReadInt32(784), EmbeddedStringTable.GetString(2818));
            imageCollection.Images.SetKeyName(EmbeddedData.ReadInt32(788), EmbeddedStringTable.GetString(2847));
            // 
            // Home
            // 
            AutoScaleDimensions = new SizeF(EmbeddedData.ReadSingle(792), EmbeddedData.ReadSingle(796));
            AutoScaleMode = (AutoScaleMode)EmbeddedData.ReadInt32(800);
            ClientSize = new Size(EmbeddedData.ReadInt32(804), EmbeddedData.ReadInt32(808));
            Controls.Add(splitContainerControl1);
            Name = EmbeddedStringTable.GetString(2878);
            Text = EmbeddedStringTable.GetString(2887);
            Load += new EventHandler(Home_Load);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(EmbeddedData.ReadInt32(812) != 0);
            ((ISupportInitialize)groupControl2).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            ((ISupportInitialize)imageCollection).EndInit();
            ResumeLayout(EmbeddedData.ReadInt32(816) != 0);
        }
    }
}
