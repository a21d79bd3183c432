/*
 * Declares a DevExpress data-import form built as a partial class. Its fields hold a tab pane with
 * three navigation pages, a panel with two labels, a button, an image collection and three custom
 * import controls. The constructor only calls InitializeComponent.
 */
using System.Windows.Forms;

namespace zalvaNex.ImportExport
{
    public partial class DataImport : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DataImportMember1 excel2Member1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Excel2Visit excel2Visit1;
        private DataImportGroup dataImportGroup1;
        private System.ComponentModel.IContainer components = null;

        public DataImport()
        {
            // Every field here except components lacks an initializer, so each stays null unless
            // InitializeComponent assigns it.
            InitializeComponent();
        }
    }
}
