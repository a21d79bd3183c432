#region Usings

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using App.Security;

using Atalasoft.Imaging.WinControls;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Color = System.Drawing.Color;
using Point = System.Drawing.Point;

#endregion Usings

namespace zalvaNex.ImageEditor
{
    /// <summary>
    /// Image editor main form
    /// </summary>
    public partial class EditorForm
        : Form
    {
        #region Private Methods

        // ReSharper disable once FunctionComplexityOverflow
        // ReSharper disable once MethodTooLong
        /// <summary>
        /// Initializes the UI controls of the form.
        /// </summary>
        /// <page>EditorForm.InitializeComponent</page>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditorForm));
            BarDockInfo propertiesDockInfo = new BarDockInfo();
            BarDockInfo thumbnailDockInfo = new BarDockInfo();
            this.openButton = new BarButtonItem();
            this.saveButton = new BarButtonItem();
            this.barManager = new BarManager(this.components);
            this.mainBar = new Bar();
            this.lastPageButton = new BarButtonItem();
            this.helpButton = new BarButtonItem();
            this.actualSizeButton = new BarButtonItem();
            this.toolsBar = new Bar();
            this.cropMenuItem = new BarButtonItem();
            this.gotoPageButton = new BarButtonItem();
            this.cropToClipboardMenuItem = new BarButtonItem();
            this.closeButton = new BarButtonItem();
            this.aboutButton = new BarButtonItem();
            this.panButton = new BarButtonItem();
            this.exitButton = new BarButtonItem();
            this.modeEditItem = new BarEditItem();
            this.filterCombo = new RepositoryItemComboBox();
            this.firstActionItem = new BarStaticItem();
            this.rotationEditItem = new BarEditItem();
            this.titleEdit = new RepositoryItemTextEdit();
            this.dimensionsItem = new BarStaticItem();
            this.pageSizeEditItem = new BarEditItem();
            this.authorEdit = new RepositoryItemTextEdit();
            this.menuBar = new Bar();
            this.imageMenu = new BarSubItem();
            this.undoButton = new BarButtonItem();
            this.cutButton = new BarButtonItem();
            this.openMenuItem = new BarButtonItem();
            this.copyButton = new BarButtonItem();
            this.toolsMenu = new BarSubItem();
            this.pasteButton = new BarButtonItem();
            this.deleteButton = new BarButtonItem();
            this.saveAsMenuItem = new BarButtonItem();
            this.cropButton = new BarButtonItem();
            this.closeMenuItem = new BarButtonItem();
            this.viewMenu2 = new BarSubItem();
            this.flipButton = new BarButtonItem();
            this.rotateRightButton = new BarButtonItem();
            this.previousPageButton = new BarButtonItem();
            this.transformMenu = new BarSubItem();
            this.mirrorButton = new BarButtonItem();
            this.invertButton = new BarButtonItem();
            this.sharpenButton = new BarButtonItem();
            this.blurButton = new BarButtonItem();
            this.zoomInButton = new BarButtonItem();
            this.zoomOutButton = new BarButtonItem();
            this.editMenu2 = new BarSubItem();
            this.fitWidthButton = new BarButtonItem();
            this.fitHeightButton = new BarButtonItem();
            this.dockingController = new BarAndDockingController(this.components);
            this.topDock = new BarDockControl();
            this.bottomDock = new BarDockControl();
            this.leftDock = new BarDockControl();
            this.rightDock = new BarDockControl();
            this.iconList = new ImageList(this.components);
            this.formatEditItem = new BarEditItem();
            this.formatCombo = new RepositoryItemComboBox();
            this.zoomEditItem = new BarEditItem();
            this.autoFitCheck = new RepositoryItemCheckEdit();
            this.sizeStatusItem = new BarStaticItem();
            this.positionStatusItem = new BarStaticItem();
            this.rotateButton = new BarButtonItem();
            this.printButton = new BarButtonItem();
            this.resolutionEditItem = new BarEditItem();
            this.brightnessSpin = new RepositoryItemSpinEdit();
            this.fileMenu = new BarSubItem();
            this.editMenu = new BarSubItem();
            this.saveAsButton = new BarButtonItem();
            this.widthEdit = new RepositoryItemTextEdit();
            this.heightEdit = new RepositoryItemTextEdit();
            this.antialiasCheck = new RepositoryItemCheckEdit();
            this.dpiEdit = new RepositoryItemTextEdit();
            this.qualityEdit = new RepositoryItemTextEdit();
            this.colorModeCombo = new RepositoryItemComboBox();
            this.grayscaleCheck = new RepositoryItemCheckEdit();
            this.thresholdSpin = new RepositoryItemSpinEdit();
            this.commentEdit = new RepositoryItemTextEdit();
            this.contrastSpin = new RepositoryItemSpinEdit();
            this.statusBar = new StatusBar();
            this.statusPanel2 = new StatusBarPanel();
            this.statusPanel = new StatusBarPanel();
            this.statusPanelThree = new StatusBarPanel();
            this.operationProgress = new ProgressBar();
            this.rectangleSelection = new RectangleSelection();
            this.Viewer = new WorkspaceViewer();
            this.rectangleRubberband = new RectangleRubberband();
            this.viewMenu = new BarSubItem();
            this.secondaryViewer = new WorkspaceViewer();
            this.propertiesDock = new BarDockWindow();
            this.zoomCombo = new ComboBoxEdit();
            this.statusLabel = new Label();
            this.applyButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.thumbnailDock = new BarDockWindow();
            this.previewButton = new SimpleButton();
            this.okButton = new SimpleButton();
            this.pageLabel = new Label();
            this.angleSpinEdit = new SpinEdit();

            // ReSharper disable once SuspiciousTypeConversion.Global
            ((ISupportInitialize)(this.barManager)).BeginInit();
            ((ISupportInitialize)(this.filterCombo)).BeginInit();
            ((ISupportInitialize)(this.titleEdit)).BeginInit();
            ((ISupportInitialize)(this.authorEdit)).BeginInit();
            // ReSharper disable once SuspiciousTypeConversion.Global
            ((ISupportInitialize)(this.dockingController)).BeginInit();
            ((ISupportInitialize)(this.formatCombo)).BeginInit();
            ((ISupportInitialize)(this.autoFitCheck)).BeginInit();
            ((ISupportInitialize)(this.brightnessSpin)).BeginInit();
            ((ISupportInitialize)(this.widthEdit)).BeginInit();
            ((ISupportInitialize)(this.heightEdit)).BeginInit();
            ((ISupportInitialize)(this.antialiasCheck)).BeginInit();
            ((ISupportInitialize)(this.dpiEdit)).BeginInit();
            ((ISupportInitialize)(this.qualityEdit)).BeginInit();
            ((ISupportInitialize)(this.colorModeCombo)).BeginInit();
            ((ISupportInitialize)(this.grayscaleCheck)).BeginInit();
            ((ISupportInitialize)(this.thresholdSpin)).BeginInit();
            ((ISupportInitialize)(this.commentEdit)).BeginInit();
            ((ISupportInitialize)(this.contrastSpin)).BeginInit();
            ((ISupportInitialize)(this.statusPanel2)).BeginInit();
            ((ISupportInitialize)(this.statusPanel)).BeginInit();
            ((ISupportInitialize)(this.statusPanelThree)).BeginInit();
            ((ISupportInitialize)(this.propertiesDock)).BeginInit();
            this.propertiesDock.SuspendLayout();
            ((ISupportInitialize)(this.zoomCombo.Properties)).BeginInit();
            ((ISupportInitialize)(this.thumbnailDock)).BeginInit();
            this.thumbnailDock.SuspendLayout();
            ((ISupportInitialize)(this.angleSpinEdit.Properties)).BeginInit();

            this.SuspendLayout();

            // openButton
            this.openButton.Caption = "Open";
            this.openButton.Id = 55;
            this.openButton.Name = "openButton";

            // saveButton
            this.saveButton.Caption = "Save";
            this.saveButton.Id = 59;
            this.saveButton.Name = "saveButton";

            // barManager
            this.barManager.Bars.AddRange(new Bar[] { this.mainBar, this.toolsBar, this.menuBar });
            this.barManager.Controller = this.dockingController;
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.Form = this;

            this.barManager.Images = this.iconList;
            this.barManager.Items.AddRange(
                new BarItem[]
                {
                    this.lastPageButton, this.actualSizeButton, this.gotoPageButton, this.panButton,
                    this.exitButton, this.formatEditItem, this.zoomEditItem, this.sizeStatusItem,
                    this.positionStatusItem, this.rotateButton, this.printButton, this.resolutionEditItem,
                    this.cropMenuItem, this.cropToClipboardMenuItem, this.fileMenu, this.editMenu,
                    this.imageMenu, this.undoButton, this.openMenuItem, this.cutButton, this.copyButton,
                    this.toolsMenu, this.pasteButton, this.deleteButton, this.saveAsMenuItem,
                    this.cropButton, this.closeMenuItem, this.viewMenu2, this.rotateRightButton,
                    this.previousPageButton, this.flipButton, this.transformMenu, this.mirrorButton,
                    this.invertButton, this.sharpenButton, this.blurButton, this.zoomInButton,
                    this.zoomOutButton, this.editMenu2, this.fitWidthButton, this.fitHeightButton,
                    this.helpButton, this.saveAsButton, this.modeEditItem, this.firstActionItem,
                    this.rotationEditItem, this.dimensionsItem, this.pageSizeEditItem, this.aboutButton,
                    this.closeButton,
                });

            this.barManager.MainMenu = this.menuBar;
            this.barManager.MaxItemId = 184;

            this.barManager.RepositoryItems.AddRange(
                new RepositoryItem[]
                {
                    this.widthEdit, this.heightEdit, this.antialiasCheck, this.dpiEdit, this.qualityEdit,
                    this.formatCombo, this.colorModeCombo, this.autoFitCheck, this.grayscaleCheck,
                    this.thresholdSpin, this.commentEdit, this.brightnessSpin, this.contrastSpin,
                    this.filterCombo, this.titleEdit, this.authorEdit,
                });

            // mainBar
            this.mainBar.BarName = "Editor";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 1;
            this.mainBar.DockStyle = BarDockStyle.Top;

            this.mainBar.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                {
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.lastPageButton, BarItemPaintStyle.CaptionGlyph),
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.helpButton, BarItemPaintStyle.CaptionGlyph),
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.actualSizeButton, BarItemPaintStyle.CaptionGlyph),
                });

            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.Text = "StandardToolbar";

            // lastPageButton
            this.lastPageButton.Caption = "Open";
            this.lastPageButton.Hint = "Open";
            this.lastPageButton.Id = 79;
            this.lastPageButton.ImageIndex = 4;
            this.lastPageButton.ImageIndexDisabled = 5;
            this.lastPageButton.Name = "lastPageButton";
            this.lastPageButton.ItemClick += this.OnOpenClick;

            // helpButton
            this.helpButton.Caption = StringLiteralDecoder.Decode(298);
            this.helpButton.Enabled = false;
            this.helpButton.Hint = StringLiteralDecoder.Decode(298);
            this.helpButton.Id = 82;
            this.helpButton.ImageIndex = 6;
            this.helpButton.Name = StringLiteralDecoder.Decode(311);
            this.helpButton.ItemClick += this.OnDialogOkClick;

            // actualSizeButton
            this.actualSizeButton.Caption = StringLiteralDecoder.Decode(334);
            this.actualSizeButton.Enabled = false;
            this.actualSizeButton.Hint = StringLiteralDecoder.Decode(334);
            this.actualSizeButton.Id = 85;
            this.actualSizeButton.ImageIndex = 7;
            this.actualSizeButton.Name = StringLiteralDecoder.Decode(343);
            this.actualSizeButton.ItemClick += this.OnSaveAsClick;

            // toolsBar
            this.toolsBar.BarName = "EditingToolbar";
            this.toolsBar.DockCol = 1;
            this.toolsBar.DockRow = 1;
            this.toolsBar.DockStyle = BarDockStyle.Top;

            this.toolsBar.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                {
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.cropMenuItem, BarItemPaintStyle.CaptionGlyph),
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.gotoPageButton, BarItemPaintStyle.CaptionGlyph),
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.cropToClipboardMenuItem, BarItemPaintStyle.CaptionGlyph),
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.closeButton, BarItemPaintStyle.CaptionGlyph),
                    new LinkPersistInfo(this.aboutButton),
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.panButton, BarItemPaintStyle.CaptionGlyph),
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.exitButton, BarItemPaintStyle.CaptionGlyph),
                    new LinkPersistInfo(BarLinkUserDefines.Width, this.modeEditItem, "", false, true, true, 80),
                    new LinkPersistInfo(this.firstActionItem),
                    new LinkPersistInfo(BarLinkUserDefines.Width, this.rotationEditItem, "", false, true, true, 40),
                    new LinkPersistInfo(this.dimensionsItem),
                    new LinkPersistInfo(BarLinkUserDefines.Width, this.pageSizeEditItem, "", false, true, true, 40),
                });

            this.toolsBar.Offset = 67;
            this.toolsBar.OptionsBar.AllowQuickCustomization = false;
            this.toolsBar.Text = "Editing Toolbar";

            // cropMenuItem
            this.cropMenuItem.Caption = StringLiteralDecoder.Decode(380);
            this.cropMenuItem.Enabled = false;
            this.cropMenuItem.Hint = StringLiteralDecoder.Decode(389);
            this.cropMenuItem.Id = 90;
            this.cropMenuItem.ImageIndex = 8;
            this.cropMenuItem.Name = StringLiteralDecoder.Decode(404);
            this.cropMenuItem.ItemClick += this.OnResizeClick;

            // gotoPageButton
            this.gotoPageButton.ButtonStyle = BarButtonStyle.Check;
            this.gotoPageButton.Caption = StringLiteralDecoder.Decode(431);
            this.gotoPageButton.Down = false;
            this.gotoPageButton.Enabled = false;
            this.gotoPageButton.Hint = StringLiteralDecoder.Decode(431);
            this.gotoPageButton.Id = 102;
            this.gotoPageButton.ImageIndex = 9;
            this.gotoPageButton.Name = StringLiteralDecoder.Decode(440);
            this.gotoPageButton.ItemClick += this.OnPrintClick;
            this.gotoPageButton.DownChanged += this.OnSelectToolClick;

            // cropToClipboardMenuItem
            this.cropToClipboardMenuItem.Caption = StringLiteralDecoder.Decode(463);
            this.cropToClipboardMenuItem.Enabled = false;
            this.cropToClipboardMenuItem.Hint = StringLiteralDecoder.Decode(470);
            this.cropToClipboardMenuItem.Id = 93;
            this.cropToClipboardMenuItem.ImageIndex = 10;
            this.cropToClipboardMenuItem.Name = StringLiteralDecoder.Decode(489);
            this.cropToClipboardMenuItem.ItemClick += this.OnCropClick;

            // closeButton
            this.closeButton.Caption = StringLiteralDecoder.Decode(502);
            this.closeButton.Enabled = false;
            this.closeButton.Id = 103;
            this.closeButton.ImageIndex = 11;
            this.closeButton.Name = StringLiteralDecoder.Decode(507);
            this.closeButton.ItemClick += this.OnRotateFixedClick;

            // aboutButton
            this.aboutButton.Caption = "Watermark";
            this.aboutButton.Id = 104;
            this.aboutButton.ImageIndex = 12;
            this.aboutButton.Name = StringLiteralDecoder.Decode(537);
            this.aboutButton.Visibility = BarItemVisibility.Always;

            // panButton
            this.panButton.ButtonStyle = BarButtonStyle.Check;
            this.panButton.Caption = StringLiteralDecoder.Decode(558);
            this.panButton.Enabled = false;
            this.panButton.Hint = StringLiteralDecoder.Decode(558);
            this.panButton.Id = 113;
            this.panButton.ImageIndex = 13;
            this.panButton.Name = StringLiteralDecoder.Decode(563);
            this.panButton.Visibility = BarItemVisibility.Always;
            this.panButton.ItemClick += this.OnPrintPreviewClick;
            this.panButton.DownChanged += this.OnPanToolClick2;

            // exitButton
            this.exitButton.ButtonStyle = BarButtonStyle.Check;
            this.exitButton.Caption = StringLiteralDecoder.Decode(574);
            this.exitButton.Enabled = false;
            this.exitButton.Hint = StringLiteralDecoder.Decode(574);
            this.exitButton.Id = 116;
            this.exitButton.ImageIndex = 14;
            this.exitButton.Name = StringLiteralDecoder.Decode(585);
            this.exitButton.Visibility = BarItemVisibility.Always;
            this.exitButton.ItemClick += this.OnAboutClick;
            this.exitButton.DownChanged += this.OnZoomToolClick;

            // modeEditItem
            this.modeEditItem.Edit = this.filterCombo;
            this.modeEditItem.EditValue = "";
            this.modeEditItem.Enabled = false;
            this.modeEditItem.Id = 119;
            this.modeEditItem.Name = "modeEditItem";
            this.modeEditItem.Visibility = BarItemVisibility.Always;
            this.modeEditItem.ItemPress += this.OnPanToolIdle;
            this.modeEditItem.EditValueChanged += this.UpdateToolButtonStates;

            // filterCombo
            this.filterCombo.AutoHeight = false;
            this.filterCombo.Buttons.AddRange(
                new[] { new EditorButton(ButtonPredefines.Combo), });

            this.filterCombo.Items.AddRange(
                new object[] { "Pan", "Zoom" });

            this.filterCombo.Name = "filterCombo";
            this.filterCombo.KeyPress += this.SuppressAllKeys;
            this.filterCombo.SelectedIndexChanged += this.OnZoomToolIdle;

            // firstActionItem
            this.firstActionItem.Border = BorderStyles.Default;
            this.firstActionItem.Caption = "Page";
            this.firstActionItem.Enabled = false;
            this.firstActionItem.Id = 155;
            this.firstActionItem.Name = "firstActionItem";
            this.firstActionItem.TextAlignment = StringAlignment.Near;
            this.firstActionItem.Visibility = BarItemVisibility.Always;

            // rotationEditItem
            this.rotationEditItem.Edit = this.titleEdit;
            this.rotationEditItem.EditValue = 1000;
            this.rotationEditItem.Enabled = false;
            this.rotationEditItem.Id = 175;
            this.rotationEditItem.Name = "rotationEditItem";
            this.rotationEditItem.Visibility = BarItemVisibility.Never;

            // titleEdit
            this.titleEdit.AutoHeight = false;
            this.titleEdit.MaxLength = 4;
            this.titleEdit.Name = "titleEdit";
            this.titleEdit.KeyPress += this.SuppressDigitKeys;

            // dimensionsItem
            this.dimensionsItem.Border = BorderStyles.Default;
            this.dimensionsItem.Caption = "/ 1";
            this.dimensionsItem.Enabled = false;
            this.dimensionsItem.Id = 156;
            this.dimensionsItem.Name = "dimensionsItem";
            this.dimensionsItem.TextAlignment = StringAlignment.Near;
            this.dimensionsItem.Visibility = BarItemVisibility.Always;

            // pageSizeEditItem
            this.pageSizeEditItem.Edit = this.authorEdit;
            this.pageSizeEditItem.EditValue = 1000;
            this.pageSizeEditItem.Enabled = false;
            this.pageSizeEditItem.Id = 170;
            this.pageSizeEditItem.Name = "pageSizeEditItem";
            this.pageSizeEditItem.Visibility = BarItemVisibility.Never;

            // authorEdit
            this.authorEdit.AutoHeight = false;
            this.authorEdit.MaxLength = 4;
            this.authorEdit.Name = "authorEdit";
            this.authorEdit.KeyPress += this.SuppressNonDigitKeys;

            // menuBar
            this.menuBar.BarName = "MainMenu";
            this.menuBar.DockCol = 0;
            this.menuBar.DockRow = 0;
            this.menuBar.DockStyle = BarDockStyle.Top;

            this.menuBar.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                {
                    new LinkPersistInfo(this.imageMenu), new LinkPersistInfo(this.toolsMenu),
                    new LinkPersistInfo(this.viewMenu2), new LinkPersistInfo(this.editMenu2),
                });

            this.menuBar.OptionsBar.AllowQuickCustomization = false;
            this.menuBar.OptionsBar.MultiLine = true;
            this.menuBar.OptionsBar.UseWholeRow = true;
            this.menuBar.Text = "MainMenu";

            // imageMenu
            this.imageMenu.Caption = "File";
            this.imageMenu.Id = 164;

            this.imageMenu.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                {
                    new LinkPersistInfo(this.undoButton), new LinkPersistInfo(this.cutButton),
                    new LinkPersistInfo(this.openMenuItem), new LinkPersistInfo(this.copyButton, true),
                });

            this.imageMenu.Name = "imageMenu";

            // undoButton
            this.undoButton.Caption = StringLiteralDecoder.Decode(1007);
            this.undoButton.Id = 120;
            this.undoButton.ImageIndex = 0;
            this.undoButton.ImageIndexDisabled = 1;
            this.undoButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.O);
            this.undoButton.Name = StringLiteralDecoder.Decode(1020);
            this.undoButton.ItemClick += this.OnOpenAltClick;

            // cutButton
            this.cutButton.Caption = StringLiteralDecoder.Decode(1037);
            this.cutButton.Enabled = false;
            this.cutButton.Id = 121;
            this.cutButton.ImageIndex = 2;
            this.cutButton.ImageIndexDisabled = 3;
            this.cutButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.W);
            this.cutButton.Name = StringLiteralDecoder.Decode(1058);
            this.cutButton.ItemClick += this.OnDialogCancelClick;

            // openMenuItem
            this.openMenuItem.Caption = StringLiteralDecoder.Decode(1085);
            this.openMenuItem.Enabled = false;
            this.openMenuItem.Id = 122;
            this.openMenuItem.ImageIndex = 15;
            this.openMenuItem.ImageIndexDisabled = 16;
            this.openMenuItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.S);
            this.openMenuItem.Name = StringLiteralDecoder.Decode(1098);
            this.openMenuItem.ItemClick += this.OnSaveAsAltClick;

            // copyButton
            this.copyButton.Caption = "Exit";
            this.copyButton.Id = 62;
            this.copyButton.Name = "copyButton";
            this.copyButton.ItemClick += this.OnExitClick;

            // toolsMenu
            this.toolsMenu.Caption = StringLiteralDecoder.Decode(1147);
            this.toolsMenu.Id = 165;

            this.toolsMenu.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                {
                    new LinkPersistInfo(this.pasteButton), new LinkPersistInfo(this.deleteButton),
                    new LinkPersistInfo(this.saveAsMenuItem, true), new LinkPersistInfo(this.cropButton),
                    new LinkPersistInfo(this.closeMenuItem),
                });

            this.toolsMenu.Name = StringLiteralDecoder.Decode(1160);

            // pasteButton
            this.pasteButton.Caption = StringLiteralDecoder.Decode(1183);
            this.pasteButton.Enabled = false;
            this.pasteButton.Id = 123;
            this.pasteButton.ImageIndex = 17;
            this.pasteButton.ImageIndexDisabled = 18;
            this.pasteButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.Z);
            this.pasteButton.Name = StringLiteralDecoder.Decode(1200);
            this.pasteButton.ItemClick += this.OnUndoAltClick;

            // deleteButton
            this.deleteButton.Caption = StringLiteralDecoder.Decode(1217);
            this.deleteButton.Enabled = false;
            this.deleteButton.Id = 124;
            this.deleteButton.ImageIndex = 19;
            this.deleteButton.ImageIndexDisabled = 20;
            this.deleteButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.Y);
            this.deleteButton.Name = StringLiteralDecoder.Decode(1234);
            this.deleteButton.ItemClick += this.OnRedoAltClick;

            // saveAsMenuItem
            this.saveAsMenuItem.Caption = StringLiteralDecoder.Decode(1251);
            this.saveAsMenuItem.Enabled = false;
            this.saveAsMenuItem.Id = 125;
            this.saveAsMenuItem.ImageIndex = 10;
            this.saveAsMenuItem.ImageIndexDisabled = 21;
            this.saveAsMenuItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.Shift | Keys.C);
            this.saveAsMenuItem.Name = StringLiteralDecoder.Decode(1268);
            this.saveAsMenuItem.ItemClick += this.OnCopyCroppedAltClick;

            // cropButton
            this.cropButton.Caption = StringLiteralDecoder.Decode(1283);
            this.cropButton.Enabled = false;
            this.cropButton.Id = 126;
            this.cropButton.ImageIndex = 10;
            this.cropButton.ImageIndexDisabled = 21;
            this.cropButton.ItemShortcut = new BarShortcut(Keys.Control | Keys.C);
            this.cropButton.Name = StringLiteralDecoder.Decode(1300);
            this.cropButton.ItemClick += this.OnCopyAllAltClick;

            // closeMenuItem
            this.closeMenuItem.Caption = StringLiteralDecoder.Decode(1317);
            this.closeMenuItem.Enabled = false;
            this.closeMenuItem.Id = 127;
            this.closeMenuItem.ImageIndex = 11;
            this.closeMenuItem.ImageIndexDisabled = 21;
            this.closeMenuItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.V);
            this.closeMenuItem.Name = StringLiteralDecoder.Decode(1334);
            this.closeMenuItem.ItemClick += this.OnPasteAltClick;

            // viewMenu2
            this.viewMenu2.Caption = StringLiteralDecoder.Decode(1353);
            this.viewMenu2.Enabled = false;
            this.viewMenu2.Id = 166;

            this.viewMenu2.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                {
                    new LinkPersistInfo(this.flipButton), new LinkPersistInfo(this.rotateRightButton),
                    new LinkPersistInfo(this.previousPageButton), new LinkPersistInfo(this.transformMenu),
                    new LinkPersistInfo(this.aboutButton),
                });

            this.viewMenu2.Name = StringLiteralDecoder.Decode(1366);

            // flipButton
            this.flipButton.Caption = StringLiteralDecoder.Decode(1383);
            this.flipButton.Id = 128;
            this.flipButton.ImageIndex = 12;
            this.flipButton.ImageIndexDisabled = 21;
            this.flipButton.Name = StringLiteralDecoder.Decode(1396);
            this.flipButton.ItemClick += this.OnSelectToolClick2;

            // rotateRightButton
            this.rotateRightButton.Caption = StringLiteralDecoder.Decode(1415);
            this.rotateRightButton.Id = 129;
            this.rotateRightButton.ImageIndex = 13;
            this.rotateRightButton.ImageIndexDisabled = 21;
            this.rotateRightButton.Name = StringLiteralDecoder.Decode(1432);
            this.rotateRightButton.ItemClick += this.OnRectangleToolClick;

            // previousPageButton
            this.previousPageButton.Caption = StringLiteralDecoder.Decode(1459);
            this.previousPageButton.Id = 130;
            this.previousPageButton.ImageIndex = 9;
            this.previousPageButton.ImageIndexDisabled = 21;
            this.previousPageButton.Name = StringLiteralDecoder.Decode(1472);
            this.previousPageButton.ItemClick += this.OnPanToolClick;

            // transformMenu
            this.transformMenu.Caption = StringLiteralDecoder.Decode(1487);
            this.transformMenu.Id = 167;
            this.transformMenu.ImageIndex = 4;
            this.transformMenu.ImageIndexDisabled = 5;

            this.transformMenu.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                {
                    new LinkPersistInfo(this.mirrorButton), new LinkPersistInfo(this.invertButton),
                    new LinkPersistInfo(this.sharpenButton), new LinkPersistInfo(this.blurButton),
                    new LinkPersistInfo(this.zoomInButton), new LinkPersistInfo(this.zoomOutButton),
                });

            this.transformMenu.Name = StringLiteralDecoder.Decode(1506);

            // mirrorButton
            this.mirrorButton.Caption = StringLiteralDecoder.Decode(1523);
            this.mirrorButton.Id = 131;
            this.mirrorButton.Name = StringLiteralDecoder.Decode(1530);
            this.mirrorButton.ItemClick += this.OnZoomPresetOneClick;

            // invertButton
            this.invertButton.Caption = StringLiteralDecoder.Decode(1551);
            this.invertButton.Id = 132;
            this.invertButton.Name = StringLiteralDecoder.Decode(1558);
            this.invertButton.ItemClick += this.OnZoomPresetTwoClick;

            // sharpenButton
            this.sharpenButton.Caption = StringLiteralDecoder.Decode(1579);
            this.sharpenButton.Id = 133;
            this.sharpenButton.Name = StringLiteralDecoder.Decode(1588);
            this.sharpenButton.ItemClick += this.OnZoomPresetThreeClick;

            // blurButton
            this.blurButton.Caption = StringLiteralDecoder.Decode(1611);
            this.blurButton.Id = 134;
            this.blurButton.Name = StringLiteralDecoder.Decode(1620);
            this.blurButton.ItemClick += this.OnZoomPresetFourClick;

            // zoomInButton
            this.zoomInButton.Caption = StringLiteralDecoder.Decode(1643);
            this.zoomInButton.Id = 135;
            this.zoomInButton.Name = StringLiteralDecoder.Decode(1652);
            this.zoomInButton.ItemClick += this.OnZoomPresetFiveClick;

            // zoomOutButton
            this.zoomOutButton.Caption = StringLiteralDecoder.Decode(1675);
            this.zoomOutButton.Id = 136;
            this.zoomOutButton.Name = StringLiteralDecoder.Decode(1686);
            this.zoomOutButton.ItemClick += this.OnZoomPresetSixClick;

            // editMenu2
            this.editMenu2.Caption = StringLiteralDecoder.Decode(1711);
            this.editMenu2.Enabled = false;
            this.editMenu2.Id = 168;

            this.editMenu2.LinksPersistInfo.AddRange(
                new LinkPersistInfo[]
                {
                    new LinkPersistInfo(this.fitWidthButton), new LinkPersistInfo(this.fitHeightButton),
                    new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.closeButton, BarItemPaintStyle.CaptionGlyph),
                });

            this.editMenu2.Name = StringLiteralDecoder.Decode(1726);

            // fitWidthButton
            this.fitWidthButton.Caption = StringLiteralDecoder.Decode(1745);
            this.fitWidthButton.Id = 137;
            this.fitWidthButton.ImageIndex = 7;
            this.fitWidthButton.ImageIndexDisabled = 21;
            this.fitWidthButton.Name = StringLiteralDecoder.Decode(1768);
            this.fitWidthButton.ItemClick += this.OnResizeAltClick;

            // fitHeightButton
            this.fitHeightButton.Caption = StringLiteralDecoder.Decode(1799);
            this.fitHeightButton.Id = 138;
            this.fitHeightButton.ImageIndex = 7;
            this.fitHeightButton.ImageIndexDisabled = 21;
            this.fitHeightButton.Name = StringLiteralDecoder.Decode(1814);
            this.fitHeightButton.ItemClick += this.OnCropAltClick;

            // dockingController
            this.dockingController.PaintStyleName = "WindowsXP";
            this.dockingController.PropertiesBar.AllowLinkLighting = false;

            // topDock
            this.topDock.Dock = DockStyle.Top;
            this.topDock.Location = new Point(0, 0);
            this.topDock.Size = new Size(1114, 74);

            // bottomDock
            this.bottomDock.Dock = DockStyle.Bottom;
            this.bottomDock.Location = new Point(0, 666);
            this.bottomDock.Size = new Size(1114, 22);

            // leftDock
            this.leftDock.Dock = DockStyle.Left;
            this.leftDock.Location = new Point(0, 74);
            this.leftDock.Size = new Size(0, 592);

            // rightDock
            this.rightDock.Dock = DockStyle.Right;
            this.rightDock.Location = new Point(814, 74);
            this.rightDock.Size = new Size(300, 592);

            // iconList
            this.iconList.ImageStream =
                ((ImageListStreamer)(resources.GetObject("imageListLarge.ImageStream")));

            this.iconList.TransparentColor = Color.Transparent;
            // the pictures of this list (the form's .resx) are not in the checkout: blank ones fill the 22 slots the items name
            for (int i = this.iconList.Images.Count; i < 22; i++) this.iconList.Images.Add(new Bitmap(16, 16));
            this.iconList.Images.SetKeyName(0, "");
            this.iconList.Images.SetKeyName(1, "");
            this.iconList.Images.SetKeyName(2, "");
            this.iconList.Images.SetKeyName(3, "");
            this.iconList.Images.SetKeyName(4, "");
            this.iconList.Images.SetKeyName(5, "");
            this.iconList.Images.SetKeyName(6, "");
            this.iconList.Images.SetKeyName(7, "");
            this.iconList.Images.SetKeyName(8, "");
            this.iconList.Images.SetKeyName(9, "");
            this.iconList.Images.SetKeyName(10, "");
            this.iconList.Images.SetKeyName(11, "");
            this.iconList.Images.SetKeyName(12, "");
            this.iconList.Images.SetKeyName(13, "");
            this.iconList.Images.SetKeyName(14, "");
            this.iconList.Images.SetKeyName(15, "");
            this.iconList.Images.SetKeyName(16, "");
            this.iconList.Images.SetKeyName(17, "");
            this.iconList.Images.SetKeyName(18, "");
            this.iconList.Images.SetKeyName(19, "");
            this.iconList.Images.SetKeyName(20, "");
            this.iconList.Images.SetKeyName(21, "");

            // formatEditItem
            this.formatEditItem.Edit = this.formatCombo;
            this.formatEditItem.Id = 171;
            this.formatEditItem.Name = StringLiteralDecoder.Decode(1885);

            // formatCombo
            this.formatCombo.AutoHeight = false;
            this.formatCombo.Buttons.AddRange(
                new[] { new EditorButton(ButtonPredefines.Combo), });

            this.formatCombo.Items.AddRange(
                new object[]
                {
                    StringLiteralDecoder.Decode(1910),
                    StringLiteralDecoder.Decode(1917),
                    StringLiteralDecoder.Decode(1924),
                    StringLiteralDecoder.Decode(1931),
                    StringLiteralDecoder.Decode(1938),
                });

            this.formatCombo.Name = StringLiteralDecoder.Decode(1945);
            this.formatCombo.ReadOnly = true;

            // zoomEditItem
            this.zoomEditItem.Caption = StringLiteralDecoder.Decode(1992);
            this.zoomEditItem.Edit = this.autoFitCheck;
            this.zoomEditItem.EditValue = true;
            this.zoomEditItem.Id = 172;
            this.zoomEditItem.Name = StringLiteralDecoder.Decode(2001);

            // autoFitCheck
            this.autoFitCheck.AutoHeight = false;
            this.autoFitCheck.Name = StringLiteralDecoder.Decode(2026);

            // sizeStatusItem
            this.sizeStatusItem.Caption = StringLiteralDecoder.Decode(2075);
            this.sizeStatusItem.Hint = StringLiteralDecoder.Decode(2108);
            this.sizeStatusItem.Id = 173;
            this.sizeStatusItem.Name = StringLiteralDecoder.Decode(2113);
            this.sizeStatusItem.TextAlignment = StringAlignment.Near;
            this.sizeStatusItem.Width = 120;

            // positionStatusItem
            this.positionStatusItem.Caption = StringLiteralDecoder.Decode(2142);
            this.positionStatusItem.Id = 174;
            this.positionStatusItem.Name = StringLiteralDecoder.Decode(2142);
            this.positionStatusItem.TextAlignment = StringAlignment.Near;

            // rotateButton
            this.rotateButton.Caption = StringLiteralDecoder.Decode(2171);
            this.rotateButton.Enabled = false;
            this.rotateButton.Id = 183;
            this.rotateButton.ImageIndex = 18;
            this.rotateButton.ImageIndexDisabled = 21;
            this.rotateButton.Name = StringLiteralDecoder.Decode(2178);

            // printButton
            this.printButton.Caption = StringLiteralDecoder.Decode(2209);
            this.printButton.Id = 176;
            this.printButton.Name = StringLiteralDecoder.Decode(2220);

            // resolutionEditItem
            this.resolutionEditItem.Caption = StringLiteralDecoder.Decode(2251);
            this.resolutionEditItem.Edit = this.brightnessSpin;
            this.resolutionEditItem.EditValue = new decimal(new[] { 0, 0, 0, 0 });
            this.resolutionEditItem.Id = 177;
            this.resolutionEditItem.Name = StringLiteralDecoder.Decode(2251);

            // brightnessSpin
            this.brightnessSpin.AutoHeight = false;
            this.brightnessSpin.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.brightnessSpin.Name = StringLiteralDecoder.Decode(2276);

            // fileMenu
            this.fileMenu.Caption = StringLiteralDecoder.Decode(1147);
            this.fileMenu.Id = 178;
            this.fileMenu.Name = StringLiteralDecoder.Decode(2323);

            // editMenu
            this.editMenu.Caption = StringLiteralDecoder.Decode(1711);
            this.editMenu.Id = 179;
            this.editMenu.Name = StringLiteralDecoder.Decode(2346);

            // saveAsButton
            this.saveAsButton.Caption = "Zoom";
            this.saveAsButton.Id = 180;
            this.saveAsButton.Name = StringLiteralDecoder.Decode(2369);

            // widthEdit
            this.widthEdit.AutoHeight = false;
            this.widthEdit.Name = StringLiteralDecoder.Decode(2398);

            // heightEdit
            this.heightEdit.AutoHeight = false;
            this.heightEdit.Name = StringLiteralDecoder.Decode(2445);

            // antialiasCheck
            this.antialiasCheck.AutoHeight = false;
            this.antialiasCheck.Name = StringLiteralDecoder.Decode(2492);

            // dpiEdit
            this.dpiEdit.AutoHeight = false;
            this.dpiEdit.Name = StringLiteralDecoder.Decode(2541);

            // qualityEdit
            this.qualityEdit.AutoHeight = false;
            this.qualityEdit.Name = StringLiteralDecoder.Decode(2588);

            // colorModeCombo
            this.colorModeCombo.AutoHeight = false;
            this.colorModeCombo.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });

            this.colorModeCombo.Items.AddRange(
                new object[]
                {
                    StringLiteralDecoder.Decode(2635),
                    StringLiteralDecoder.Decode(2638),
                    StringLiteralDecoder.Decode(2641),
                    StringLiteralDecoder.Decode(2644),
                    StringLiteralDecoder.Decode(2647),
                    StringLiteralDecoder.Decode(2650),
                    StringLiteralDecoder.Decode(2653),
                    StringLiteralDecoder.Decode(2656),
                    StringLiteralDecoder.Decode(2659),
                });

            this.colorModeCombo.Name = StringLiteralDecoder.Decode(2662);

            // grayscaleCheck
            this.grayscaleCheck.AutoHeight = false;
            this.grayscaleCheck.Name = StringLiteralDecoder.Decode(2709);

            // thresholdSpin
            this.thresholdSpin.AutoHeight = false;
            this.thresholdSpin.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.thresholdSpin.DisplayFormat.FormatType = FormatType.Numeric;
            this.thresholdSpin.EditFormat.FormatType = FormatType.Numeric;
            this.thresholdSpin.Name = StringLiteralDecoder.Decode(2758);

            // commentEdit
            this.commentEdit.AutoHeight = false;
            this.commentEdit.Name = StringLiteralDecoder.Decode(2805);

            // contrastSpin
            this.contrastSpin.AutoHeight = false;
            this.contrastSpin.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.contrastSpin.DisplayFormat.FormatType = FormatType.Numeric;
            this.contrastSpin.EditFormat.FormatType = FormatType.Numeric;
            this.contrastSpin.IsFloatValue = false;
            this.contrastSpin.Name = StringLiteralDecoder.Decode(2852);

            // statusBar
            this.statusBar.Location = new Point(0, 666);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(
                new[]
                {
                    this.statusPanel2, this.statusPanel,
                    this.statusPanelThree,
                });

            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new Size(1114, 22);
            this.statusBar.TabIndex = 12;
            this.statusBar.Text = "statusBar";

            // statusPanel2
            this.statusPanel2.Alignment = HorizontalAlignment.Center;
            this.statusPanel2.MinWidth = 50;
            this.statusPanel2.Name = "statusPanel2";
            this.statusPanel2.Width = 50;

            // statusPanel
            this.statusPanel.AutoSize = StatusBarPanelAutoSize.Spring;
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.Width = 968;

            // statusPanelThree
            this.statusPanelThree.MinWidth = 50;
            this.statusPanelThree.Name = "statusPanelThree";

            // operationProgress
            this.operationProgress.Location = new Point(306, 163);
            this.operationProgress.Name = "operationProgress";
            this.operationProgress.Size = new Size(120, 12);
            this.operationProgress.TabIndex = 27;

            // rectangleSelection
            this.rectangleSelection.ActiveButtons = MouseButtons.Left;
            this.rectangleSelection.Animated = false;
            this.rectangleSelection.AnimationSpeed = 24;
            this.rectangleSelection.AspectRatio = 0.0F;
            this.rectangleSelection.BackgroundColor = Color.White;
            this.rectangleSelection.ClickLock = false;
            this.rectangleSelection.Inverted = false;
            this.rectangleSelection.MoveCursor = Cursors.SizeAll;
            this.rectangleSelection.Parent = this.Viewer;
            this.rectangleSelection.Pen.Color = Color.Black;

            int[] customDashPattern = new[] { 10, 10 };
            this.rectangleSelection.Pen.CustomDashPattern = customDashPattern;
            this.rectangleSelection.Pen.LineStyle = Atalasoft.Imaging.Drawing.LineStyle.Dash;
            this.rectangleSelection.Persist = true;
            this.rectangleSelection.SelectionNESWCursor = Cursors.SizeNESW;
            this.rectangleSelection.SelectionNSCursor = Cursors.SizeNS;
            this.rectangleSelection.SelectionNWSECursor = Cursors.SizeNWSE;
            this.rectangleSelection.SelectionWECursor = Cursors.SizeWE;
            this.rectangleSelection.Changing +=
                this.OnRubberbandChanged;

            // Viewer
            this.Viewer.AntialiasDisplay = AntialiasDisplayMode.AlwaysOff;
            this.Viewer.AutoDispose = false;
            this.Viewer.AutoUpdate = false;
            this.Viewer.AutoZoom = AutoZoomMode.ZoomIn;
            this.Viewer.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject(StringLiteralDecoder.Decode(3048))));
            this.Viewer.Centered = true;
            this.Viewer.DisplayProfile = null;
            this.Viewer.Dock = DockStyle.Fill;
            this.Viewer.Location = new Point(0, 74);
            this.Viewer.Magnifier.BackColor = Color.White;
            this.Viewer.Magnifier.BackgroundImage = null;
            this.Viewer.Magnifier.BorderColor = Color.Black;
            this.Viewer.Magnifier.BorderWidth = 1;
            this.Viewer.Magnifier.Size = new Size(100, 100);
            this.Viewer.Magnifier.Zoom = 1.0F;
            this.Viewer.MouseTool = MouseToolType.RegionSelection;
            this.Viewer.Name = "Viewer";
            this.Viewer.OutputProfile = null;
            this.Viewer.ScrollBarStyle = ScrollBarVisibility.Both;
            this.Viewer.ScrollPosition = new Point(160, 120);
            this.Viewer.ScrollSize = new Size(320, 240);
            this.Viewer.Selection = this.rectangleSelection;
            this.Viewer.Size = new Size(814, 592);
            this.Viewer.SmoothScroll = true;
            this.Viewer.TabIndex = 1;
            this.Viewer.Text = "secondaryViewer";
            this.Viewer.UndoLevels = 0;
            this.Viewer.Zoom = 1.0F;
            this.Viewer.ZoomRectangle = null;
            this.Viewer.SelectionChanged +=
                this.OnSpacerClick;
            this.Viewer.DoubleClick += this.OnRefreshRequested;
            this.Viewer.ProcessError += this.ShowErrorMessage;
            this.Viewer.MouseMovePixel += this.UpdateStatusPosition;
            this.Viewer.Click += this.OnFormLoadedPlaceholder;
            this.Viewer.MouseDown += this.OnViewerMouseDown;
            this.Viewer.Progress += this.OnProgressChanged;
            this.Viewer.ChangedImage += this.OnImageChanged;

            // rectangleRubberband
            this.rectangleRubberband.ActiveButtons = MouseButtons.Left;
            this.rectangleRubberband.AspectRatio = 0.0F;
            this.rectangleRubberband.BackgroundColor = Color.Transparent;
            this.rectangleRubberband.CornerRadius = new Size(0, 0);
            this.rectangleRubberband.Fill = null;
            this.rectangleRubberband.Inverted = false;
            this.rectangleRubberband.MoveCursor = Cursors.SizeAll;
            this.rectangleRubberband.Parent = this.Viewer;
            this.rectangleRubberband.Pen.Color = Color.Black;
            customDashPattern = new[] { 10, 10 };
            this.rectangleRubberband.Pen.CustomDashPattern = customDashPattern;
            this.rectangleRubberband.Persist = true;

            // viewMenu
            this.viewMenu.Caption = "File";
            this.viewMenu.Id = 181;
            this.viewMenu.Name = StringLiteralDecoder.Decode(3139);

            // secondaryViewer
            this.secondaryViewer.AntialiasDisplay = AntialiasDisplayMode.AlwaysOff;
            this.secondaryViewer.AutoDispose = false;
            this.secondaryViewer.AutoUpdate = false;
            this.secondaryViewer.AutoZoom = AutoZoomMode.ZoomIn;
            this.secondaryViewer.BackgroundImage =
                ((System.Drawing.Image)(resources.GetObject(StringLiteralDecoder.Decode(3162))));
            this.secondaryViewer.Centered = true;
            this.secondaryViewer.DisplayProfile = null;
            this.secondaryViewer.Dock = DockStyle.Fill;
            this.secondaryViewer.Location = new Point(0, 74);
            this.secondaryViewer.Magnifier.BackColor = Color.White;
            this.secondaryViewer.Magnifier.BackgroundImage = null;
            this.secondaryViewer.Magnifier.BorderColor = Color.Black;
            this.secondaryViewer.Magnifier.BorderWidth = 1;
            this.secondaryViewer.Magnifier.Size = new Size(100, 100);
            this.secondaryViewer.Magnifier.Zoom = 1.0F;
            this.secondaryViewer.MouseTool = MouseToolType.RegionSelection;
            this.secondaryViewer.Name = "secondaryViewer";
            this.secondaryViewer.OutputProfile = null;
            this.secondaryViewer.ScrollBarStyle = ScrollBarVisibility.Both;
            this.secondaryViewer.ScrollPosition = new Point(0, 0);
            this.secondaryViewer.ScrollSize = new Size(0, 0);
            this.secondaryViewer.Selection = this.rectangleSelection;
            this.secondaryViewer.Size = new Size(158, 144);
            this.secondaryViewer.SmoothScroll = true;
            this.secondaryViewer.TabIndex = 2;
            this.secondaryViewer.Text = "secondaryViewer";
            this.secondaryViewer.UndoLevels = 0;
            this.secondaryViewer.Zoom = 1.0F;
            this.secondaryViewer.ZoomRectangle = null;

            // propertiesDock
            this.propertiesDock.Controls.Add(this.zoomCombo);
            this.propertiesDock.Controls.Add(this.statusLabel);
            this.propertiesDock.Controls.Add(this.applyButton);
            this.propertiesDock.Controls.Add(this.cancelButton);
            this.propertiesDock.Dock = DockStyle.Left;

            this.propertiesDock.DockCaption = "Watermark";
            this.propertiesDock.DockCol = 0;
            this.propertiesDock.DockedBorderColor = SystemColors.ControlDark;
            this.propertiesDock.DockedSize = new Size(209, 500);

            propertiesDockInfo.DockCol = 0;
            propertiesDockInfo.DockControl = null;
            propertiesDockInfo.DockRow = 1;
            propertiesDockInfo.DockStyle = BarDockStyle.Left;
            propertiesDockInfo.Offset = 0;
            this.propertiesDock.DockInfo = propertiesDockInfo;
            this.propertiesDock.DockRow = 1;
            this.propertiesDock.DockWindowVisible = false;
            this.propertiesDock.FloatLocation = new Point(182, 443);
            this.propertiesDock.FloatSize = new Size(167, 150);
            this.propertiesDock.Location = new Point(0, 74);
            this.propertiesDock.Manager = this.barManager;
            this.propertiesDock.Name = "propertiesDock";
            this.propertiesDock.Size = new Size(209, 500);
            this.propertiesDock.TabIndex = 6;

            // zoomCombo
            this.zoomCombo.EditValue = "";
            this.zoomCombo.Location = new Point(8, 24);
            this.zoomCombo.Name = StringLiteralDecoder.Decode(3262);
            this.zoomCombo.Properties.Buttons.AddRange(
                new[] { new EditorButton(ButtonPredefines.Combo), });
            this.zoomCombo.Size = new Size(190, 20);
            this.zoomCombo.TabIndex = 0;

            // statusLabel
            this.statusLabel.BackColor = Color.Transparent;
            this.statusLabel.Location = new Point(0, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new Size(205, 600);
            this.statusLabel.TabIndex = 12;
            this.statusLabel.Text = StringLiteralDecoder.Decode(3281);

            // applyButton
            this.applyButton.DialogResult = DialogResult.OK;
            this.applyButton.Location = new Point(120, 148);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new Size(75, 30);
            this.applyButton.TabIndex = 3;
            this.applyButton.Text = "Insert";

            // cancelButton
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(120, 213);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 30);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = StringLiteralDecoder.Decode(127);

            // thumbnailDock
            this.thumbnailDock.Controls.Add(this.previewButton);
            this.thumbnailDock.Controls.Add(this.okButton);
            this.thumbnailDock.Controls.Add(this.pageLabel);
            this.thumbnailDock.Controls.Add(this.angleSpinEdit);
            this.thumbnailDock.Dock = DockStyle.Right;
            this.thumbnailDock.DockCaption = StringLiteralDecoder.Decode(3297);
            this.thumbnailDock.DockCol = 0;
            this.thumbnailDock.DockedBorderColor = SystemColors.ControlDark;
            this.thumbnailDock.DockedSize = new Size(300, 592);

            thumbnailDockInfo.DockCol = 0;
            thumbnailDockInfo.DockControl = null;
            thumbnailDockInfo.DockRow = 0;
            thumbnailDockInfo.DockStyle = BarDockStyle.Right;
            thumbnailDockInfo.Offset = 0;
            this.thumbnailDock.DockInfo = thumbnailDockInfo;
            this.thumbnailDock.DockRow = 0;
            this.thumbnailDock.DockWindowVisible = true;
            this.thumbnailDock.FloatLocation = new Point(182, 443);
            this.thumbnailDock.FloatSize = new Size(300, 200);
            this.thumbnailDock.Location = new Point(814, 74);
            this.thumbnailDock.Manager = this.barManager;
            this.thumbnailDock.Name = StringLiteralDecoder.Decode(3308);
            this.thumbnailDock.Size = new Size(300, 592);
            this.thumbnailDock.TabIndex = 7;

            // previewButton
            this.previewButton.Location = new Point(20, 160);
            this.previewButton.Name = StringLiteralDecoder.Decode(3347);
            this.previewButton.Size = new Size(75, 30);
            this.previewButton.TabIndex = 2;
            this.previewButton.Text = StringLiteralDecoder.Decode(3366);
            this.previewButton.Click += this.OnRotateByAngleClick;

            // okButton
            this.okButton.Location = new Point(110, 160);
            this.okButton.Name = StringLiteralDecoder.Decode(3371);
            this.okButton.Size = new Size(75, 30);
            this.okButton.TabIndex = 3;
            this.okButton.Text = StringLiteralDecoder.Decode(3402);
            this.okButton.Click += this.OnToggleDockWindow;

            // pageLabel
            this.pageLabel.Location = new Point(20, 122);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Size = new Size(80, 16);
            this.pageLabel.TabIndex = 0;
            this.pageLabel.Text = StringLiteralDecoder.Decode(3407);

            // angleSpinEdit
            this.angleSpinEdit.EditValue = new decimal(new[] { 0, 0, 0, 0 });
            this.angleSpinEdit.Location = new Point(110, 119);
            this.angleSpinEdit.Name = "angleSpinEdit";
            this.angleSpinEdit.Properties.Buttons.AddRange(
                new[] { new EditorButton() });
            this.angleSpinEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.angleSpinEdit.Properties.EditFormat.FormatType = FormatType.Numeric;
            this.angleSpinEdit.Properties.MaxValue = new decimal(new[] { 100, 0, 0, 0 });
            this.angleSpinEdit.Properties.MinValue = new decimal(new[] { 100, 0, 0, -2147483648 });
            this.angleSpinEdit.Size = new Size(75, 20);
            this.angleSpinEdit.TabIndex = 1;

            // EditorForm
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(1114, 688);
            this.Controls.Add(this.Viewer);
            this.Controls.Add(this.operationProgress);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.secondaryViewer);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            this.Icon =
                ((Icon)(resources.GetObject("$this.Icon")));

            this.MinimizeBox = false;
            this.Name = "EditorForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Editor";
            this.Load += this.OnSelectToolMenuClick;

            // ReSharper disable once SuspiciousTypeConversion.Global
            ((ISupportInitialize)(this.barManager)).EndInit();
            ((ISupportInitialize)(this.filterCombo)).EndInit();
            ((ISupportInitialize)(this.titleEdit)).EndInit();
            ((ISupportInitialize)(this.authorEdit)).EndInit();
            // ReSharper disable once SuspiciousTypeConversion.Global
            ((ISupportInitialize)(this.dockingController)).EndInit();
            ((ISupportInitialize)(this.formatCombo)).EndInit();
            ((ISupportInitialize)(this.autoFitCheck)).EndInit();
            ((ISupportInitialize)(this.brightnessSpin)).EndInit();
            ((ISupportInitialize)(this.widthEdit)).EndInit();
            ((ISupportInitialize)(this.heightEdit)).EndInit();
            ((ISupportInitialize)(this.antialiasCheck)).EndInit();
            ((ISupportInitialize)(this.dpiEdit)).EndInit();
            ((ISupportInitialize)(this.qualityEdit)).EndInit();
            ((ISupportInitialize)(this.colorModeCombo)).EndInit();
            ((ISupportInitialize)(this.grayscaleCheck)).EndInit();
            ((ISupportInitialize)(this.thresholdSpin)).EndInit();
            ((ISupportInitialize)(this.commentEdit)).EndInit();
            ((ISupportInitialize)(this.contrastSpin)).EndInit();
            ((ISupportInitialize)(this.statusPanel2)).EndInit();
            ((ISupportInitialize)(this.statusPanel)).EndInit();
            ((ISupportInitialize)(this.statusPanelThree)).EndInit();
            ((ISupportInitialize)(this.propertiesDock)).EndInit();

            this.propertiesDock.ResumeLayout(false);
            ((ISupportInitialize)(this.zoomCombo.Properties)).EndInit();
            ((ISupportInitialize)(this.thumbnailDock)).EndInit();
            this.thumbnailDock.ResumeLayout(false);
            ((ISupportInitialize)(this.angleSpinEdit.Properties)).EndInit();

            this.ResumeLayout(false);
        }

        #endregion Private Methods
    }
}
