#pragma warning disable CS0169

namespace zalvaNex.ImageEditor
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    using Atalasoft.Imaging;
    using Atalasoft.Imaging.Codec;
    using Atalasoft.Imaging.WinControls;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;

    public partial class EditorForm : System.Windows.Forms.Form
    {
        private BarButtonItem openButton;
        private BarButtonItem saveButton;
        private BarManager barManager;
        private BarDockControl topDock;
        private BarDockControl bottomDock;
        private BarDockControl leftDock;
        private BarDockControl rightDock;
        private Bar mainBar;
        private Bar toolsBar;
        private RepositoryItemTextEdit widthEdit;
        private RepositoryItemTextEdit heightEdit;
        private RepositoryItemCheckEdit antialiasCheck;
        private RepositoryItemTextEdit dpiEdit;
        private RepositoryItemTextEdit qualityEdit;
        private BarAndDockingController dockingController;
        private ImageList iconList;
        private BarEditItem formatEditItem;
        private RepositoryItemComboBox formatCombo;
        private RepositoryItemComboBox colorModeCombo;
        private BarEditItem zoomEditItem;
        private RepositoryItemCheckEdit autoFitCheck;
        private BarStaticItem sizeStatusItem;
        private BarStaticItem positionStatusItem;
        private System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.StatusBarPanel statusPanel2;
        private System.Windows.Forms.StatusBarPanel statusPanel;
        private System.Windows.Forms.StatusBarPanel statusPanelThree;
        private BarButtonItem rotateButton;
        private RepositoryItemCheckEdit grayscaleCheck;
        private System.ComponentModel.IContainer components;
        private string filePath = "";
        private Atalasoft.Imaging.Codec.ImageType currentImageType = Atalasoft.Imaging.Codec.ImageType.Unknown;
        private BarButtonItem printButton;
        private RepositoryItemSpinEdit thresholdSpin;
        private RepositoryItemTextEdit commentEdit;
        private BarEditItem resolutionEditItem;
        private RepositoryItemSpinEdit brightnessSpin;
        private RepositoryItemSpinEdit contrastSpin;
        private RectangleSelection rectangleSelection;
        private RectangleRubberband rectangleRubberband;
        private BarSubItem fileMenu;
        private BarSubItem editMenu;
        private BarSubItem viewMenu;
        private Bar menuBar;
        private BarSubItem imageMenu;
        private BarSubItem toolsMenu;
        private BarButtonItem undoButton;
        private BarButtonItem openMenuItem;
        private BarButtonItem cutButton;
        private BarButtonItem copyButton;
        private BarButtonItem pasteButton;
        private BarButtonItem deleteButton;
        private BarButtonItem saveAsMenuItem;
        private BarButtonItem cropButton;
        private BarButtonItem closeMenuItem;
        private BarButtonItem rotateRightButton;
        private BarButtonItem flipButton;
        private BarSubItem transformMenu;
        private BarButtonItem mirrorButton;
        private BarButtonItem invertButton;
        private BarButtonItem sharpenButton;
        private BarButtonItem blurButton;
        private BarButtonItem zoomInButton;
        private BarButtonItem zoomOutButton;
        private BarButtonItem fitWidthButton;
        private BarButtonItem fitHeightButton;
        private BarButtonItem actualSizeButton;
        private BarButtonItem helpButton;
        public WorkspaceViewer Viewer;
        private BarButtonItem previousPageButton;
        private BarButtonItem cropMenuItem;
        private BarButtonItem cropToClipboardMenuItem;
        private BarButtonItem lastPageButton;
        private BarButtonItem gotoPageButton;
        private BarButtonItem panButton;
        private BarButtonItem exitButton;
        private BarSubItem editMenu2;
        private BarSubItem viewMenu2;
        private WorkspaceViewer secondaryViewer;
        private BarButtonItem saveAsButton;
        private BarEditItem modeEditItem;
        private BarStaticItem firstActionItem;
        private BarEditItem rotationEditItem;
        private BarStaticItem dimensionsItem;
        private RepositoryItemComboBox filterCombo;
        private RepositoryItemTextEdit titleEdit;
        private RepositoryItemTextEdit authorEdit;
        private BarEditItem pageSizeEditItem;
        private BarButtonItem aboutButton;
        private BarDockWindow propertiesDock;
        private ComboBoxEdit zoomCombo;
        private System.Windows.Forms.Label statusLabel;
        private SimpleButton applyButton;
        private SimpleButton cancelButton;
        private System.Windows.Forms.ProgressBar operationProgress;
        private BarButtonItem closeButton;
        private BarDockWindow thumbnailDock;
        private System.Windows.Forms.Label pageLabel;
        private SimpleButton okButton;
        private SimpleButton previewButton;
        private SpinEdit angleSpinEdit;

        public EditorForm()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            modeEditItem.EditValue = "Nil";

            firstActionItem.Enabled = false;
            rotationEditItem.Enabled = false;
            dimensionsItem.Enabled = false;
            pageSizeEditItem.Enabled = false;
        }

        public byte[] ImageByteArray
        {
            get
            {
                return Viewer.Image.ToByteArray(new JpegEncoder(95));
            }            
        }               
    }
}
