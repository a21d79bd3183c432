/*
 * Fills a printable DevExpress report with client, contact and related details from two sources.
 * CreateDataBindings binds some cells to rows of the report's DataSource, and write-only setter
 * properties put text or a stamp image straight into other cells. The cells that are bound and the
 * cells that are set by property are different controls, so the two sources never write to the
 * same control. A caller builds the report, assigns DataSource, calls CreateDataBindings, sets any
 * setter properties, and then opens a preview.
 */
namespace zalvaNex.Finance.UI
{
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;

    public partial class ContributorReportPrint : XtraReport
    {
        /// <summary>
        /// Bands and controls of the report layout; the members shown here only touch the
        /// descriptively named ones, and the numbered labels, rows and cells are left as they are.
        /// </summary>
        private DetailBand detailBand;
        private TopMarginBand topMarginBand;
        private BottomMarginBand bottomMarginBand;
        private XRLabel xrLabel1;
        private XRPictureBox stampPictureBox;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableCell clientNumberBindingCell;
        private XRTableCell xrTableCell3;
        private XRTableCell clientTaxNumberCell;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell4;
        private XRTableCell clientTaxLocationCell;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell6;
        private XRTableCell clientFirmNameCell;
        private XRTableCell xrTableCell7;
        private XRTableCell clientNumberCell;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell8;
        private XRTableCell clientAddressCell;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell11;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell12;
        private XRTableCell clientFirmName2Cell;
        private XRTableCell xrTableCell13;
        private XRTableCell clientNumber2Cell;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell14;
        private XRTableCell clientAddress2Cell;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell15;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableRow xrTableRow12;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell contactPhoneCell;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableRow xrTableRow13;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableRow xrTableRow14;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableRow xrTableRow15;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableRow xrTableRow16;
        private XRTableCell xrTableCell45;
        private XRTableRow xrTableRow17;
        /// <summary>
        /// The wg-prefixed cells are bound to the wgClientDTO and wgContactDTO rows, so they show a
        /// second client and contact alongside the main ClientDTO one.
        /// </summary>
        private XRTableCell wgClientNumberCell;
        private XRTableCell xrTableCell46;
        private XRTableRow xrTableRow18;
        private XRTableCell wgClientFirmNameCell;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell48;
        private XRTableRow xrTableRow20;
        private XRTableCell wgContactEmailCell;
        private XRTableCell xrTableCell49;
        private XRTableRow xrTableRow21;
        private XRTableCell clientFirmNamesCell;
        private XRTableCell xrTableCell50;
        private XRLabel clientFirmNameLabel;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTableCell xrTableCell60;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private XRTableCell xrTableCell76;
        private XRTableCell xrTableCell77;
        private XRTableCell xrTableCell78;
        private XRTableCell xrTableCell79;
        /// <summary>
        /// Bound in CreateDataBindings to the Client_WeiGuanDto row rather than to ClientDTO.
        /// </summary>
        private XRTableCell weiGuanSerialCell;
        private XRTableCell xrTableCell80;
        private XRTableCell xrTableCell81;
        private XRTableCell xrTableCell82;
        private XRTableCell xrTableCell83;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell86;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRPageBreak pageBreak;
        private IContainer components = null;

        /// <summary>
        /// Every control field used by the other members is referenced only after this call, so the
        /// report must be built through this constructor before bindings or setters are used.
        /// </summary>
        public ContributorReportPrint()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each XRBinding receives base.DataSource as it is when this runs, so DataSource has to be
        /// assigned first; setting it later does not update bindings already added. The "Text"
        /// property of each control is taken from a path that names the table, then a row name,
        /// then a column.
        /// </summary>
        public void CreateDataBindings()
        {
            // Firm name and number from ClientDTO both appear twice in the report: here through
            // binding, and again through setClientFirmName and setClientNumber on separate cells.
            this.clientFirmNameLabel.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[ClientDTO].Client_FirmName", ""));
            this.clientNumberBindingCell.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[ClientDTO].Client_Number", ""));
            this.clientTaxNumberCell.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[ClientDTO].Client_TaxNumber", ""));
            this.clientTaxLocationCell.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[ClientDTO].Client_TaxLocation", ""));
            // The contact phone comes from the cliContactDTO row, not from ClientDTO, so the data
            // source needs that row name as well.
            this.contactPhoneCell.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[cliContactDTO].Contact_Phone", ""));
            // This binding reads the Client_WeiGuanDto row. Like the other bindings, it puts the
            // whole path in the data member and leaves the format string empty.
            this.weiGuanSerialCell.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[Client_WeiGuanDto].Fin_WeiGuan_serial", ""));
            // The same Client_Number and Client_FirmName columns as above, but read from the
            // wgClientDTO row, so the two client blocks can show different clients.
            this.wgClientNumberCell.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[wgClientDTO].Client_Number", ""));
            this.wgClientFirmNameCell.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[wgClientDTO].Client_FirmName", ""));
            this.wgContactEmailCell.DataBindings.Add(new XRBinding("Text", base.DataSource, "Tables[RPicLookupLang2View].Rows[wgContactDTO].Contact_Email", ""));
        }

        /// <summary>
        /// ShowPreview opens the DevExpress preview window without blocking, so the caller carries
        /// on straight away while the window is open.
        /// </summary>
        public void ShowReportPreview()
        {
            this.ShowPreview();
        }

        /// <summary>
        /// ShowPreviewDialog opens the preview as a modal dialog and returns only after the user
        /// closes it.
        /// </summary>
        public void ShowReportPreviewDialog()
        {
            this.ShowPreviewDialog();
        }

        /// <summary>
        /// The setter properties only write values and cannot be read back. Each one writes to its
        /// cell at once, so it can be called before or after CreateDataBindings, but it must be
        /// called before a preview is shown for the value to appear.
        /// </summary>
        public string setClientAddress
        {
            set
            {
                this.clientAddressCell.Text = value;
            }
        }

        /// <summary>
        /// This fills the address cell of the second client block and leaves the one set by
        /// setClientAddress unchanged.
        /// </summary>
        public string setClientAddress2
        {
            set
            {
                this.clientAddress2Cell.Text = value;
            }
        }

        /// <summary>
        /// The value goes into clientFirmNameCell as plain text. This is separate from
        /// clientFirmNameLabel, which CreateDataBindings binds to Client_FirmName.
        /// </summary>
        public string setClientFirmName
        {
            set
            {
                this.clientFirmNameCell.Text = value;
            }
        }

        public string setClientFirmName2
        {
            set
            {
                this.clientFirmName2Cell.Text = value;
            }
        }

        /// <summary>
        /// This fills a separate cell that takes a single string for the firm names; joining the
        /// names is up to the caller.
        /// </summary>
        public string setClientFirmNames
        {
            set
            {
                this.clientFirmNamesCell.Text = value;
            }
        }

        /// <summary>
        /// The image is assigned to the stamp picture box; setting a new one replaces whatever
        /// image the box held.
        /// </summary>
        public Image setClientStamp
        {
            set
            {
                this.stampPictureBox.Image = value;
            }
        }

        /// <summary>
        /// This fills clientNumberCell, which is a different control from clientNumberBindingCell,
        /// the cell bound to Client_Number.
        /// </summary>
        public string setClientNumber
        {
            set
            {
                this.clientNumberCell.Text = value;
            }
        }

        public string setClientNumber2
        {
            set
            {
                this.clientNumber2Cell.Text = value;
            }
        }
    }
}
