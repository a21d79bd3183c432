/*
 * Builds a DevExpress member report and binds its labels, picture box and table cells to data
 * columns whose names come from EmbeddedStrings.ReadString keys. Callers set the member table
 * through DtMember, which also becomes the report's DataSource, and may set the family, education
 * and group tables. PassParameters can then narrow what is printed to one member, and ShowReport
 * or ShowReportDialog opens the preview. MemberData keeps the full member table while DataSource
 * holds whatever is printed, so repeated filtering always starts from the complete set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using Ministry.Member.Biz;
using ReportHelpers;
namespace zalvaNex.Member.Report
{
    public partial class MemberReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand MainDetailBand;
        private PageHeaderBand PageHeader;
        private XRLabel CaptionLabel;
        private XRLabel MemberNameLabel;
        private XRLabel MemberIdLabel;
        private XRLabel BirthDateLabel;
        private XRLabel GenderLabel;
        private XRLabel MaritalStatusLabel;
        private XRLabel AddressLabel;
        private XRLabel PhoneLabel;
        private XRLabel EmailLabel;
        private XRLabel OccupationLabel;
        private XRLabel BaptismDateLabel;
        private XRLabel ChurchLabel;
        private XRLabel RemarksLabel;
        private XRLabel CityLabel;
        private XRLabel StateLabel;
        private XRLabel PostalCodeLabel;
        private XRLabel CountryLabel;
        private XRLabel NationalityLabel;
        private XRLabel SpouseNameLabel;
        private XRLabel ChildrenLabel;
        private XRLabel DeathDateLabel;
        private XRLabel TitleLabel;
        private XRLabel ReligionLabel;
        private XRLabel AnniversaryLabel;
        private XRLabel MinistryLabel;
        private XRLabel BirthPlaceLabel;
        private XRLabel RoleLabel;
        private XRLabel StatusLabel;
        private XRLabel SignatureLabel;
        private XRPictureBox PhotoBox;
        private XRTable MainTable;
        private XRTableRow MainTableRow;
        private XRTableCell MainNameCell;
        private XRTableCell MainValueCell;
        private XRTable FamilyTable;
        private XRTableRow FamilyTableRow;
        private XRTableCell FamilyNameCell;
        private XRTableCell FamilyRelationCell;
        private XRTableCell FamilyBirthCell;
        private ReportHeaderBand ReportHeader;
        private XRLabel ReportTitleLabel;
        private XRLabel ReportSubtitleLabel;
        private DetailBand SubDetailBand;
        private GroupHeaderBand FamilyGroupHeader;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRTable EduTable;
        private XRTableRow EduTableRow;
        private XRTableCell EduNameCell;
        private XRTableCell EduYearCell;
        private XRTableCell EduSchoolCell;
        private XRTableCell EduDegreeCell;
        private XRTableCell EduGradeCell;
        private XRTableCell EduDateCell;
        private XRTableCell EduNoteCell;
        private XRTable GroupTable;
        private XRTableRow GroupTableRow;
        private XRTableCell GroupNameCell;
        private XRTableCell GroupDateCell;
        private XRTable GroupRoleTable;
        private XRTableRow GroupRoleTableRow;
        private XRTableCell GroupRoleNameCell;
        private XRTableCell GroupRoleValueCell;
        private XRLabel GroupTitleLabel;
        private XRTable FooterTable;
        private XRTableRow FooterTableRow;
        private XRTableCell FooterNameCell;
        private XRTableCell FooterValueCell;
        private DetailBand GroupDetailBand;
        private GroupHeaderBand GroupHeader;
        private DetailBand EduDetailBand;
        private GroupHeaderBand EduGroupHeader;
        /// <summary>
        /// These three detail report bands are public, unlike the other controls, and
        /// CreateDataBindings reads their DataSource when it binds the sub-table cells.
        /// </summary>
        public DetailReportBand DetailReportFamily;
        public DetailReportBand DetailReportEdu;
        public DetailReportBand DetailReportGroup;
        private XRLabel FamilyTitleLabel;
        private XRLabel EduTitleLabel;
        private XRLabel GroupNameLabel;
        private XRLabel GroupDateLabel;
        private XRTable FamilyDetailTable;
        private XRTableRow FamilyDetailRow;
        private XRTableCell FamilyDetailNameCell;
        private XRTableCell FamilyDetailValueCell;
        private XRTableRow EduDetailRow;
        private XRTableCell EduDetailNameCell;
        private XRTableCell EduDetailValueCell;
        private XRTableRow GroupDetailRow;
        private XRTableCell GroupDetailNameCell;
        private XRTableCell GroupDetailValueCell;
        private XRLabel GroupDetailLabel;
        private XRLabel EduDetailLabel;

        /// <summary>
        /// Starts as an empty table so that PassParameters can call Clone and Select on it before
        /// DtMember has been set.
        /// </summary>
        DataTable MemberData = new DataTable();

        DataTable FamilyData = new DataTable();
        DataTable EduData = new DataTable();
        DataTable GroupData = new DataTable();
        private System.ComponentModel.IContainer components = ContainerHolder.Container;
        /// <summary>
        /// Runs InitializeComponent first because CreateDataBindings reads the control fields and
        /// band DataSource values that it sets up.
        /// </summary>
        public MemberReport()
        {
            InitializeComponent();
            CreateDataBindings();
        }

        /// <summary>
        /// ShowPreviewDialog opens the preview modally and returns only when it closes, while
        /// ShowReport below uses the non-modal ShowPreview.
        /// </summary>
        public void ShowReportDialog()
        {
            this.ShowPreviewDialog();
        }

        public void ShowReport()
        {
            this.ShowPreview();
        }

        /// <summary>
        /// Write-only: it sets CaptionLabel.Text directly.
        /// </summary>
        public string Caption
        {
            set { this.CaptionLabel.Text = value; }
        }

        /// <summary>
        /// Sets both fields, so the full table is kept in MemberData while the report prints it. A
        /// later PassParameters call replaces only DataSource.
        /// </summary>
        public DataTable DtMember { set { this.MemberData = value; this.DataSource = value; } }
        /// <summary>
        /// Unlike DtMember, these setters only store the table in a field and leave the report's
        /// DataSource unchanged.
        /// </summary>
        public DataTable DtFamily { set { this.FamilyData = value; } }
        public DataTable DtEdu { set { this.EduData = value; } }
        public DataTable DtGroup { set { this.GroupData = value; } }

        /// <summary>
        /// Filters MemberData down to the rows of one member and prints them. DtMember must be set
        /// first: on the initial empty table the filter column is missing, Select throws, and the
        /// catch leaves DataSource unchanged.
        /// </summary>
        public void PassParameters(int memberID, int familyInfoID)
        {
            try
            {
                // Clone copies only the schema, so dt starts with MemberData's columns and no
                // rows.
                DataTable dt = MemberData.Clone();
                // The filter is built by concatenation: memberID 42 gives
                // "Ministry_Attendee_ID=42", and -5 gives "Ministry_Attendee_ID=-5". With no match
                // dr is empty, so an empty table is printed.
                DataRow[] dr = MemberData.Select("Ministry_Attendee_ID=" + memberID);

                for (int i = 0; i < dr.Length; i++)
                {
                    // ItemArray copies the values into a new row of dt, because a row that already
                    // belongs to MemberData cannot be added to another table.
                    DataRow row = dt.Rows.Add(dr[i].ItemArray);

                }
                
                // Only DataSource changes. MemberData still holds every row, so calling this again
                // with another ID filters the full table rather than the previous result.
                this.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Any exception is written to the console and swallowed, so the caller gets no
                // signal that filtering failed.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
               
            }
        }
        /// <summary>
        /// Each XRBinding maps a control property to a data member, given as the third argument, on
        /// the source in the second. Column names come from EmbeddedStrings.ReadString by numeric
        /// key rather than literals, and "PhotoUrl" is the one literal name.
        /// </summary>
        public void CreateDataBindings()
        {
            try
            {
                PhotoBox.DataBindings.Add(new XRBinding("ImageUrl", DataSource, "PhotoUrl"));
                // CaptionLabel and PostalCodeLabel both request key 3861. Keys 3769, 3798, 3811
                // and 3838 are also requested again by the education cells further down.
                CaptionLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(3861), ""));
                MemberNameLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(5970), ""));
                BirthDateLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(5987), ""));
                MaritalStatusLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(3769), ""));
                PhoneLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(3838), ""));
                OccupationLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(3811), ""));
                ChurchLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(3798), ""));
                CityLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(3889), ""));
                PostalCodeLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(3861), ""));
                SpouseNameLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(4567), ""));
                ChildrenLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(4588), ""));
                // This binding passes a format string from ReadString(4626) as its fourth
                // argument, where the other calls pass "".
                TitleLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(4607), EmbeddedStrings.ReadString(4626)));
                AnniversaryLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(6002), ""));
                BirthPlaceLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(6019), ""));
                StatusLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(6030), ""));
                FamilyDetailValueCell.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(3721), ""));
                FamilyTitleLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(4655), ""));
                GroupNameLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(4668), ""));
                GroupDetailLabel.DataBindings.Add(new XRBinding("Text", DataSource, EmbeddedStrings.ReadString(6041), ""));

                // These cells bind to the DataSource the named detail band holds at this moment,
                // in the constructor. A band source assigned later is not picked up by these
                // bindings.
                EduNameCell.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, EmbeddedStrings.ReadString(51), ""));
                EduYearCell.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3769), ""));
                EduSchoolCell.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3798), ""));
                EduDegreeCell.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3811), ""));
                EduGradeCell.DataBindings.Add(new XRBinding("Text", DetailReportFamily.DataSource, EmbeddedStrings.ReadString(3838), ""));
                
                //Education
                GroupNameCell.DataBindings.Add(new XRBinding("Text", DetailReportEdu.DataSource, EmbeddedStrings.ReadString(6056), ""));
                GroupDateCell.DataBindings.Add(new XRBinding("Text", DetailReportEdu.DataSource, EmbeddedStrings.ReadString(744), ""));

                //Group
                FooterNameCell.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, EmbeddedStrings.ReadString(6077), ""));
                FooterValueCell.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, EmbeddedStrings.ReadString(744), ""));
                EduDetailValueCell.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, EmbeddedStrings.ReadString(6096), ""));
                GroupDetailValueCell.DataBindings.Add(new XRBinding("Text", DetailReportGroup.DataSource, EmbeddedStrings.ReadString(3742), ""));
            }
            catch (Exception ex)
            {
                // Bindings added before the failing line stay in place, and every later one in the
                // block is skipped. The constructor still completes.
                Console.WriteLine(ex.ToString());
            }
            finally
            {
            }
        
        }
    
    }
}
