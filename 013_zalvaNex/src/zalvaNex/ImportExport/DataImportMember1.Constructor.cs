/*
 * Constructs a DevExpress user control whose child controls are built by InitializeComponent as
 * each instance is created.
 */
namespace zalvaNex.ImportExport
{
    public partial class DataImportMember1 : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor and Destructor

        public DataImportMember1()
        {
            // Runs before any other use of the control, so its child controls exist once
            // construction returns.
            InitializeComponent();
        }

        #endregion Constructor and Destructor
    }
}
