/*
 * Defines a DevExpress report whose whole layout is held in the band, table, row, cell and label
 * fields declared below. Callers use three members: a write-only Year value that sets the text of
 * one label, and two ways to open a print preview. Year writes straight to yearLabel, so it relies
 * on the constructor's InitializeComponent call having already created that label and the other
 * controls.
 */
using DevExpress.XtraReports.UI;
using zalvaNex.Member.Biz;
namespace zalvaNex.Member.Report {
    public partial class AttendReport : XtraReport {
        /// <summary>
        /// Bands split each page into regions. DevExpress prints the detail band once per data
        /// record, the page header once per page, and the margin bands inside the top and bottom
        /// page margins.
        /// </summary>
        private DetailBand detailBand;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private PageHeaderBand pageHeaderBand;
        private XRTable pageHeaderTable;
        private XRTableRow pageHeaderRow;
        /// <summary>
        /// There are fifty-four dataCell fields, numbered 01 to 54. The same number of detailCell
        /// fields is declared further down.
        /// </summary>
        private XRTableCell dataCell01;
        private XRTableCell dataCell02;
        private XRTableCell dataCell03;
        private XRTableCell dataCell04;
        private XRTableCell dataCell05;
        private XRTableCell dataCell06;
        private XRTableCell dataCell07;
        private XRTableCell dataCell08;
        private XRTableCell dataCell09;
        private XRTableCell dataCell10;
        private XRTableCell dataCell11;
        private XRTableCell dataCell12;
        private XRTableCell dataCell13;
        private XRTableCell dataCell14;
        private XRTableCell dataCell15;
        private XRTableCell dataCell16;
        private XRTableCell dataCell17;
        private XRTableCell dataCell18;
        private XRTableCell dataCell19;
        private XRTableCell dataCell20;
        private XRTableCell dataCell21;
        private XRTableCell dataCell22;
        private XRTableCell dataCell23;
        private XRTableCell dataCell24;
        private XRTableCell dataCell25;
        private XRTableCell dataCell26;
        private XRTableCell dataCell27;
        private XRTableCell dataCell28;
        private XRTableCell dataCell29;
        private XRTableCell dataCell30;
        private XRTableCell dataCell31;
        private XRTableCell dataCell32;
        private XRTableCell dataCell33;
        private XRTableCell dataCell34;
        private XRTableCell dataCell35;
        private XRTableCell dataCell36;
        private XRTableCell dataCell37;
        private XRTableCell dataCell38;
        private XRTableCell dataCell39;
        private XRTableCell dataCell40;
        private XRTableCell dataCell41;
        private XRTableCell dataCell42;
        private XRTableCell dataCell43;
        private XRTableCell dataCell44;
        private XRTableCell dataCell45;
        private XRTableCell dataCell46;
        private XRTableCell dataCell47;
        private XRLabel headerLabel;
        private XRTableCell dataCell48;
        private XRTableCell dataCell49;
        private XRTableCell dataCell50;
        private XRTableCell dataCell51;
        private XRTableCell dataCell52;
        private XRTableCell dataCell53;
        private XRTableCell dataCell54;
        /// <summary>
        /// A group header band prints at the start of each group of records, before that group's
        /// detail rows. Its table has a single row of thirteen cells.
        /// </summary>
        private GroupHeaderBand groupHeaderBand;
        private XRTable groupHeaderTable;
        private XRTableRow groupHeaderRow;
        private XRTableCell groupHeaderCell01;
        private XRTableCell groupHeaderCell02;
        private XRTableCell groupHeaderCell03;
        private XRTableCell groupHeaderCell04;
        private XRTableCell groupHeaderCell05;
        private XRTableCell groupHeaderCell06;
        private XRTableCell groupHeaderCell07;
        private XRTableCell groupHeaderCell08;
        private XRTableCell groupHeaderCell09;
        private XRTableCell groupHeaderCell10;
        private XRTableCell groupHeaderCell11;
        private XRTableCell groupHeaderCell12;
        private XRTableCell groupHeaderCell13;
        /// <summary>
        /// The detail table is repeated for every record that the detail band prints, so its
        /// fifty-four cells render once per row of data.
        /// </summary>
        private XRTable detailTable;
        private XRTableRow detailRow;
        private XRTableCell detailCell01;
        private XRTableCell detailCell02;
        private XRTableCell detailCell03;
        private XRTableCell detailCell04;
        private XRTableCell detailCell05;
        private XRTableCell detailCell06;
        private XRTableCell detailCell07;
        private XRTableCell detailCell08;
        private XRTableCell detailCell09;
        private XRTableCell detailCell10;
        private XRTableCell detailCell11;
        private XRTableCell detailCell12;
        private XRTableCell detailCell13;
        private XRTableCell detailCell14;
        private XRTableCell detailCell15;
        private XRTableCell detailCell16;
        private XRTableCell detailCell17;
        private XRTableCell detailCell18;
        private XRTableCell detailCell19;
        private XRTableCell detailCell20;
        private XRTableCell detailCell21;
        private XRTableCell detailCell22;
        private XRTableCell detailCell23;
        private XRTableCell detailCell24;
        private XRTableCell detailCell25;
        private XRTableCell detailCell26;
        private XRTableCell detailCell27;
        private XRTableCell detailCell28;
        private XRTableCell detailCell29;
        private XRTableCell detailCell30;
        private XRTableCell detailCell31;
        private XRTableCell detailCell32;
        private XRTableCell detailCell33;
        private XRTableCell detailCell34;
        private XRTableCell detailCell35;
        private XRTableCell detailCell36;
        private XRTableCell detailCell37;
        private XRTableCell detailCell38;
        private XRTableCell detailCell39;
        private XRTableCell detailCell40;
        private XRTableCell detailCell41;
        private XRTableCell detailCell42;
        private XRTableCell detailCell43;
        private XRTableCell detailCell44;
        private XRTableCell detailCell45;
        private XRTableCell detailCell46;
        private XRTableCell detailCell47;
        private XRTableCell detailCell48;
        private XRTableCell detailCell49;
        private XRTableCell detailCell50;
        private XRTableCell detailCell51;
        private XRTableCell detailCell52;
        private XRTableCell detailCell53;
        private XRTableCell detailCell54;
        /// <summary>
        /// These are standalone labels rather than table cells. Only yearLabel is written from code
        /// in this class, through the Year setter.
        /// </summary>
        private XRLabel reportLabel01;
        private XRLabel yearLabel;
        private XRLabel reportLabel02;
        private XRLabel summaryLabel3;
        /// <summary>
        /// A group footer band prints after the last detail row of each group. An XRPageBreak
        /// starts a new page at the point where it is rendered.
        /// </summary>
        private GroupFooterBand groupFooterBand;
        private XRPageBreak pageBreak;
        /// <summary>
        /// Container for non-visual components. It starts out null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before any other member is used, because Year and the
        /// preview calls work on the controls that it creates.
        /// </summary>
        public AttendReport() {
            InitializeComponent();
        }

        /// <summary>
        /// The property has no getter, so the text cannot be read back through Year. Setting it
        /// again replaces the label text, and a null value is passed to the label unchanged.
        /// </summary>
        public string Year {
            set {
                yearLabel.Text = value;
            }
        }

        /// <summary>
        /// Opens the preview as a modal dialog, so the call does not return until the user closes
        /// the preview window.
        /// </summary>
        public void ShowReportDialog() {
            this.ShowPreviewDialog();
        }

        /// <summary>
        /// Opens the preview without blocking, so the call returns while the preview window stays
        /// open.
        /// </summary>
        public void ShowReport() {
            this.ShowPreview();
        }
    }
}
