using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Report
{
    /// <summary>
    /// Course completion certificate (EduAttend): one page a selected member, with the course,
    /// number, date, church and pastor filled in by the caller before CreateDataBindings.
    /// </summary>
    public class EduOpenCertificate : XtraReport
    {
        public string LabelYear = "";
        public string LabelMonth = "";
        public string LabelDay = "";
        public string LabelDate = "";
        public string LabelNumber = "";
        public string LabelNumber1 = "";
        public string LabelNumber2 = "";
        public int LabelNumber3 = 0;
        public string LabelGisu = "";
        public string LabelCourse = "";
        public string LabelChurchName = "";
        public string LabelDenomination = "";
        public string LabelAssociation = "";
        public string LabelMasterName = "";
        public byte[] LabelClientStamp = new byte[] { };
        public byte[] LabelMasterStamp = new byte[] { };
        /// <summary>The selected course members, one certificate each.</summary>
        public DataTable Table;
        /// <summary>The certificate layout file chosen for the course (kept; the plain layout below prints it).</summary>
        public string LayoutFile = "";

        private DetailBand detail = new DetailBand();
        private XRLabel nameLabel = new XRLabel();
        private XRLabel numberLabel = new XRLabel();
        private XRLabel courseLabel = new XRLabel();
        private XRLabel dateLabel = new XRLabel();
        private XRLabel churchLabel = new XRLabel();
        private XRLabel masterLabel = new XRLabel();

        public EduOpenCertificate()
        {
            detail.Controls.AddRange(new XRControl[] { numberLabel, nameLabel, courseLabel, dateLabel, churchLabel, masterLabel });
            Bands.Add(detail);
        }

        public void LoadLayout(string fileName)
        {
            LayoutFile = fileName;
        }

        public void CreateDataBindings()
        {
            numberLabel.Text = LabelNumber;
            courseLabel.Text = LabelCourse + " " + LabelGisu;
            dateLabel.Text = LabelDate;
            churchLabel.Text = LabelDenomination + " " + LabelAssociation + " " + LabelChurchName;
            masterLabel.Text = LabelMasterName;
            nameLabel.DataBindings.Add(new XRBinding("Text", null, "MemberName"));
        }

        public void ShowReportPreviewDialog()
        {
            DataSource = Table;
            ShowPreviewDialog();
        }
    }
}
