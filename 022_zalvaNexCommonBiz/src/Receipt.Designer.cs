namespace zalvaNex.Common.Biz {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    
    public class Receipt : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand detail;
        private DevExpress.XtraReports.UI.TopMarginBand topMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMargin;
        private DevExpress.XtraReports.UI.XRTable orderTable;
        private DevExpress.XtraReports.UI.XRTableRow orderTitleRow;
        private DevExpress.XtraReports.UI.XRTableCell orderTitleCell;
        private DevExpress.XtraReports.UI.XRTableCell orderTypeCell;
        private DevExpress.XtraReports.UI.XRTableRow dateAmountRow;
        private DevExpress.XtraReports.UI.XRTableCell dateCell;
        private DevExpress.XtraReports.UI.XRTableCell amountCell;
        private DevExpress.XtraReports.UI.XRTableRow payerRow;
        private DevExpress.XtraReports.UI.XRTableCell payerCell;
        private DevExpress.XtraReports.UI.XRTableRow commentRow;
        private DevExpress.XtraReports.UI.XRTableCell commentCell;
        private DevExpress.XtraReports.UI.XRLabel commentLabel;
        private DevExpress.XtraReports.UI.XRLabel branchLabel;
        private DevExpress.XtraReports.UI.XRLabel paymentLabel;
        private DevExpress.XtraReports.UI.XRLabel nameLabel;
        private DevExpress.XtraReports.UI.XRLabel clientFirmNameLabel;
        private DevExpress.XtraReports.UI.XRPictureBox logoPictureBox;
        private DevExpress.XtraReports.UI.XRLabel addressLabel;
        private DevExpress.XtraReports.UI.XRTable summaryTable;
        private DevExpress.XtraReports.UI.XRTableRow amountRow;
        private DevExpress.XtraReports.UI.XRTableCell amountCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell amountValueCell;
        private DevExpress.XtraReports.UI.XRTableRow sizeRow;
        private DevExpress.XtraReports.UI.XRTableCell sizeCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell sizeValueCell;
        private DevExpress.XtraReports.UI.XRTableCell genderCell;
        private DevExpress.XtraReports.UI.XRTableCell ageCell;
        private DevExpress.XtraReports.UI.XRTableRow groupRow;
        private DevExpress.XtraReports.UI.XRTableCell groupCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell groupValueCell;
        private DevExpress.XtraReports.UI.XRTableRow circleRow;
        private DevExpress.XtraReports.UI.XRTableCell circleCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell circleValueCell;
        private DevExpress.XtraReports.UI.XRTableCell churchCaptionCell;
        private DevExpress.XtraReports.UI.XRTableCell churchValueCell;
        private DevExpress.XtraReports.UI.XRPanel footerPanel;
        private DevExpress.XtraReports.UI.XRLine separatorLine;
        private DevExpress.XtraReports.UI.XRLabel organizationLabel;
        private System.ComponentModel.IContainer components = null;
        
        public Receipt() {
            InitializeComponent();
        }

        public void ShowReportDialog() {
            DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreviewDialog(this);
        }

        public void ShowReport() {
            DevExpress.XtraReports.UI.XtraReportExtensions.ShowPreview(this);
        }

        public string ClientFirmName {
            set { this.clientFirmNameLabel.Text = value;  }

        }

        public string Date {
            set { this.dateCell.Text = value; }

        }

        public string Amount {
            set { this.amountCell.Text = value; }

        }

        public string Comment {
            set { this.commentLabel.Text = value; }

        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Receipt));
            this.detail = new DevExpress.XtraReports.UI.DetailBand();
            orderTable = new DevExpress.XtraReports.UI.XRTable();
            orderTitleRow = new DevExpress.XtraReports.UI.XRTableRow();
            orderTitleCell = new DevExpress.XtraReports.UI.XRTableCell();
            orderTypeCell = new DevExpress.XtraReports.UI.XRTableCell();
            dateAmountRow = new DevExpress.XtraReports.UI.XRTableRow();
            dateCell = new DevExpress.XtraReports.UI.XRTableCell();
            amountCell = new DevExpress.XtraReports.UI.XRTableCell();
            payerRow = new DevExpress.XtraReports.UI.XRTableRow();
            payerCell = new DevExpress.XtraReports.UI.XRTableCell();
            commentRow = new DevExpress.XtraReports.UI.XRTableRow();
            commentCell = new DevExpress.XtraReports.UI.XRTableCell();
            commentLabel = new DevExpress.XtraReports.UI.XRLabel();
            branchLabel = new DevExpress.XtraReports.UI.XRLabel();
            paymentLabel = new DevExpress.XtraReports.UI.XRLabel();
            nameLabel = new DevExpress.XtraReports.UI.XRLabel();
            clientFirmNameLabel = new DevExpress.XtraReports.UI.XRLabel();
            summaryTable = new DevExpress.XtraReports.UI.XRTable();
            amountRow = new DevExpress.XtraReports.UI.XRTableRow();
            amountCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            amountValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            sizeRow = new DevExpress.XtraReports.UI.XRTableRow();
            sizeCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            sizeValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            genderCell = new DevExpress.XtraReports.UI.XRTableCell();
            ageCell = new DevExpress.XtraReports.UI.XRTableCell();
            groupRow = new DevExpress.XtraReports.UI.XRTableRow();
            groupCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            groupValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            circleRow = new DevExpress.XtraReports.UI.XRTableRow();
            circleCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            circleValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            churchCaptionCell = new DevExpress.XtraReports.UI.XRTableCell();
            churchValueCell = new DevExpress.XtraReports.UI.XRTableCell();
            footerPanel = new DevExpress.XtraReports.UI.XRPanel();
            organizationLabel = new DevExpress.XtraReports.UI.XRLabel();
            separatorLine = new DevExpress.XtraReports.UI.XRLine();
            logoPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
            addressLabel = new DevExpress.XtraReports.UI.XRLabel();
            topMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(orderTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(summaryTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.orderTable,
                        this.branchLabel,
                        this.paymentLabel,
                        this.nameLabel,
                        this.clientFirmNameLabel,
                        this.summaryTable,
                        this.footerPanel});
            this.detail.Dpi = 100F;
            this.detail.HeightF = 686.7526F;
            this.detail.Name = "detail";
            this.detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // orderTable
            // 
            this.orderTable.BorderColor = System.Drawing.Color.DimGray;
            this.orderTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.orderTable.Dpi = 100F;
            this.orderTable.LocationFloat = new DevExpress.Utils.PointFloat(85F, 0F);
            this.orderTable.Name = "orderTable";
            this.orderTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.orderTitleRow,
                        this.dateAmountRow,
                        this.payerRow,
                        this.commentRow});
            this.orderTable.SizeF = new System.Drawing.SizeF(643F, 352F);
            this.orderTable.StylePriority.UseBorderColor = false;
            this.orderTable.StylePriority.UseBorders = false;
            // 
            // orderTitleRow
            // 
            this.orderTitleRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.orderTitleCell,
                        this.orderTypeCell});
            this.orderTitleRow.Dpi = 100F;
            this.orderTitleRow.Name = "orderTitleRow";
            this.orderTitleRow.Weight = 1F;
            // 
            // orderTitleCell
            // 
            this.orderTitleCell.Dpi = 100F;
            this.orderTitleCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.orderTitleCell.Name = "orderTitleCell";
            this.orderTitleCell.StylePriority.UseFont = false;
            this.orderTitleCell.StylePriority.UseTextAlignment = false;
            this.orderTitleCell.Text = "Приходной кассовый ордер № 1";
            this.orderTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.orderTitleCell.Weight = 1F;
            // 
            // orderTypeCell
            // 
            this.orderTypeCell.Dpi = 100F;
            this.orderTypeCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.orderTypeCell.Name = "orderTypeCell";
            this.orderTypeCell.StylePriority.UseFont = false;
            this.orderTypeCell.StylePriority.UseTextAlignment = false;
            this.orderTypeCell.Text = "[Приход]";
            this.orderTypeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.orderTypeCell.Weight = 1F;
            // 
            // dateAmountRow
            // 
            this.dateAmountRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.dateCell,
                        this.amountCell});
            this.dateAmountRow.Dpi = 100F;
            this.dateAmountRow.Name = "dateAmountRow";
            this.dateAmountRow.Weight = 1F;
            // 
            // dateCell
            // 
            this.dateCell.Dpi = 100F;
            this.dateCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.dateCell.Name = "dateCell";
            this.dateCell.StylePriority.UseFont = false;
            this.dateCell.StylePriority.UseTextAlignment = false;
            this.dateCell.Text = "«07» июля 2021 г.";
            this.dateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.dateCell.Weight = 1F;
            // 
            // amountCell
            // 
            this.amountCell.Dpi = 100F;
            this.amountCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.amountCell.Name = "amountCell";
            this.amountCell.StylePriority.UseFont = false;
            this.amountCell.StylePriority.UseTextAlignment = false;
            this.amountCell.Text = "«07» июля 2021 г.";
            this.amountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.amountCell.Weight = 1F;
            // 
            // payerRow
            // 
            this.payerRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.payerCell});
            this.payerRow.Dpi = 100F;
            this.payerRow.Name = "payerRow";
            this.payerRow.Weight = 1F;
            // 
            // payerCell
            // 
            this.payerCell.Dpi = 100F;
            this.payerCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.payerCell.Name = "payerCell";
            this.payerCell.StylePriority.UseFont = false;
            this.payerCell.StylePriority.UseTextAlignment = false;
            this.payerCell.Text = "Принято  от: [ФИО]";
            this.payerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.payerCell.Weight = 1F;
            // 
            // commentRow
            // 
            this.commentRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.commentCell});
            this.commentRow.Dpi = 100F;
            this.commentRow.Name = "commentRow";
            this.commentRow.Weight = 1F;
            // 
            // commentCell
            // 
            this.commentCell.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.commentLabel});
            this.commentCell.Dpi = 100F;
            this.commentCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.commentCell.Multiline = true;
            this.commentCell.Name = "commentCell";
            this.commentCell.StylePriority.UseFont = false;
            this.commentCell.StylePriority.UseTextAlignment = false;
            this.commentCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.commentCell.Weight = 1F;
            // 
            // commentLabel
            // 
            this.commentLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.commentLabel.Dpi = 100F;
            this.commentLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 86.20749F);
            this.commentLabel.Multiline = true;
            this.commentLabel.Name = "commentLabel";
            this.commentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.commentLabel.SizeF = new System.Drawing.SizeF(443F, 35F);
            this.commentLabel.StylePriority.UseBorders = false;
            this.commentLabel.Text = "«07» июля 2021 г.";
            // 
            // branchLabel
            // 
            this.branchLabel.Dpi = 100F;
            this.branchLabel.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.branchLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.branchLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 50F);
            this.branchLabel.Name = "branchLabel";
            this.branchLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.branchLabel.SizeF = new System.Drawing.SizeF(443F, 36F);
            this.branchLabel.StylePriority.UseFont = false;
            this.branchLabel.StylePriority.UseForeColor = false;
            this.branchLabel.StylePriority.UseTextAlignment = false;
            this.branchLabel.Text = "Филиал Ассоциации менонитских церквей";
            this.branchLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // paymentLabel
            // 
            this.paymentLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.paymentLabel.Dpi = 100F;
            this.paymentLabel.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.paymentLabel.LocationFloat = new DevExpress.Utils.PointFloat(100F, 122F);
            this.paymentLabel.Name = "paymentLabel";
            this.paymentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.paymentLabel.SizeF = new System.Drawing.SizeF(443F, 411F);
            this.paymentLabel.StylePriority.UseBorders = false;
            this.paymentLabel.StylePriority.UseFont = false;
            this.paymentLabel.StylePriority.UseTextAlignment = false;
            this.paymentLabel.Text = "Оплата за ...";
            this.paymentLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // nameLabel
            // 
            this.nameLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.nameLabel.Dpi = 100F;
            this.nameLabel.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.nameLabel.LocationFloat = new DevExpress.Utils.PointFloat(85.47879F, 48.95959F);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.nameLabel.SizeF = new System.Drawing.SizeF(457F, 40F);
            this.nameLabel.StylePriority.UseBorders = false;
            this.nameLabel.StylePriority.UseFont = false;
            this.nameLabel.StylePriority.UseTextAlignment = false;
            this.nameLabel.Text = "[Название]";
            this.nameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // clientFirmNameLabel
            // 
            this.clientFirmNameLabel.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.clientFirmNameLabel.Dpi = 100F;
            this.clientFirmNameLabel.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.clientFirmNameLabel.LocationFloat = new DevExpress.Utils.PointFloat(543F, 0F);
            this.clientFirmNameLabel.Name = "clientFirmNameLabel";
            this.clientFirmNameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.clientFirmNameLabel.SizeF = new System.Drawing.SizeF(185F, 60F);
            this.clientFirmNameLabel.StylePriority.UseBorders = false;
            this.clientFirmNameLabel.StylePriority.UseFont = false;
            this.clientFirmNameLabel.StylePriority.UseTextAlignment = false;
            this.clientFirmNameLabel.Text = "";
            this.clientFirmNameLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // summaryTable
            // 
            this.summaryTable.BorderColor = System.Drawing.Color.DimGray;
            this.summaryTable.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.summaryTable.Dpi = 100F;
            this.summaryTable.LocationFloat = new DevExpress.Utils.PointFloat(493F, 509F);
            this.summaryTable.Name = "summaryTable";
            this.summaryTable.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                        this.amountRow,
                        this.sizeRow,
                        this.groupRow,
                        this.circleRow});
            this.summaryTable.SizeF = new System.Drawing.SizeF(234F, 119F);
            this.summaryTable.StylePriority.UseBorderColor = false;
            this.summaryTable.StylePriority.UseBorders = false;
            // 
            // amountRow
            // 
            this.amountRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.amountCaptionCell,
                        this.amountValueCell});
            this.amountRow.Dpi = 100F;
            this.amountRow.Name = "amountRow";
            this.amountRow.Weight = 1F;
            // 
            // amountCaptionCell
            // 
            this.amountCaptionCell.Dpi = 100F;
            this.amountCaptionCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.amountCaptionCell.Name = "amountCaptionCell";
            this.amountCaptionCell.StylePriority.UseFont = false;
            this.amountCaptionCell.StylePriority.UseTextAlignment = false;
            this.amountCaptionCell.Text = "Сумма:";
            this.amountCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.amountCaptionCell.Weight = 1F;
            // 
            // amountValueCell
            // 
            this.amountValueCell.Dpi = 100F;
            this.amountValueCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.amountValueCell.Name = "amountValueCell";
            this.amountValueCell.StylePriority.UseFont = false;
            this.amountValueCell.StylePriority.UseTextAlignment = false;
            this.amountValueCell.Text = "[Сумма]";
            this.amountValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.amountValueCell.Weight = 1F;
            // 
            // sizeRow
            // 
            this.sizeRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.sizeCaptionCell,
                        this.sizeValueCell,
                        this.genderCell,
                        this.ageCell});
            this.sizeRow.Dpi = 100F;
            this.sizeRow.Name = "sizeRow";
            this.sizeRow.Weight = 1F;
            // 
            // sizeCaptionCell
            // 
            this.sizeCaptionCell.Dpi = 100F;
            this.sizeCaptionCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.sizeCaptionCell.Name = "sizeCaptionCell";
            this.sizeCaptionCell.StylePriority.UseFont = false;
            this.sizeCaptionCell.StylePriority.UseTextAlignment = false;
            this.sizeCaptionCell.Text = "Размер:";
            this.sizeCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.sizeCaptionCell.Weight = 1F;
            // 
            // sizeValueCell
            // 
            this.sizeValueCell.Dpi = 100F;
            this.sizeValueCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.sizeValueCell.Name = "sizeValueCell";
            this.sizeValueCell.StylePriority.UseFont = false;
            this.sizeValueCell.StylePriority.UseTextAlignment = false;
            this.sizeValueCell.Text = "";
            this.sizeValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.sizeValueCell.Weight = 1F;
            // 
            // genderCell
            // 
            this.genderCell.Dpi = 100F;
            this.genderCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.genderCell.Name = "genderCell";
            this.genderCell.StylePriority.UseFont = false;
            this.genderCell.StylePriority.UseTextAlignment = false;
            this.genderCell.Text = "[Пол]";
            this.genderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.genderCell.Weight = 1F;
            // 
            // ageCell
            // 
            this.ageCell.Dpi = 100F;
            this.ageCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.ageCell.Name = "ageCell";
            this.ageCell.StylePriority.UseFont = false;
            this.ageCell.StylePriority.UseTextAlignment = false;
            this.ageCell.Text = "[Возраст]";
            this.ageCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ageCell.Weight = 1F;
            // 
            // groupRow
            // 
            this.groupRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.groupCaptionCell,
                        this.groupValueCell});
            this.groupRow.Dpi = 100F;
            this.groupRow.Name = "groupRow";
            this.groupRow.Weight = 1F;
            // 
            // groupCaptionCell
            // 
            this.groupCaptionCell.Dpi = 100F;
            this.groupCaptionCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.groupCaptionCell.Name = "groupCaptionCell";
            this.groupCaptionCell.StylePriority.UseFont = false;
            this.groupCaptionCell.StylePriority.UseTextAlignment = false;
            this.groupCaptionCell.Text = "Группа: ";
            this.groupCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.groupCaptionCell.Weight = 1F;
            // 
            // groupValueCell
            // 
            this.groupValueCell.Dpi = 100F;
            this.groupValueCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.groupValueCell.Name = "groupValueCell";
            this.groupValueCell.StylePriority.UseFont = false;
            this.groupValueCell.StylePriority.UseTextAlignment = false;
            this.groupValueCell.Text = "[Группа]";
            this.groupValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.groupValueCell.Weight = 1F;
            // 
            // circleRow
            // 
            this.circleRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                        this.circleCaptionCell,
                        this.circleValueCell,
                        this.churchCaptionCell,
                        this.churchValueCell});
            this.circleRow.Dpi = 100F;
            this.circleRow.Name = "circleRow";
            this.circleRow.Weight = 1F;
            // 
            // circleCaptionCell
            // 
            this.circleCaptionCell.Dpi = 100F;
            this.circleCaptionCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.circleCaptionCell.Name = "circleCaptionCell";
            this.circleCaptionCell.StylePriority.UseFont = false;
            this.circleCaptionCell.StylePriority.UseTextAlignment = false;
            this.circleCaptionCell.Text = "Круг: ";
            this.circleCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.circleCaptionCell.Weight = 1F;
            // 
            // circleValueCell
            // 
            this.circleValueCell.Dpi = 100F;
            this.circleValueCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.circleValueCell.Name = "circleValueCell";
            this.circleValueCell.StylePriority.UseFont = false;
            this.circleValueCell.StylePriority.UseTextAlignment = false;
            this.circleValueCell.Text = "[Круг]";
            this.circleValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.circleValueCell.Weight = 1F;
            // 
            // churchCaptionCell
            // 
            this.churchCaptionCell.Dpi = 100F;
            this.churchCaptionCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.churchCaptionCell.Name = "churchCaptionCell";
            this.churchCaptionCell.StylePriority.UseFont = false;
            this.churchCaptionCell.StylePriority.UseTextAlignment = false;
            this.churchCaptionCell.Text = "Церковь: ";
            this.churchCaptionCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.churchCaptionCell.Weight = 1F;
            // 
            // churchValueCell
            // 
            this.churchValueCell.Dpi = 100F;
            this.churchValueCell.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.churchValueCell.Name = "churchValueCell";
            this.churchValueCell.StylePriority.UseFont = false;
            this.churchValueCell.StylePriority.UseTextAlignment = false;
            this.churchValueCell.Text = "[Церковь]";
            this.churchValueCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.churchValueCell.Weight = 1F;
            // 
            // footerPanel
            // 
            this.footerPanel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.footerPanel.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                        this.organizationLabel,
                        this.separatorLine,
                        this.logoPictureBox,
                        this.addressLabel});
            this.footerPanel.Dpi = 100F;
            this.footerPanel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 392F);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.SizeF = new System.Drawing.SizeF(200F, 147F);
            this.footerPanel.StylePriority.UseBorders = false;
            // 
            // organizationLabel
            // 
            this.organizationLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.organizationLabel.Dpi = 100F;
            this.organizationLabel.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.organizationLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 113F);
            this.organizationLabel.Multiline = true;
            this.organizationLabel.Name = "organizationLabel";
            this.organizationLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.organizationLabel.SizeF = new System.Drawing.SizeF(200F, 34F);
            this.organizationLabel.StylePriority.UseBorders = false;
            this.organizationLabel.StylePriority.UseFont = false;
            this.organizationLabel.StylePriority.UseTextAlignment = false;
            this.organizationLabel.Text = "";
            this.organizationLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // separatorLine
            // 
            this.separatorLine.Dpi = 100F;
            this.separatorLine.LocationFloat = new DevExpress.Utils.PointFloat(20.83334F, 79.62629F);
            this.separatorLine.Name = "separatorLine";
            this.separatorLine.SizeF = new System.Drawing.SizeF(161F, 33F);
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.logoPictureBox.Dpi = 100F;
            this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
            this.logoPictureBox.LocationFloat = new DevExpress.Utils.PointFloat(53.88587F, 1.673996F);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.SizeF = new System.Drawing.SizeF(100F, 100F);
            this.logoPictureBox.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.logoPictureBox.StylePriority.UseBorders = false;
            // 
            // addressLabel
            // 
            this.addressLabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.addressLabel.Dpi = 100F;
            this.addressLabel.Font = new System.Drawing.Font("PT Astra Serif", 13F);
            this.addressLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 102F);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.addressLabel.SizeF = new System.Drawing.SizeF(200F, 34F);
            this.addressLabel.StylePriority.UseBorders = false;
            this.addressLabel.StylePriority.UseFont = false;
            this.addressLabel.StylePriority.UseTextAlignment = false;
            this.addressLabel.Text = "Ул. Кедровая, д.1, к.1";
            this.addressLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // topMargin
            // 
            this.topMargin.Dpi = 100F;
            this.topMargin.HeightF = 33.33333F;
            this.topMargin.Name = "topMargin";
            this.topMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.topMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bottomMargin
            // 
            this.bottomMargin.Dpi = 100F;
            this.bottomMargin.HeightF = 33.33333F;
            this.bottomMargin.Name = "bottomMargin";
            this.bottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.bottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // Receipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.detail,
                        this.topMargin,
                        this.bottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(19, 40, 19, 61);
            this.PageHeight = 825;
            this.PageWidth = 800;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            this.Watermark.Font = new System.Drawing.Font("PT Astra Serif", 130F);
            this.Watermark.ForeColor = System.Drawing.Color.Gainsboro;
            this.Watermark.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.orderTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
