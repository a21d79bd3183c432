/*
 * Builds a report preview window: a DevExpress DocumentViewer plus a DocumentViewerBarManager that
 * surrounds it with a toolbar, a status bar and a main menu of preview commands. The constructor
 * only calls InitializeComponent, which creates every component, brackets setup with
 * BeginInit/EndInit and SuspendLayout/ResumeLayout, wires items into bars and menus, and then adds
 * the controls to the form. Every size, flag, enum value, command, caption and name is read
 * through ConstantTable.IntValue/FloatValue or StringLiterals.StringValue rather than written
 * inline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CompletedEventHolders;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Preview;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// 报表界面
    /// </summary>
    public class ReportDlg : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The only public field, so code outside the class reaches the viewer through it; the bar
        /// manager's commands act on whatever document this viewer shows.
        /// </summary>
        public DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
        /// <summary>
        /// Links bars to the viewer through DocumentViewer and to this form through Form, and
        /// assigns the PreviewBar, StatusBar and MainMenu roles to the three PreviewBar fields.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.DocumentViewerBarManager documentViewerBarManager1;
        /// <summary>
        /// Its links list item1 to item27 and zoomBarEditItem1; where a link passes a second
        /// argument, it is LinkPersistInfo's begin-group flag, taken from the table.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.PreviewBar toolbarPreviewBar;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem3;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem4;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem5;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem6;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem7;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem8;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem9;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem10;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem11;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem12;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem13;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem14;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem15;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem16;
        /// <summary>
        /// Uses printPreviewRepositoryItemComboBox1 as its editor, and its starting EditValue is
        /// the same string as printPreviewStaticItem2's caption.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.ZoomBarEditItem zoomBarEditItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox printPreviewRepositoryItemComboBox1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem17;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem18;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem19;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem20;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem21;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem22;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem23;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem24;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem25;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem26;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem27;
        /// <summary>
        /// Holds the two static items, the progress bar, item28, barButtonItem1 and the zoom track
        /// bar; its BarName and Text share one string.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.PreviewBar statusPreviewBar;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraPrinting.Preview.ProgressBarEditItem progressBarEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem28;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem2;
        /// <summary>
        /// Edits through repositoryItemZoomTrackBar1; its Range is a two-element array read from
        /// the table.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem zoomTrackBarEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        /// <summary>
        /// Links only sub-items 1, 2 and 4; sub-item 3 is reached only by nesting inside sub-item
        /// 2.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.PreviewBar mainMenuPreviewBar;
        /// <summary>
        /// Sub-item 1 reuses toolbar items 11, 9, 10, 25, 26 and 27, sub-item 4 holds items 23 and
        /// 24, and sub-item 3 holds items 29 and 30, which carry a GroupIndex.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem3;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem29;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem30;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewSubItem printPreviewSubItem4;
        /// <summary>
        /// Each of the four dock controls is registered in the manager's DockControls, points back
        /// to it through Manager, and is added to the form after documentViewer1.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        /// <summary>
        /// Check items 10 to 17 reuse the caption strings of check items 1 and 3 to 9 in order;
        /// only items 1 and 10 set BindableChecked and Checked.
        /// </summary>
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem2;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem3;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem4;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem5;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem6;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem7;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem8;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem9;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem10;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem11;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem12;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem13;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem14;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem15;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem16;
        private DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem printPreviewBarCheckItem17;
        /// <summary>
        /// Owns the bar manager, which is constructed with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ReportDlg()
        {
            // Nothing else runs here; whatever document the viewer shows is not set in this class.
            InitializeComponent();
        }

        /// <summary>
        /// Items are added to the manager's Items and repository items to RepositoryItems before
        /// bars, menus and edit items refer to them, and BeginInit/EndInit lets the manager and
        /// editors defer processing until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDlg));
            documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            documentViewerBarManager1 = new DevExpress.XtraPrinting.Preview.DocumentViewerBarManager(components);
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            toolbarPreviewBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
            statusPreviewBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
            mainMenuPreviewBar = new DevExpress.XtraPrinting.Preview.PreviewBar();
            printPreviewStaticItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            progressBarEditItem1 = new DevExpress.XtraPrinting.Preview.ProgressBarEditItem();
            printPreviewBarItem28 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            printPreviewStaticItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            zoomTrackBarEditItem1 = new DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem();
            printPreviewBarItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem5 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem6 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem7 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem8 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem9 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem10 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem11 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem12 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem13 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem14 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem15 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem16 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            zoomBarEditItem1 = new DevExpress.XtraPrinting.Preview.ZoomBarEditItem();
            printPreviewRepositoryItemComboBox1 = new DevExpress.XtraPrinting.Preview.PrintPreviewRepositoryItemComboBox();
            printPreviewBarItem17 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem18 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem19 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem20 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem21 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem22 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem23 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem24 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem25 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem26 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem27 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewSubItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            printPreviewSubItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            printPreviewSubItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            printPreviewSubItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewSubItem();
            printPreviewBarItem29 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            printPreviewBarItem30 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarItem();
            barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            printPreviewBarCheckItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem3 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem4 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem5 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem6 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem7 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem8 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem9 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem10 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem11 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem12 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem13 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem14 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem15 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem16 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            printPreviewBarCheckItem17 = new DevExpress.XtraPrinting.Preview.PrintPreviewBarCheckItem();
            ((System.ComponentModel.ISupportInitialize)documentViewerBarManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemProgressBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemZoomTrackBar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)printPreviewRepositoryItemComboBox1).BeginInit();
            SuspendLayout();
            // documentViewer1
            documentViewer1.Dock = (System.Windows.Forms.DockStyle)ConstantTable.IntValue(3308);
            documentViewer1.IsMetric = ConstantTable.IntValue(3312) != 0;
            documentViewer1.Location = new System.Drawing.Point(ConstantTable.IntValue(3316), ConstantTable.IntValue(3320));
            documentViewer1.Name = StringLiterals.StringValue(44084);
            documentViewer1.Size = new System.Drawing.Size(ConstantTable.IntValue(3324), ConstantTable.IntValue(3328));
            documentViewer1.TabIndex = ConstantTable.IntValue(3332);
            // documentViewerBarManager1
            documentViewerBarManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                toolbarPreviewBar,
                statusPreviewBar,
                mainMenuPreviewBar});
            documentViewerBarManager1.DockControls.Add(barDockControl1);
            documentViewerBarManager1.DockControls.Add(barDockControl2);
            documentViewerBarManager1.DockControls.Add(barDockControl3);
            documentViewerBarManager1.DockControls.Add(barDockControl4);
            documentViewerBarManager1.DocumentViewer = documentViewer1;
            documentViewerBarManager1.Form = this;
            documentViewerBarManager1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringLiterals.StringValue(44115));
            documentViewerBarManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                printPreviewStaticItem1,
                barStaticItem1,
                progressBarEditItem1,
                printPreviewBarItem28,
                barButtonItem1,
                printPreviewStaticItem2,
                zoomTrackBarEditItem1,
                printPreviewBarItem1,
                printPreviewBarItem2,
                printPreviewBarItem3,
                printPreviewBarItem4,
                printPreviewBarItem5,
                printPreviewBarItem6,
                printPreviewBarItem7,
                printPreviewBarItem8,
                printPreviewBarItem9,
                printPreviewBarItem10,
                printPreviewBarItem11,
                printPreviewBarItem12,
                printPreviewBarItem13,
                printPreviewBarItem14,
                printPreviewBarItem15,
                printPreviewBarItem16,
                zoomBarEditItem1,
                printPreviewBarItem17,
                printPreviewBarItem18,
                printPreviewBarItem19,
                printPreviewBarItem20,
                printPreviewBarItem21,
                printPreviewBarItem22,
                printPreviewBarItem23,
                printPreviewBarItem24,
                printPreviewBarItem25,
                printPreviewBarItem26,
                printPreviewBarItem27,
                printPreviewSubItem1,
                printPreviewSubItem2,
                printPreviewSubItem4,
                printPreviewSubItem3,
                printPreviewBarItem29,
                printPreviewBarItem30,
                barToolbarsListItem1,
                printPreviewBarCheckItem1,
                printPreviewBarCheckItem2,
                printPreviewBarCheckItem3,
                printPreviewBarCheckItem4,
                printPreviewBarCheckItem5,
                printPreviewBarCheckItem6,
                printPreviewBarCheckItem7,
                printPreviewBarCheckItem8,
                printPreviewBarCheckItem9,
                printPreviewBarCheckItem10,
                printPreviewBarCheckItem11,
                printPreviewBarCheckItem12,
                printPreviewBarCheckItem13,
                printPreviewBarCheckItem14,
                printPreviewBarCheckItem15,
                printPreviewBarCheckItem16,
                printPreviewBarCheckItem17});
            documentViewerBarManager1.MainMenu = mainMenuPreviewBar;
            documentViewerBarManager1.MaxItemId = ConstantTable.IntValue(3592);
            documentViewerBarManager1.PreviewBar = toolbarPreviewBar;
            documentViewerBarManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemProgressBar1,
                repositoryItemZoomTrackBar1,
                printPreviewRepositoryItemComboBox1});
            documentViewerBarManager1.StatusBar = statusPreviewBar;
            documentViewerBarManager1.TransparentEditors = ConstantTable.IntValue(3612) != 0;
            // barDockControl1
            barDockControl1.CausesValidation = ConstantTable.IntValue(3616) != 0;
            barDockControl1.Dock = (System.Windows.Forms.DockStyle)ConstantTable.IntValue(3620);
            barDockControl1.Location = new System.Drawing.Point(ConstantTable.IntValue(3624), ConstantTable.IntValue(3628));
            barDockControl1.Manager = documentViewerBarManager1;
            barDockControl1.Size = new System.Drawing.Size(ConstantTable.IntValue(3632), ConstantTable.IntValue(3636));
            // barDockControl2
            barDockControl2.CausesValidation = ConstantTable.IntValue(3640) != 0;
            barDockControl2.Dock = (System.Windows.Forms.DockStyle)ConstantTable.IntValue(3644);
            barDockControl2.Location = new System.Drawing.Point(ConstantTable.IntValue(3648), ConstantTable.IntValue(3652));
            barDockControl2.Manager = documentViewerBarManager1;
            barDockControl2.Size = new System.Drawing.Size(ConstantTable.IntValue(3656), ConstantTable.IntValue(3660));
            // barDockControl3
            barDockControl3.CausesValidation = ConstantTable.IntValue(3664) != 0;
            barDockControl3.Dock = (System.Windows.Forms.DockStyle)ConstantTable.IntValue(3668);
            barDockControl3.Location = new System.Drawing.Point(ConstantTable.IntValue(3672), ConstantTable.IntValue(3676));
            barDockControl3.Manager = documentViewerBarManager1;
            barDockControl3.Size = new System.Drawing.Size(ConstantTable.IntValue(3680), ConstantTable.IntValue(3684));
            // barDockControl4
            barDockControl4.CausesValidation = ConstantTable.IntValue(3688) != 0;
            barDockControl4.Dock = (System.Windows.Forms.DockStyle)ConstantTable.IntValue(3692);
            barDockControl4.Location = new System.Drawing.Point(ConstantTable.IntValue(3696), ConstantTable.IntValue(3700));
            barDockControl4.Manager = documentViewerBarManager1;
            barDockControl4.Size = new System.Drawing.Size(ConstantTable.IntValue(3704), ConstantTable.IntValue(3708));
            // toolbarPreviewBar
            toolbarPreviewBar.BarName = StringLiterals.StringValue(44190);
            toolbarPreviewBar.DockCol = ConstantTable.IntValue(3712);
            toolbarPreviewBar.DockRow = ConstantTable.IntValue(3716);
            toolbarPreviewBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)ConstantTable.IntValue(3720);
            toolbarPreviewBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem1),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem2),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem3),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem4),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem5),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem6, ConstantTable.IntValue(3752) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem7, ConstantTable.IntValue(3760) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem8),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem9, ConstantTable.IntValue(3772) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem10),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem11),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem12),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem13),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem14, ConstantTable.IntValue(3796) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem15),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem16, ConstantTable.IntValue(3808) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(zoomBarEditItem1),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem17),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem18, ConstantTable.IntValue(3824) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem19),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem20),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem21),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem22, ConstantTable.IntValue(3844) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem23),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem24),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem25, ConstantTable.IntValue(3860) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem26),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem27, ConstantTable.IntValue(3872) != 0)});
            toolbarPreviewBar.Text = StringLiterals.StringValue(44190);
            // statusPreviewBar
            statusPreviewBar.BarName = StringLiterals.StringValue(44205);
            statusPreviewBar.CanDockStyle = (DevExpress.XtraBars.BarCanDockStyle)ConstantTable.IntValue(3876);
            statusPreviewBar.DockCol = ConstantTable.IntValue(3880);
            statusPreviewBar.DockRow = ConstantTable.IntValue(3884);
            statusPreviewBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)ConstantTable.IntValue(3888);
            statusPreviewBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewStaticItem1),
                new DevExpress.XtraBars.LinkPersistInfo(barStaticItem1, ConstantTable.IntValue(3904) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(progressBarEditItem1),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem28),
                new DevExpress.XtraBars.LinkPersistInfo(barButtonItem1),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewStaticItem2, ConstantTable.IntValue(3924) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(zoomTrackBarEditItem1)});
            statusPreviewBar.OptionsBar.AllowQuickCustomization = ConstantTable.IntValue(3932) != 0;
            statusPreviewBar.OptionsBar.DrawDragBorder = ConstantTable.IntValue(3936) != 0;
            statusPreviewBar.OptionsBar.UseWholeRow = ConstantTable.IntValue(3940) != 0;
            statusPreviewBar.Text = StringLiterals.StringValue(44205);
            statusPreviewBar.Visible = ConstantTable.IntValue(3944) != 0;
            // mainMenuPreviewBar
            mainMenuPreviewBar.BarName = StringLiterals.StringValue(44226);
            mainMenuPreviewBar.DockCol = ConstantTable.IntValue(3948);
            mainMenuPreviewBar.DockRow = ConstantTable.IntValue(3952);
            mainMenuPreviewBar.DockStyle = (DevExpress.XtraBars.BarDockStyle)ConstantTable.IntValue(3956);
            mainMenuPreviewBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewSubItem1),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewSubItem2),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewSubItem4)});
            mainMenuPreviewBar.OptionsBar.MultiLine = ConstantTable.IntValue(3976) != 0;
            mainMenuPreviewBar.OptionsBar.UseWholeRow = ConstantTable.IntValue(3980) != 0;
            mainMenuPreviewBar.Text = StringLiterals.StringValue(44226);
            mainMenuPreviewBar.Visible = ConstantTable.IntValue(3984) != 0;
            // printPreviewStaticItem1
            printPreviewStaticItem1.Border = (DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.IntValue(3988);
            printPreviewStaticItem1.Caption = StringLiterals.StringValue(44245);
            printPreviewStaticItem1.Id = ConstantTable.IntValue(3992);
            printPreviewStaticItem1.LeftIndent = ConstantTable.IntValue(3996);
            printPreviewStaticItem1.Name = StringLiterals.StringValue(44260);
            printPreviewStaticItem1.RightIndent = ConstantTable.IntValue(4000);
            printPreviewStaticItem1.TextAlignment = (System.Drawing.StringAlignment)ConstantTable.IntValue(4004);
            printPreviewStaticItem1.Type = StringLiterals.StringValue(44307);
            // barStaticItem1
            barStaticItem1.Border = (DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.IntValue(4008);
            barStaticItem1.Id = ConstantTable.IntValue(4012);
            barStaticItem1.Name = StringLiterals.StringValue(44330);
            barStaticItem1.TextAlignment = (System.Drawing.StringAlignment)ConstantTable.IntValue(4016);
            barStaticItem1.Visibility = (DevExpress.XtraBars.BarItemVisibility)ConstantTable.IntValue(4020);
            // repositoryItemProgressBar1
            repositoryItemProgressBar1.Name = StringLiterals.StringValue(44359);
            // progressBarEditItem1
            progressBarEditItem1.Edit = repositoryItemProgressBar1;
            progressBarEditItem1.EditHeight = ConstantTable.IntValue(4024);
            progressBarEditItem1.EditWidth = ConstantTable.IntValue(4028);
            progressBarEditItem1.Id = ConstantTable.IntValue(4032);
            progressBarEditItem1.Name = StringLiterals.StringValue(44412);
            progressBarEditItem1.Visibility = (DevExpress.XtraBars.BarItemVisibility)ConstantTable.IntValue(4036);
            // printPreviewBarItem28
            printPreviewBarItem28.Caption = StringLiterals.StringValue(44453);
            printPreviewBarItem28.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4040);
            printPreviewBarItem28.Enabled = ConstantTable.IntValue(4044) != 0;
            printPreviewBarItem28.Hint = StringLiterals.StringValue(44453);
            printPreviewBarItem28.Id = ConstantTable.IntValue(4048);
            printPreviewBarItem28.Name = StringLiterals.StringValue(44462);
            printPreviewBarItem28.Visibility = (DevExpress.XtraBars.BarItemVisibility)ConstantTable.IntValue(4052);
            // barButtonItem1
            barButtonItem1.Alignment = (DevExpress.XtraBars.BarItemLinkAlignment)ConstantTable.IntValue(4056);
            barButtonItem1.Enabled = ConstantTable.IntValue(4060) != 0;
            barButtonItem1.Id = ConstantTable.IntValue(4064);
            barButtonItem1.Name = StringLiterals.StringValue(44503);
            barButtonItem1.Visibility = (DevExpress.XtraBars.BarItemVisibility)ConstantTable.IntValue(4068);
            // printPreviewStaticItem2
            printPreviewStaticItem2.Alignment = (DevExpress.XtraBars.BarItemLinkAlignment)ConstantTable.IntValue(4072);
            printPreviewStaticItem2.Border = (DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.IntValue(4076);
            printPreviewStaticItem2.Caption = StringLiterals.StringValue(44532);
            printPreviewStaticItem2.Id = ConstantTable.IntValue(4080);
            printPreviewStaticItem2.Name = StringLiterals.StringValue(44541);
            printPreviewStaticItem2.TextAlignment = (System.Drawing.StringAlignment)ConstantTable.IntValue(4084);
            printPreviewStaticItem2.Type = StringLiterals.StringValue(44588);
            // repositoryItemZoomTrackBar1
            repositoryItemZoomTrackBar1.Alignment = (DevExpress.Utils.VertAlignment)ConstantTable.IntValue(4088);
            repositoryItemZoomTrackBar1.AllowFocused = ConstantTable.IntValue(4092) != 0;
            repositoryItemZoomTrackBar1.BorderStyle = (DevExpress.XtraEditors.Controls.BorderStyles)ConstantTable.IntValue(4096);
            repositoryItemZoomTrackBar1.Maximum = ConstantTable.IntValue(4100);
            repositoryItemZoomTrackBar1.Name = StringLiterals.StringValue(44609);
            repositoryItemZoomTrackBar1.ScrollThumbStyle = (DevExpress.XtraEditors.Repository.ScrollThumbStyle)ConstantTable.IntValue(4104);
            // zoomTrackBarEditItem1
            zoomTrackBarEditItem1.Alignment = (DevExpress.XtraBars.BarItemLinkAlignment)ConstantTable.IntValue(4108);
            zoomTrackBarEditItem1.Edit = repositoryItemZoomTrackBar1;
            zoomTrackBarEditItem1.EditValue = ConstantTable.IntValue(4112);
            zoomTrackBarEditItem1.EditWidth = ConstantTable.IntValue(4116);
            zoomTrackBarEditItem1.Enabled = ConstantTable.IntValue(4120) != 0;
            zoomTrackBarEditItem1.Id = ConstantTable.IntValue(4124);
            zoomTrackBarEditItem1.Name = StringLiterals.StringValue(44664);
            zoomTrackBarEditItem1.Range = new int[] {
                ConstantTable.IntValue(4136),
                ConstantTable.IntValue(4144)};
            // printPreviewBarItem1
            printPreviewBarItem1.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4148);
            printPreviewBarItem1.Caption = StringLiterals.StringValue(44707);
            printPreviewBarItem1.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4152);
            printPreviewBarItem1.Enabled = ConstantTable.IntValue(4156) != 0;
            printPreviewBarItem1.Hint = StringLiterals.StringValue(44707);
            printPreviewBarItem1.Id = ConstantTable.IntValue(4160);
            printPreviewBarItem1.Name = StringLiterals.StringValue(44732);
            // printPreviewBarItem2
            printPreviewBarItem2.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4164);
            printPreviewBarItem2.Caption = StringLiterals.StringValue(44761);
            printPreviewBarItem2.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4168);
            printPreviewBarItem2.Enabled = ConstantTable.IntValue(4172) != 0;
            printPreviewBarItem2.Hint = StringLiterals.StringValue(44761);
            printPreviewBarItem2.Id = ConstantTable.IntValue(4176);
            printPreviewBarItem2.Name = StringLiterals.StringValue(44782);
            // printPreviewBarItem3
            printPreviewBarItem3.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4180);
            printPreviewBarItem3.Caption = StringLiterals.StringValue(44809);
            printPreviewBarItem3.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4184);
            printPreviewBarItem3.Enabled = ConstantTable.IntValue(4188) != 0;
            printPreviewBarItem3.Hint = StringLiterals.StringValue(44809);
            printPreviewBarItem3.Id = ConstantTable.IntValue(4192);
            printPreviewBarItem3.Name = StringLiterals.StringValue(44830);
            // printPreviewBarItem4
            printPreviewBarItem4.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4196);
            printPreviewBarItem4.Caption = StringLiterals.StringValue(44857);
            printPreviewBarItem4.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4200);
            printPreviewBarItem4.Enabled = ConstantTable.IntValue(4204) != 0;
            printPreviewBarItem4.Hint = StringLiterals.StringValue(44857);
            printPreviewBarItem4.Id = ConstantTable.IntValue(4208);
            printPreviewBarItem4.Name = StringLiterals.StringValue(44870);
            // printPreviewBarItem5
            printPreviewBarItem5.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4212);
            printPreviewBarItem5.Caption = StringLiterals.StringValue(44885);
            printPreviewBarItem5.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4216);
            printPreviewBarItem5.Enabled = ConstantTable.IntValue(4220) != 0;
            printPreviewBarItem5.Hint = StringLiterals.StringValue(44914);
            printPreviewBarItem5.Id = ConstantTable.IntValue(4224);
            printPreviewBarItem5.Name = StringLiterals.StringValue(44963);
            // printPreviewBarItem6
            printPreviewBarItem6.Caption = StringLiterals.StringValue(45014);
            printPreviewBarItem6.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4228);
            printPreviewBarItem6.Enabled = ConstantTable.IntValue(4232) != 0;
            printPreviewBarItem6.Hint = StringLiterals.StringValue(45014);
            printPreviewBarItem6.Id = ConstantTable.IntValue(4236);
            printPreviewBarItem6.Name = StringLiterals.StringValue(45033);
            // printPreviewBarItem7
            printPreviewBarItem7.Caption = StringLiterals.StringValue(1690);
            printPreviewBarItem7.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4240);
            printPreviewBarItem7.Enabled = ConstantTable.IntValue(4244) != 0;
            printPreviewBarItem7.Hint = StringLiterals.StringValue(45058);
            printPreviewBarItem7.Id = ConstantTable.IntValue(4248);
            printPreviewBarItem7.Name = StringLiterals.StringValue(45089);
            // printPreviewBarItem8
            printPreviewBarItem8.Caption = StringLiterals.StringValue(45104);
            printPreviewBarItem8.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4252);
            printPreviewBarItem8.Enabled = ConstantTable.IntValue(4256) != 0;
            printPreviewBarItem8.Hint = StringLiterals.StringValue(45113);
            printPreviewBarItem8.Id = ConstantTable.IntValue(4260);
            printPreviewBarItem8.Name = StringLiterals.StringValue(45148);
            // printPreviewBarItem9
            printPreviewBarItem9.Caption = StringLiterals.StringValue(45163);
            printPreviewBarItem9.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4264);
            printPreviewBarItem9.Enabled = ConstantTable.IntValue(4268) != 0;
            printPreviewBarItem9.Hint = StringLiterals.StringValue(45182);
            printPreviewBarItem9.Id = ConstantTable.IntValue(4272);
            printPreviewBarItem9.Name = StringLiterals.StringValue(45193);
            // printPreviewBarItem10
            printPreviewBarItem10.Caption = StringLiterals.StringValue(45210);
            printPreviewBarItem10.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4276);
            printPreviewBarItem10.Enabled = ConstantTable.IntValue(4280) != 0;
            printPreviewBarItem10.Hint = StringLiterals.StringValue(45223);
            printPreviewBarItem10.Id = ConstantTable.IntValue(4284);
            printPreviewBarItem10.Name = StringLiterals.StringValue(45246);
            // printPreviewBarItem11
            printPreviewBarItem11.Caption = StringLiterals.StringValue(45275);
            printPreviewBarItem11.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4288);
            printPreviewBarItem11.Enabled = ConstantTable.IntValue(4292) != 0;
            printPreviewBarItem11.Hint = StringLiterals.StringValue(45304);
            printPreviewBarItem11.Id = ConstantTable.IntValue(4296);
            printPreviewBarItem11.Name = StringLiterals.StringValue(45325);
            // printPreviewBarItem12
            printPreviewBarItem12.Caption = StringLiterals.StringValue(45350);
            printPreviewBarItem12.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4300);
            printPreviewBarItem12.Enabled = ConstantTable.IntValue(4304) != 0;
            printPreviewBarItem12.Hint = StringLiterals.StringValue(45350);
            printPreviewBarItem12.Id = ConstantTable.IntValue(4308);
            printPreviewBarItem12.Name = StringLiterals.StringValue(45385);
            // printPreviewBarItem13
            printPreviewBarItem13.ActAsDropDown = ConstantTable.IntValue(4312) != 0;
            printPreviewBarItem13.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4316);
            printPreviewBarItem13.Caption = StringLiterals.StringValue(45412);
            printPreviewBarItem13.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4320);
            printPreviewBarItem13.Enabled = ConstantTable.IntValue(4324) != 0;
            printPreviewBarItem13.Hint = StringLiterals.StringValue(45412);
            printPreviewBarItem13.Id = ConstantTable.IntValue(4328);
            printPreviewBarItem13.Name = StringLiterals.StringValue(45423);
            // printPreviewBarItem14
            printPreviewBarItem14.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4332);
            printPreviewBarItem14.Caption = StringLiterals.StringValue(45440);
            printPreviewBarItem14.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4336);
            printPreviewBarItem14.Enabled = ConstantTable.IntValue(4340) != 0;
            printPreviewBarItem14.Hint = StringLiterals.StringValue(45440);
            printPreviewBarItem14.Id = ConstantTable.IntValue(4344);
            printPreviewBarItem14.Name = StringLiterals.StringValue(45459);
            // printPreviewBarItem15
            printPreviewBarItem15.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4348);
            printPreviewBarItem15.Caption = StringLiterals.StringValue(45482);
            printPreviewBarItem15.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4352);
            printPreviewBarItem15.Enabled = ConstantTable.IntValue(4356) != 0;
            printPreviewBarItem15.Hint = StringLiterals.StringValue(45482);
            printPreviewBarItem15.Id = ConstantTable.IntValue(4360);
            printPreviewBarItem15.Name = StringLiterals.StringValue(45501);
            // printPreviewBarItem16
            printPreviewBarItem16.Caption = StringLiterals.StringValue(45526);
            printPreviewBarItem16.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4364);
            printPreviewBarItem16.Enabled = ConstantTable.IntValue(4368) != 0;
            printPreviewBarItem16.Hint = StringLiterals.StringValue(45526);
            printPreviewBarItem16.Id = ConstantTable.IntValue(4372);
            printPreviewBarItem16.Name = StringLiterals.StringValue(45543);
            // zoomBarEditItem1
            zoomBarEditItem1.Caption = StringLiterals.StringValue(45564);
            zoomBarEditItem1.Edit = printPreviewRepositoryItemComboBox1;
            zoomBarEditItem1.EditValue = StringLiterals.StringValue(44532);
            zoomBarEditItem1.EditWidth = ConstantTable.IntValue(4376);
            zoomBarEditItem1.Enabled = ConstantTable.IntValue(4380) != 0;
            zoomBarEditItem1.Hint = StringLiterals.StringValue(45564);
            zoomBarEditItem1.Id = ConstantTable.IntValue(4384);
            zoomBarEditItem1.Name = StringLiterals.StringValue(45573);
            // printPreviewRepositoryItemComboBox1
            printPreviewRepositoryItemComboBox1.AutoComplete = ConstantTable.IntValue(4388) != 0;
            printPreviewRepositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)ConstantTable.IntValue(4400))});
            printPreviewRepositoryItemComboBox1.DropDownRows = ConstantTable.IntValue(4404);
            printPreviewRepositoryItemComboBox1.Name = StringLiterals.StringValue(45588);
            // printPreviewBarItem17
            printPreviewBarItem17.Caption = StringLiterals.StringValue(45659);
            printPreviewBarItem17.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4408);
            printPreviewBarItem17.Enabled = ConstantTable.IntValue(4412) != 0;
            printPreviewBarItem17.Hint = StringLiterals.StringValue(45659);
            printPreviewBarItem17.Id = ConstantTable.IntValue(4416);
            printPreviewBarItem17.Name = StringLiterals.StringValue(45674);
            // printPreviewBarItem18
            printPreviewBarItem18.Caption = StringLiterals.StringValue(45693);
            printPreviewBarItem18.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4420);
            printPreviewBarItem18.Enabled = ConstantTable.IntValue(4424) != 0;
            printPreviewBarItem18.Hint = StringLiterals.StringValue(45693);
            printPreviewBarItem18.Id = ConstantTable.IntValue(4428);
            printPreviewBarItem18.Name = StringLiterals.StringValue(45714);
            // printPreviewBarItem19
            printPreviewBarItem19.Caption = StringLiterals.StringValue(45747);
            printPreviewBarItem19.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4432);
            printPreviewBarItem19.Enabled = ConstantTable.IntValue(4436) != 0;
            printPreviewBarItem19.Hint = StringLiterals.StringValue(45747);
            printPreviewBarItem19.Id = ConstantTable.IntValue(4440);
            printPreviewBarItem19.Name = StringLiterals.StringValue(45774);
            // printPreviewBarItem20
            printPreviewBarItem20.Caption = StringLiterals.StringValue(45805);
            printPreviewBarItem20.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4444);
            printPreviewBarItem20.Enabled = ConstantTable.IntValue(4448) != 0;
            printPreviewBarItem20.Hint = StringLiterals.StringValue(45805);
            printPreviewBarItem20.Id = ConstantTable.IntValue(4452);
            printPreviewBarItem20.Name = StringLiterals.StringValue(45824);
            // printPreviewBarItem21
            printPreviewBarItem21.Caption = StringLiterals.StringValue(45855);
            printPreviewBarItem21.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4456);
            printPreviewBarItem21.Enabled = ConstantTable.IntValue(4460) != 0;
            printPreviewBarItem21.Hint = StringLiterals.StringValue(45855);
            printPreviewBarItem21.Id = ConstantTable.IntValue(4464);
            printPreviewBarItem21.Name = StringLiterals.StringValue(45874);
            // printPreviewBarItem22
            printPreviewBarItem22.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4468);
            printPreviewBarItem22.Caption = StringLiterals.StringValue(45905);
            printPreviewBarItem22.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4472);
            printPreviewBarItem22.Enabled = ConstantTable.IntValue(4476) != 0;
            printPreviewBarItem22.Hint = StringLiterals.StringValue(45905);
            printPreviewBarItem22.Id = ConstantTable.IntValue(4480);
            printPreviewBarItem22.Name = StringLiterals.StringValue(45934);
            // printPreviewBarItem23
            printPreviewBarItem23.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4484);
            printPreviewBarItem23.Caption = StringLiterals.StringValue(45967);
            printPreviewBarItem23.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4488);
            printPreviewBarItem23.Enabled = ConstantTable.IntValue(4492) != 0;
            printPreviewBarItem23.Hint = StringLiterals.StringValue(45986);
            printPreviewBarItem23.Id = ConstantTable.IntValue(4496);
            printPreviewBarItem23.Name = StringLiterals.StringValue(46007);
            // printPreviewBarItem24
            printPreviewBarItem24.Caption = StringLiterals.StringValue(46042);
            printPreviewBarItem24.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4500);
            printPreviewBarItem24.Enabled = ConstantTable.IntValue(4504) != 0;
            printPreviewBarItem24.Hint = StringLiterals.StringValue(46069);
            printPreviewBarItem24.Id = ConstantTable.IntValue(4508);
            printPreviewBarItem24.Name = StringLiterals.StringValue(46088);
            // printPreviewBarItem25
            printPreviewBarItem25.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4512);
            printPreviewBarItem25.Caption = StringLiterals.StringValue(46113);
            printPreviewBarItem25.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4516);
            printPreviewBarItem25.Enabled = ConstantTable.IntValue(4520) != 0;
            printPreviewBarItem25.Hint = StringLiterals.StringValue(46113);
            printPreviewBarItem25.Id = ConstantTable.IntValue(4524);
            printPreviewBarItem25.Name = StringLiterals.StringValue(46150);
            // printPreviewBarItem26
            printPreviewBarItem26.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4528);
            printPreviewBarItem26.Caption = StringLiterals.StringValue(46177);
            printPreviewBarItem26.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4532);
            printPreviewBarItem26.Enabled = ConstantTable.IntValue(4536) != 0;
            printPreviewBarItem26.Hint = StringLiterals.StringValue(46177);
            printPreviewBarItem26.Id = ConstantTable.IntValue(4540);
            printPreviewBarItem26.Name = StringLiterals.StringValue(46214);
            // printPreviewBarItem27
            printPreviewBarItem27.Caption = StringLiterals.StringValue(46237);
            printPreviewBarItem27.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4544);
            printPreviewBarItem27.Enabled = ConstantTable.IntValue(4548) != 0;
            printPreviewBarItem27.Hint = StringLiterals.StringValue(46248);
            printPreviewBarItem27.Id = ConstantTable.IntValue(4552);
            printPreviewBarItem27.Name = StringLiterals.StringValue(46275);
            // printPreviewSubItem1
            printPreviewSubItem1.Caption = StringLiterals.StringValue(46306);
            printPreviewSubItem1.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4556);
            printPreviewSubItem1.Id = ConstantTable.IntValue(4560);
            printPreviewSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem11),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem9),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem10),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem25, ConstantTable.IntValue(4584) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem26),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem27, ConstantTable.IntValue(4596) != 0)});
            printPreviewSubItem1.Name = StringLiterals.StringValue(46317);
            // printPreviewSubItem2
            printPreviewSubItem2.Caption = StringLiterals.StringValue(46330);
            printPreviewSubItem2.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4600);
            printPreviewSubItem2.Id = ConstantTable.IntValue(4604);
            printPreviewSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewSubItem3, ConstantTable.IntValue(4616) != 0),
                new DevExpress.XtraBars.LinkPersistInfo(barToolbarsListItem1, ConstantTable.IntValue(4624) != 0)});
            printPreviewSubItem2.Name = StringLiterals.StringValue(46341);
            // printPreviewSubItem4
            printPreviewSubItem4.Caption = StringLiterals.StringValue(46354);
            printPreviewSubItem4.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4628);
            printPreviewSubItem4.Id = ConstantTable.IntValue(4632);
            printPreviewSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem23),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem24)});
            printPreviewSubItem4.Name = StringLiterals.StringValue(46377);
            // printPreviewSubItem3
            printPreviewSubItem3.Caption = StringLiterals.StringValue(46402);
            printPreviewSubItem3.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4648);
            printPreviewSubItem3.Id = ConstantTable.IntValue(4652);
            printPreviewSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem29),
                new DevExpress.XtraBars.LinkPersistInfo(printPreviewBarItem30)});
            printPreviewSubItem3.Name = StringLiterals.StringValue(46427);
            // printPreviewBarItem29
            printPreviewBarItem29.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4668);
            printPreviewBarItem29.Caption = StringLiterals.StringValue(46452);
            printPreviewBarItem29.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4672);
            printPreviewBarItem29.Enabled = ConstantTable.IntValue(4676) != 0;
            printPreviewBarItem29.GroupIndex = ConstantTable.IntValue(4680);
            printPreviewBarItem29.Id = ConstantTable.IntValue(4684);
            printPreviewBarItem29.Name = StringLiterals.StringValue(46467);
            // printPreviewBarItem30
            printPreviewBarItem30.ButtonStyle = (DevExpress.XtraBars.BarButtonStyle)ConstantTable.IntValue(4688);
            printPreviewBarItem30.Caption = StringLiterals.StringValue(46504);
            printPreviewBarItem30.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4692);
            printPreviewBarItem30.Enabled = ConstantTable.IntValue(4696) != 0;
            printPreviewBarItem30.GroupIndex = ConstantTable.IntValue(4700);
            printPreviewBarItem30.Id = ConstantTable.IntValue(4704);
            printPreviewBarItem30.Name = StringLiterals.StringValue(46527);
            // barToolbarsListItem1
            barToolbarsListItem1.Caption = StringLiterals.StringValue(46572);
            barToolbarsListItem1.Id = ConstantTable.IntValue(4708);
            barToolbarsListItem1.Name = StringLiterals.StringValue(46581);
            // printPreviewBarCheckItem1
            printPreviewBarCheckItem1.BindableChecked = ConstantTable.IntValue(4712) != 0;
            printPreviewBarCheckItem1.Caption = StringLiterals.StringValue(46602);
            printPreviewBarCheckItem1.Checked = ConstantTable.IntValue(4716) != 0;
            printPreviewBarCheckItem1.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4720);
            printPreviewBarCheckItem1.Enabled = ConstantTable.IntValue(4724) != 0;
            printPreviewBarCheckItem1.GroupIndex = ConstantTable.IntValue(4728);
            printPreviewBarCheckItem1.Hint = StringLiterals.StringValue(46602);
            printPreviewBarCheckItem1.Id = ConstantTable.IntValue(4732);
            printPreviewBarCheckItem1.Name = StringLiterals.StringValue(46619);
            // printPreviewBarCheckItem2
            printPreviewBarCheckItem2.Caption = StringLiterals.StringValue(46670);
            printPreviewBarCheckItem2.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4736);
            printPreviewBarCheckItem2.Enabled = ConstantTable.IntValue(4740) != 0;
            printPreviewBarCheckItem2.GroupIndex = ConstantTable.IntValue(4744);
            printPreviewBarCheckItem2.Hint = StringLiterals.StringValue(46670);
            printPreviewBarCheckItem2.Id = ConstantTable.IntValue(4748);
            printPreviewBarCheckItem2.Name = StringLiterals.StringValue(46689);
            // printPreviewBarCheckItem3
            printPreviewBarCheckItem3.Caption = StringLiterals.StringValue(46740);
            printPreviewBarCheckItem3.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4752);
            printPreviewBarCheckItem3.Enabled = ConstantTable.IntValue(4756) != 0;
            printPreviewBarCheckItem3.GroupIndex = ConstantTable.IntValue(4760);
            printPreviewBarCheckItem3.Hint = StringLiterals.StringValue(46740);
            printPreviewBarCheckItem3.Id = ConstantTable.IntValue(4764);
            printPreviewBarCheckItem3.Name = StringLiterals.StringValue(46757);
            // printPreviewBarCheckItem4
            printPreviewBarCheckItem4.Caption = StringLiterals.StringValue(46808);
            printPreviewBarCheckItem4.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4768);
            printPreviewBarCheckItem4.Enabled = ConstantTable.IntValue(4772) != 0;
            printPreviewBarCheckItem4.GroupIndex = ConstantTable.IntValue(4776);
            printPreviewBarCheckItem4.Hint = StringLiterals.StringValue(46808);
            printPreviewBarCheckItem4.Id = ConstantTable.IntValue(4780);
            printPreviewBarCheckItem4.Name = StringLiterals.StringValue(46825);
            // printPreviewBarCheckItem5
            printPreviewBarCheckItem5.Caption = StringLiterals.StringValue(46876);
            printPreviewBarCheckItem5.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4784);
            printPreviewBarCheckItem5.Enabled = ConstantTable.IntValue(4788) != 0;
            printPreviewBarCheckItem5.GroupIndex = ConstantTable.IntValue(4792);
            printPreviewBarCheckItem5.Hint = StringLiterals.StringValue(46876);
            printPreviewBarCheckItem5.Id = ConstantTable.IntValue(4796);
            printPreviewBarCheckItem5.Name = StringLiterals.StringValue(46893);
            // printPreviewBarCheckItem6
            printPreviewBarCheckItem6.Caption = StringLiterals.StringValue(46944);
            printPreviewBarCheckItem6.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4800);
            printPreviewBarCheckItem6.Enabled = ConstantTable.IntValue(4804) != 0;
            printPreviewBarCheckItem6.GroupIndex = ConstantTable.IntValue(4808);
            printPreviewBarCheckItem6.Hint = StringLiterals.StringValue(46944);
            printPreviewBarCheckItem6.Id = ConstantTable.IntValue(4812);
            printPreviewBarCheckItem6.Name = StringLiterals.StringValue(46963);
            // printPreviewBarCheckItem7
            printPreviewBarCheckItem7.Caption = StringLiterals.StringValue(47014);
            printPreviewBarCheckItem7.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4816);
            printPreviewBarCheckItem7.Enabled = ConstantTable.IntValue(4820) != 0;
            printPreviewBarCheckItem7.GroupIndex = ConstantTable.IntValue(4824);
            printPreviewBarCheckItem7.Hint = StringLiterals.StringValue(47014);
            printPreviewBarCheckItem7.Id = ConstantTable.IntValue(4828);
            printPreviewBarCheckItem7.Name = StringLiterals.StringValue(47031);
            // printPreviewBarCheckItem8
            printPreviewBarCheckItem8.Caption = StringLiterals.StringValue(47082);
            printPreviewBarCheckItem8.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4832);
            printPreviewBarCheckItem8.Enabled = ConstantTable.IntValue(4836) != 0;
            printPreviewBarCheckItem8.GroupIndex = ConstantTable.IntValue(4840);
            printPreviewBarCheckItem8.Hint = StringLiterals.StringValue(47082);
            printPreviewBarCheckItem8.Id = ConstantTable.IntValue(4844);
            printPreviewBarCheckItem8.Name = StringLiterals.StringValue(47101);
            // printPreviewBarCheckItem9
            printPreviewBarCheckItem9.Caption = StringLiterals.StringValue(47152);
            printPreviewBarCheckItem9.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4848);
            printPreviewBarCheckItem9.Enabled = ConstantTable.IntValue(4852) != 0;
            printPreviewBarCheckItem9.GroupIndex = ConstantTable.IntValue(4856);
            printPreviewBarCheckItem9.Hint = StringLiterals.StringValue(47152);
            printPreviewBarCheckItem9.Id = ConstantTable.IntValue(4860);
            printPreviewBarCheckItem9.Name = StringLiterals.StringValue(47173);
            // printPreviewBarCheckItem10
            printPreviewBarCheckItem10.BindableChecked = ConstantTable.IntValue(4864) != 0;
            printPreviewBarCheckItem10.Caption = StringLiterals.StringValue(46602);
            printPreviewBarCheckItem10.Checked = ConstantTable.IntValue(4868) != 0;
            printPreviewBarCheckItem10.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4872);
            printPreviewBarCheckItem10.Enabled = ConstantTable.IntValue(4876) != 0;
            printPreviewBarCheckItem10.GroupIndex = ConstantTable.IntValue(4880);
            printPreviewBarCheckItem10.Hint = StringLiterals.StringValue(46602);
            printPreviewBarCheckItem10.Id = ConstantTable.IntValue(4884);
            printPreviewBarCheckItem10.Name = StringLiterals.StringValue(47224);
            // printPreviewBarCheckItem11
            printPreviewBarCheckItem11.Caption = StringLiterals.StringValue(46740);
            printPreviewBarCheckItem11.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4888);
            printPreviewBarCheckItem11.Enabled = ConstantTable.IntValue(4892) != 0;
            printPreviewBarCheckItem11.GroupIndex = ConstantTable.IntValue(4896);
            printPreviewBarCheckItem11.Hint = StringLiterals.StringValue(46740);
            printPreviewBarCheckItem11.Id = ConstantTable.IntValue(4900);
            printPreviewBarCheckItem11.Name = StringLiterals.StringValue(47277);
            // printPreviewBarCheckItem12
            printPreviewBarCheckItem12.Caption = StringLiterals.StringValue(46808);
            printPreviewBarCheckItem12.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4904);
            printPreviewBarCheckItem12.Enabled = ConstantTable.IntValue(4908) != 0;
            printPreviewBarCheckItem12.GroupIndex = ConstantTable.IntValue(4912);
            printPreviewBarCheckItem12.Hint = StringLiterals.StringValue(46808);
            printPreviewBarCheckItem12.Id = ConstantTable.IntValue(4916);
            printPreviewBarCheckItem12.Name = StringLiterals.StringValue(47330);
            // printPreviewBarCheckItem13
            printPreviewBarCheckItem13.Caption = StringLiterals.StringValue(46876);
            printPreviewBarCheckItem13.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4920);
            printPreviewBarCheckItem13.Enabled = ConstantTable.IntValue(4924) != 0;
            printPreviewBarCheckItem13.GroupIndex = ConstantTable.IntValue(4928);
            printPreviewBarCheckItem13.Hint = StringLiterals.StringValue(46876);
            printPreviewBarCheckItem13.Id = ConstantTable.IntValue(4932);
            printPreviewBarCheckItem13.Name = StringLiterals.StringValue(47383);
            // printPreviewBarCheckItem14
            printPreviewBarCheckItem14.Caption = StringLiterals.StringValue(46944);
            printPreviewBarCheckItem14.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4936);
            printPreviewBarCheckItem14.Enabled = ConstantTable.IntValue(4940) != 0;
            printPreviewBarCheckItem14.GroupIndex = ConstantTable.IntValue(4944);
            printPreviewBarCheckItem14.Hint = StringLiterals.StringValue(46944);
            printPreviewBarCheckItem14.Id = ConstantTable.IntValue(4948);
            printPreviewBarCheckItem14.Name = StringLiterals.StringValue(47436);
            // printPreviewBarCheckItem15
            printPreviewBarCheckItem15.Caption = StringLiterals.StringValue(47014);
            printPreviewBarCheckItem15.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4952);
            printPreviewBarCheckItem15.Enabled = ConstantTable.IntValue(4956) != 0;
            printPreviewBarCheckItem15.GroupIndex = ConstantTable.IntValue(4960);
            printPreviewBarCheckItem15.Hint = StringLiterals.StringValue(47014);
            printPreviewBarCheckItem15.Id = ConstantTable.IntValue(4964);
            printPreviewBarCheckItem15.Name = StringLiterals.StringValue(47489);
            // printPreviewBarCheckItem16
            printPreviewBarCheckItem16.Caption = StringLiterals.StringValue(47082);
            printPreviewBarCheckItem16.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4968);
            printPreviewBarCheckItem16.Enabled = ConstantTable.IntValue(4972) != 0;
            printPreviewBarCheckItem16.GroupIndex = ConstantTable.IntValue(4976);
            printPreviewBarCheckItem16.Hint = StringLiterals.StringValue(47082);
            printPreviewBarCheckItem16.Id = ConstantTable.IntValue(4980);
            printPreviewBarCheckItem16.Name = StringLiterals.StringValue(47542);
            // printPreviewBarCheckItem17
            printPreviewBarCheckItem17.Caption = StringLiterals.StringValue(47152);
            printPreviewBarCheckItem17.Command = (DevExpress.XtraPrinting.PrintingSystemCommand)ConstantTable.IntValue(4984);
            printPreviewBarCheckItem17.Enabled = ConstantTable.IntValue(4988) != 0;
            printPreviewBarCheckItem17.GroupIndex = ConstantTable.IntValue(4992);
            printPreviewBarCheckItem17.Hint = StringLiterals.StringValue(47152);
            printPreviewBarCheckItem17.Id = ConstantTable.IntValue(4996);
            printPreviewBarCheckItem17.Name = StringLiterals.StringValue(47595);
            // ReportDlg
            AutoScaleDimensions = new System.Drawing.SizeF(ConstantTable.FloatValue(5000), ConstantTable.FloatValue(5004));
            AutoScaleMode = (System.Windows.Forms.AutoScaleMode)ConstantTable.IntValue(5008);
            ClientSize = new System.Drawing.Size(ConstantTable.IntValue(5012), ConstantTable.IntValue(5016));
            Controls.Add(documentViewer1);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Name = StringLiterals.StringValue(47648);
            StartPosition = (System.Windows.Forms.FormStartPosition)ConstantTable.IntValue(5020);
            Text = StringLiterals.StringValue(47667);
            WindowState = (System.Windows.Forms.FormWindowState)ConstantTable.IntValue(5024);
            ((System.ComponentModel.ISupportInitialize)documentViewerBarManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemProgressBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemZoomTrackBar1).EndInit();
            ((System.ComponentModel.ISupportInitialize)printPreviewRepositoryItemComboBox1).EndInit();
            ResumeLayout(ConstantTable.IntValue(5028) != 0);
            PerformLayout();
        }
    }
}
