/*
 * Builds and shows a DevExpress member report: the main data source is a member DataTable, and
 * callers switch the detail bands for family, education, groups and visits on or off. The caller
 * creates the report, passes tables through the write-only Dt properties, sets Caption and the
 * visibility flags, and then opens a preview, either modal or non-modal. DtMember keeps the member
 * table and also makes it the report's data source, and DtVisit feeds the DetailReportFamilyChild
 * band. The other tables are only stored. PassParameters narrows the report by copying selected
 * rows of the stored member table into a new table and rebinding the report to it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraReports.UI;
using Ministry.Member.Biz;
using ReportHelpers;


namespace zalvaNex.Member.Report
{    
    public partial class MemberPhotoVisitReport : DevExpress.XtraReports.UI.XtraReport
    {       
        /// <summary>
        /// Band and control fields of the report layout. Of these, the members below touch only
        /// MemberLabel1 and the DetailReport bands.
        /// </summary>
        private DetailBand detailBand;
        private PageHeaderBand pageHeaderBand;
        private XRLabel MemberLabel1;
        private XRLabel MemberLabel2;
        private XRLabel detailLabel02;
        private XRLabel MemberLabel3;
        private XRLabel detailLabel04;
        private XRLabel MemberLabel4;
        private XRLabel detailLabel06;
        private XRLabel MemberLabel5;
        private XRLabel detailLabel08;
        private XRLabel MemberLabel6;
        private XRLabel detailLabel10;
        private XRLabel MemberLabel7;
        private XRLabel detailLabel12;
        private XRLabel MemberLabel8;
        private XRLabel detailLabel14;
        private XRLabel MemberLabel9;
        private XRLabel detailLabel16;
        private XRLabel detailLabel17;
        private XRLabel MemberLabel10;
        private XRLabel MemberLabel11;
        private XRLabel detailLabel20;
        private XRLabel MemberLabel12;
        private XRLabel detailLabel22;
        private XRLabel MemberLabel13;
        private XRLabel detailLabel24;
        private XRLabel MemberLabel14;
        private XRLabel detailLabel26;
        private XRLabel MemberLabel15;
        private XRLabel detailLabel28;
        private XRPictureBox MemberPhotoBox;
        private XRLabel MemberLabel16;
        private XRLabel detailLabel30;
        private XRTable detailTable01;
        private XRTableRow detailRow01;
        private XRTableCell detailCell01;
        private XRTableCell detailCell02;
        private ReportHeaderBand reportHeaderBand;
        private XRLabel reportHeaderLabel01;
        private XRLabel reportHeaderLabel02;
        private DetailBand detailBand02;
        private GroupHeaderBand groupHeaderBand01;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private XRTable detailTable02;
        private XRTableRow detailRow02;
        private XRTableCell EducationCell1;
        private XRTableCell EducationCell2;
        private XRTable detailTable03;
        private XRTableRow detailRow03;
        private XRTableCell detailCell05;
        private XRTableCell detailCell06;
        private XRLabel detailLabel31;
        private XRTable detailTable04;
        private XRTableRow detailRow04;
        private XRTableCell GroupCell1;
        private XRTableCell GroupCell2;
        private DetailBand detailBand03;
        private GroupHeaderBand groupHeaderBand02;
        private DetailBand detailBand04;
        private GroupHeaderBand groupHeaderBand03;
        /// <summary>
        /// These bands are public, so callers can reach them directly as well as through the
        /// Visible setters below.
        /// </summary>
        public DetailReportBand DetailReportFamily;
        public DetailReportBand DetailReportEdu;
        public DetailReportBand DetailReportGroup;
        private XRTable familyTable;
        private XRTableRow familyRow;
        private XRTableCell familyCell01;
        private XRTableCell familyCell02;
        private XRTableCell familyCell03;
        private XRTableCell familyCell04;
        private XRTableCell familyCell05;
        private XRTableCell familyCell06;
        private XRPictureBox MemberPictureBox2;
        private XRTable eduTable;
        private XRTableRow eduRow;
        private XRTableCell eduCell01;
        private XRTableCell FamilyCell1;
        private XRTableCell FamilyCell2;
        private XRTableCell FamilyCell3;
        private XRTableCell FamilyCell4;
        private XRTableCell FamilyCell5;
        private XRTableCell eduCell07;
        private XRTableCell GroupCell3;
        private XRLabel MemberLabel17;
        private XRLabel eduLabel02;
        private XRLabel MemberLabel18;
        private XRLabel eduLabel04;
        private XRTable visitTable2;
        private XRTableRow visitRow01;
        private XRTableCell visitCell01;
        private XRTableCell FamilyChildCell2;
        private XRTableCell visitCell03;
        private XRTableCell FamilyChildCell3;
        private XRTableCell visitCell05;
        private XRTableCell FamilyChildCell4;
        private XRTableRow visitRow02;
        private XRTableCell visitCell07;
        private XRTableCell FamilyChildCell5;
        private XRTableRow visitRow03;
        private XRTableCell visitCell09;
        private XRTableCell FamilyChildCell6;
        private XRLabel visitLabel;
        private DetailReportBand DetailReportFamilyChild;
        private DetailBand visitDetailBand;
        private GroupHeaderBand visitGroupHeaderBand;
        private XRTableCell FamilyChildCell1;
        private DetailReportBand DetailReportFamilyAlt;
        private DetailBand familyDetailBand;
        private GroupHeaderBand familyGroupHeaderBand;
        private XRLabel familyLabel;
        private XRTable groupTable01;
        private XRTableRow groupRow01;
        private XRTableCell groupCell01;
        private XRTableCell groupCell02;
        private XRTableCell groupCell03;
        private XRTableCell groupCell04;
        private XRTableCell groupCell05;
        private XRTable groupTable02;
        private XRTableRow groupRow02;
        private XRTableCell FamilyCell7;
        private XRTableCell FamilyCell8;
        private XRTableCell FamilyCell9;
        private XRTableCell FamilyCell10;
        private XRTableCell FamilyCell11;
        private XRTableCell groupCell11;
        private XRTableCell FamilyCell6;
        private XRTableCell FamilyCell12;
        private XRTableCell groupCell14;
        /// <summary>
        /// Each holder starts as an empty table, so none is null before its setter runs.
        /// VisitTable, with a capital V, receives DtMember and is the table PassParameters filters.
        /// visitTable, in lower case, receives DtVisit.
        /// </summary>
        DataTable VisitTable = new DataTable();
        DataTable FamilyTable = new DataTable();
        DataTable EducationTable = new DataTable();
        DataTable GroupTable = new DataTable();
        DataTable visitTable = new DataTable();
        private System.ComponentModel.IContainer components = null;

        public MemberPhotoVisitReport()
        {
            // InitializeComponent runs first so that CreateDataBindings finds the controls already
            // built.
            InitializeComponent();
            CreateDataBindings();            
        }

        /// <summary>
        /// Opens a modal preview that blocks until its window closes, while ShowReport below
        /// returns at once.
        /// </summary>
        public void ShowReportDialog(){
            this.ShowPreviewDialog();
        }
        public void ShowReport()
        {
            this.ShowPreview();
        }
        /// <summary>
        /// Write-only: the value becomes the text of MemberLabel1.
        /// </summary>
        public string Caption{
            set{
                this.MemberLabel1.Text = value;
            }
        }
        /// <summary>
        /// Both family bands get the same value, since value &amp;&amp; true equals value, so they
        /// are always shown or hidden together.
        /// </summary>
        public bool VisibleFamilyPhoto
        {
            set
            {
                this.DetailReportFamily.Visible = value;
                this.DetailReportFamilyAlt.Visible = (value && true);
            }
        }
        public bool VisibleFamilyEdu
        {
            set
            {
                this.DetailReportEdu.Visible = value;
            }
        }
        public bool VisibleFamilyGroup
        {
            set
            {
                this.DetailReportGroup.Visible = value;
            }
        }
        /// <summary>
        /// Stores the table for PassParameters and binds it at once as the report's data source, so
        /// the report covers all its rows until PassParameters rebinds it.
        /// </summary>
        public DataTable DtMember{
            set{
                VisitTable = value;
                this.DataSource = value;
            }
        }
        /// <summary>
        /// Only stores the table. DtEdu and DtGroup below do the same, and unlike DtMember and
        /// DtVisit they change no data source.
        /// </summary>
        public DataTable DtFamily{
            set{
                FamilyTable = value;
            }
        }
        public DataTable DtEdu{
            set{
                EducationTable = value;
            }
        }
        public DataTable DtGroup{
            set{
                GroupTable = value;
            }
        }
        /// <summary>
        /// Stored in visitTable and bound directly as the data source of the
        /// DetailReportFamilyChild band, which keeps it even after PassParameters rebinds the main
        /// report.
        /// </summary>
        public DataTable DtVisit{
            set{
                visitTable = value;
                this.DetailReportFamilyChild.DataSource = value;
            }
        }

        /// <summary>
        /// Works on the table stored by DtMember, so DtMember must be set first; otherwise
        /// VisitTable is still the empty default table.
        /// </summary>
        public void PassParameters(int memberID, int familyInfoID)
        {
            try
            {
                // Clone copies the column schema but no rows, so filtered starts empty, with
                // columns in the same order as the ItemArray values added below.
                DataTable filtered = VisitTable.Clone();
                // The filter expression is a stored string with the member id appended as text;
                // for example, memberID 42 adds the characters 42 to the end.
                DataRow[] rows = VisitTable.Select(EmbeddedStrings.ReadString(3702) + memberID);
                // Copies rows from a start index, stepping by a stride, both read from
                // EmbeddedData. A start at or past rows.Length copies nothing and leaves filtered
                // empty.
                for (int i = EmbeddedData.ReadInt(36408); i < rows.Length; i += EmbeddedData.ReadInt(36412))
                {
                    filtered.Rows.Add(rows[i].ItemArray);
                }
                // Replaces the data source that DtMember set, and so is the last step of the try
                // block.
                this.DataSource = filtered;
            }
            catch (Exception ex)
            {
                // Any exception from Select or from copying rows is only written to the console.
                // Because the assignment above is then skipped, the report keeps its previous data
                // source.
                Console.WriteLine(ex.ToString());
            }
        }
        
    }
}
