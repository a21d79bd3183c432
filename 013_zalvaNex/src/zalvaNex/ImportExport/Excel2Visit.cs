namespace zalvaNex.ImportExport
{
    /// <summary>
    /// The visit page of the Excel data import (DataImport's second tab).
    /// </summary>
    public class Excel2Visit : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
