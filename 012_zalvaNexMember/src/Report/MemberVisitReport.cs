/*
 * Builds a printable member report with DevExpress XtraReports. It binds report labels and table
 * cells to named columns of a main member table and of family, education and group detail bands,
 * and it can narrow the main rows to one member. The constructor creates the controls and then
 * adds the bindings. A caller then assigns DtMember and the other tables, sets the Visible flags
 * and Caption, optionally calls PassParameters, and finally shows a preview. MemberTable keeps the
 * full member rows, while the report's DataSource may point to a filtered copy built from it.
 */
namespace zalvaNex.Member.Report {
    public partial class MemberVisitReport : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand MemberDetailBand;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeaderSection;
        private DevExpress.XtraReports.UI.XRLabel CaptionLabel;
        private DevExpress.XtraReports.UI.XRLabel NameLabel;
        private DevExpress.XtraReports.UI.XRLabel BirthDateLabel;
        private DevExpress.XtraReports.UI.XRLabel GenderLabel;
        private DevExpress.XtraReports.UI.XRLabel MaritalStatusLabel;
        private DevExpress.XtraReports.UI.XRLabel PhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel AddressLabel;
        private DevExpress.XtraReports.UI.XRLabel EmailLabel;
        private DevExpress.XtraReports.UI.XRLabel IdNumberLabel;
        private DevExpress.XtraReports.UI.XRLabel ChurchLabel;
        private DevExpress.XtraReports.UI.XRLabel BaptismLabel;
        private DevExpress.XtraReports.UI.XRLabel ConversionLabel;
        private DevExpress.XtraReports.UI.XRLabel MarriageLabel;
        private DevExpress.XtraReports.UI.XRLabel OccupationLabel;
        private DevExpress.XtraReports.UI.XRLabel EducationLabel;
        private DevExpress.XtraReports.UI.XRLabel JoinDateLabel;
        private DevExpress.XtraReports.UI.XRLabel LeaveDateLabel;
        private DevExpress.XtraReports.UI.XRLabel BaptismPlaceLabel;
        private DevExpress.XtraReports.UI.XRLabel HomeAddressLabel;
        private DevExpress.XtraReports.UI.XRLabel WorkAddressLabel;
        private DevExpress.XtraReports.UI.XRLabel MobileLabel;
        private DevExpress.XtraReports.UI.XRLabel NoteLabel;
        private DevExpress.XtraReports.UI.XRLabel ZipCodeLabel;
        private DevExpress.XtraReports.UI.XRLabel ServingLabel;
        private DevExpress.XtraReports.UI.XRLabel CellGroupLabel;
        private DevExpress.XtraReports.UI.XRLabel DepartmentLabel;
        private DevExpress.XtraReports.UI.XRLabel PositionLabel;
        private DevExpress.XtraReports.UI.XRLabel StatusLabel;
        private DevExpress.XtraReports.UI.XRLabel RemarkLabel;
        private DevExpress.XtraReports.UI.XRPictureBox MemberPhotoBox;
        private DevExpress.XtraReports.UI.XRLabel MemberCodeLabel;
        private DevExpress.XtraReports.UI.XRLabel MemberSerialLabel;
        private DevExpress.XtraReports.UI.XRTable HeaderTable;
        private DevExpress.XtraReports.UI.XRTableRow HeaderRow;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCellLeft;
        private DevExpress.XtraReports.UI.XRTableCell HeaderCellRight;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel ReportTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel ReportSubtitleLabel;
        private DevExpress.XtraReports.UI.DetailBand SecondDetailBand;
        private DevExpress.XtraReports.UI.GroupHeaderBand FamilyGroupHeader;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable SectionTable;
        private DevExpress.XtraReports.UI.XRTableRow SectionRow;
        private DevExpress.XtraReports.UI.XRTableCell EduMemberCell;
        private DevExpress.XtraReports.UI.XRTableCell EduDateCell;
        private DevExpress.XtraReports.UI.XRTable GroupTable;
        private DevExpress.XtraReports.UI.XRTableRow GroupRow;
        private DevExpress.XtraReports.UI.XRTableCell GroupNameCell;
        private DevExpress.XtraReports.UI.XRTableCell GroupDateCell;
        private DevExpress.XtraReports.UI.XRLabel SectionTitleLabel;
        private DevExpress.XtraReports.UI.XRTable FooterTable;
        private DevExpress.XtraReports.UI.XRTableRow FooterRow;
        private DevExpress.XtraReports.UI.XRTableCell GroupMemberCell;
        private DevExpress.XtraReports.UI.XRTableCell GroupMemberDateCell;
        private DevExpress.XtraReports.UI.DetailBand EduDetailBand;
        private DevExpress.XtraReports.UI.GroupHeaderBand EduGroupHeader;
        private DevExpress.XtraReports.UI.DetailBand GroupDetailBand;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupSectionHeader;
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportFamily;
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportEdu;
        public DevExpress.XtraReports.UI.DetailReportBand DetailReportGroup;
        private DevExpress.XtraReports.UI.XRTable FamilyTable;
        private DevExpress.XtraReports.UI.XRTableRow FamilyRow;
        private DevExpress.XtraReports.UI.XRTableCell FamilyFullNameCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyRelationCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyBirthCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilySexCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyContactCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyEmailCell;
        private DevExpress.XtraReports.UI.XRPictureBox FamilyPhotoBox;
        private DevExpress.XtraReports.UI.XRTable EduTable;
        private DevExpress.XtraReports.UI.XRTableRow EduRow;
        private DevExpress.XtraReports.UI.XRTableCell EduSchoolCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyNameCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyBirthDateCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyStatusCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyAgeCell;
        private DevExpress.XtraReports.UI.XRTableCell FamilyPhoneCell;
        private DevExpress.XtraReports.UI.XRTableCell EduDegreeCell;
        private DevExpress.XtraReports.UI.XRTableCell GroupLeaderCell;
        private DevExpress.XtraReports.UI.XRLabel FamilyTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel EduTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel GroupTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel MemberCountLabel;
        private DevExpress.XtraReports.UI.DetailReportBand FamilyNamesReport;
        private DevExpress.XtraReports.UI.DetailBand FamilyNamesDetail;
        private DevExpress.XtraReports.UI.GroupHeaderBand FamilyNamesHeader;
        private DevExpress.XtraReports.UI.XRLabel FamilyNamesLabel;
        private DevExpress.XtraReports.UI.XRTable EduSectionTable;
        private DevExpress.XtraReports.UI.XRTableRow EduSectionRow;
        private DevExpress.XtraReports.UI.XRTableCell EduSectionCellOne;
        private DevExpress.XtraReports.UI.XRTableCell EduSectionCellTwo;
        private DevExpress.XtraReports.UI.XRTableCell EduSectionCellThree;
        private DevExpress.XtraReports.UI.XRTableCell EduSectionCellFour;
        private DevExpress.XtraReports.UI.XRTableCell EduSectionCellFive;
        private DevExpress.XtraReports.UI.XRTable GroupSectionTable;
        private DevExpress.XtraReports.UI.XRTableRow GroupSectionRow;
        private DevExpress.XtraReports.UI.XRTableCell GroupSectionCellOne;
        private DevExpress.XtraReports.UI.XRTableCell GroupSectionCellTwo;
        private DevExpress.XtraReports.UI.XRTableCell GroupSectionCellThree;
        private DevExpress.XtraReports.UI.XRTableCell GroupSectionCellFour;
        private DevExpress.XtraReports.UI.XRTableCell GroupSectionCellFive;
        private DevExpress.XtraReports.UI.XRTableCell GroupSectionCellSix;
        private DevExpress.XtraReports.UI.XRTableCell GroupSectionCellSeven;
        /// <summary>
        /// These start as empty tables with no columns, so they are never null before the Dt
        /// setters run; filtering before DtMember is set finds no MemberID column and fails inside
        /// PassParameters' catch.
        /// </summary>
        private System.Data.DataTable MemberTable = new System.Data.DataTable();
        private System.Data.DataTable FamilyData = new System.Data.DataTable();
        private System.Data.DataTable EduData = new System.Data.DataTable();
        private System.Data.DataTable GroupData = new System.Data.DataTable();
        /// <summary>
        /// Taken from a shared holder instead of a new container per report, so every instance uses
        /// the same IContainer object.
        /// </summary>
        private System.ComponentModel.IContainer components = ReportHelpers.ContainerHolder.Container;
        /// <summary>
        /// Order matters here: the control fields have no initializers and stay null until
        /// InitializeComponent assigns them, so CreateDataBindings must run second or its first Add
        /// would hit a null field.
        /// </summary>
        public MemberVisitReport() {
            InitializeComponent();
            CreateDataBindings();
        }
        /// <summary>
        /// ShowPreviewDialog opens the preview modally and blocks until it is closed, while
        /// ShowReport below uses ShowPreview, which returns at once and leaves the preview open.
        /// </summary>
        public void ShowReportDialog() {
            DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreviewDialog(this);
        }
        public void ShowReport() {
            DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreview(this);
        }
        /// <summary>
        /// Write-only. Clearing the bindings first matters because CreateDataBindings binds
        /// CaptionLabel.Text to the TotalCount column, and that binding would overwrite this fixed
        /// text when the report is built.
        /// </summary>
        public string Caption {
            set {
                CaptionLabel.DataBindings.Clear();
                CaptionLabel.Text = value;
            }
        }
        /// <summary>
        /// Each Visible setter below only switches a band on or off; a hidden band prints nothing,
        /// but its bindings and data stay in place, so setting the flag back to true restores the
        /// section.
        /// </summary>
        public bool VisibleFamilyNames {
            set {
                FamilyNamesReport.Visible = value;
            }
        }
        public bool VisibleFamilyPhoto {
            set {
                DetailReportFamily.Visible = value;
            }
        }
        public bool VisibleFamilyEdu {
            set {
                DetailReportEdu.Visible = value;
            }
        }
        public bool VisibleFamilyGroup {
            set {
                DetailReportGroup.Visible = value;
            }
        }
        /// <summary>
        /// Stores the table twice: MemberTable keeps the unfiltered rows for PassParameters, and
        /// DataSource makes the report print every row until PassParameters swaps in a filtered
        /// copy.
        /// </summary>
        public System.Data.DataTable DtMember {
            set {
                MemberTable = value;
                DataSource = value;
            }
        }
        /// <summary>
        /// These three setters only store the table in a field; the shown code does not assign the
        /// field to a band.
        /// </summary>
        public System.Data.DataTable DtFamily {
            set {
                FamilyData = value;
            }
        }
        public System.Data.DataTable DtEdu {
            set {
                EduData = value;
            }
        }
        public System.Data.DataTable DtGroup {
            set {
                GroupData = value;
            }
        }
        /// <summary>
        /// Clone copies only the schema (columns and constraints) and no rows. This gives a
        /// same-shaped empty table to fill with the matching rows.
        /// </summary>
        public void PassParameters(int memberID, int familyInfoID) {
            try {
                System.Data.DataTable filtered = MemberTable.Clone();
                // Builds the filter as text, so memberID 42 gives "MemberID = 42". Every row with
                // that ID is returned, duplicates included, and no match gives an empty array and
                // so a report with no member rows.
                System.Data.DataRow[] rows = MemberTable.Select("MemberID = " + memberID);
                for (int i = 0; i < rows.Length; i += 1) {
                    // Rows are copied by value through ItemArray because a DataRow already
                    // belonging to MemberTable cannot be added to another table; MemberTable
                    // itself is left untouched, so a later call filters from the full set again.
                    filtered.Rows.Add(rows[i].ItemArray);
                }
                // Assigned only after the copy completes, so if Select throws (for example because
                // MemberTable has no MemberID column), DataSource keeps its previous value.
                DataSource = filtered;
            } catch (System.Exception e) {
                System.Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Each XRBinding maps a control property ("Text" or "Image") to a column name on the given
        /// source, with an optional format string; the column is read when the report is built, not
        /// here.
        /// </summary>
        public void CreateDataBindings() {
            try {
                // Main-band bindings pass the report's DataSource as it stands at this call, which
                // runs in the constructor before any DtMember assignment.
                MemberPhotoBox.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Image", DataSource, "HeadImage", ""));
                CaptionLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "TotalCount", ""));
                NameLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Culture", ""));
                GenderLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "ChurchDuty", ""));
                PhoneLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Age", ""));
                EmailLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Phone", ""));
                ChurchLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Address", ""));
                ConversionLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "BaptismYear", ""));
                OccupationLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "WorkPosition", ""));
                JoinDateLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "TotalCount", ""));
                HomeAddressLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Email", ""));
                WorkAddressLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "EmergencyPhone", ""));
                // The format string inserts the column value at {0}, so a BirthdayMonth of 7
                // prints "Month: 7/Day:".
                NoteLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "BirthdayMonth", "Month: {0}/Day:"));
                ServingLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Remark", ""));
                DepartmentLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Interest", ""));
                StatusLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Skill", ""));
                MemberCodeLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "EngName", ""));
                FamilyTitleLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "BirthdayMonth", ""));
                GroupTitleLabel.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DataSource, "Age", ""));
                // Detail-band bindings take each DetailReportBand's DataSource at this moment, so
                // the source a band has when the constructor runs is the one these cells are tied
                // to.
                FamilyNameCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "Relationship", ""));
                FamilyBirthDateCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "Age", ""));
                FamilyStatusCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "BaptismYear", ""));
                FamilyAgeCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "Address", ""));
                FamilyPhoneCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "Phone", ""));
                GroupSectionCellSix.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "EffectOfChurch", ""));
                // This photo box is bound to the main DataSource rather than to a detail band's
                // source, so it reads HeadImage from the current member row.
                FamilyPhotoBox.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Image", DataSource, "HeadImage", ""));
                EduMemberCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportEdu.DataSource, "CompletedSchool", ""));
                EduDateCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportEdu.DataSource, "StartTime", ""));
                GroupMemberCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportGroup.DataSource, "GroupName", ""));
                GroupMemberDateCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportGroup.DataSource, "StartTime", ""));
                GroupLeaderCell.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportGroup.DataSource, "EndTime", ""));
            } catch (System.Exception e) {
                System.Console.WriteLine(e.ToString());
            }
        }
    }
}
