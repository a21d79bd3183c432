using System.Data;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report
{
    /// <summary>
    /// What the member list's multi-member printouts share: a title and subtitle over one detail
    /// row a member (name, phone, address fields of the rows given to LoadData).
    /// </summary>
    public class MulMemberReport : XtraReport
    {
        private ReportHeaderBand header = new ReportHeaderBand();
        private XRLabel captionLabel = new XRLabel();
        private XRLabel subTitleLabel = new XRLabel();
        private DetailBand detail = new DetailBand();
        private XRLabel nameLabel = new XRLabel();
        private XRLabel phoneLabel = new XRLabel();
        private XRLabel dutyLabel = new XRLabel();

        public MulMemberReport()
        {
            header.Controls.AddRange(new XRControl[] { captionLabel, subTitleLabel });
            detail.Controls.AddRange(new XRControl[] { nameLabel, phoneLabel, dutyLabel });
            Bands.AddRange(new Band[] { header, detail });
            // bound as it is made, as MulMemberPhotoReport is: the member list sets only DataSource
            CreateDataBindings();
        }

        public string Caption
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; }
        }

        public string SubTitle
        {
            get { return subTitleLabel.Text; }
            set { subTitleLabel.Text = value; }
        }

        public void LoadData(object dataSource)
        {
            DataSource = dataSource;
        }

        public void CreateDataBindings()
        {
            nameLabel.DataBindings.Add(new XRBinding("Text", null, "MemberName"));
            phoneLabel.DataBindings.Add(new XRBinding("Text", null, "MobilePhone"));
            dutyLabel.DataBindings.Add(new XRBinding("Text", null, "Duty"));
        }

        public void ShowReportPreview()
        {
            ShowPreview();
        }
    }

    /// <summary>The member list's couple printout (one row a member, as MulMemberReport).</summary>
    public class MulCoupleReport : MulMemberReport
    {
    }

    /// <summary>The member list's couple-with-photo printout by group (as MulMemberReport).</summary>
    public class MulCouplePhotoGroupReport : MulMemberReport
    {
    }
}

namespace zalvaNex.Member.UI
{
    using DevExpress.XtraReports.UI;

    /// <summary>The member list's photo printout: each selected member's photo and name.</summary>
    public class PhotoPrint : XtraReport
    {
        private ReportHeaderBand header = new ReportHeaderBand();
        private XRLabel captionLabel = new XRLabel();
        private DetailBand detail = new DetailBand();
        private XRPictureBox photoBox = new XRPictureBox();
        private XRLabel nameLabel = new XRLabel();

        public PhotoPrint()
        {
            header.Controls.Add(captionLabel);
            detail.Controls.AddRange(new XRControl[] { photoBox, nameLabel });
            Bands.AddRange(new Band[] { header, detail });
        }

        public string Caption
        {
            get { return captionLabel.Text; }
            set { captionLabel.Text = value; }
        }

        public void CreateDataBindings()
        {
            photoBox.DataBindings.Add(new XRBinding("Image", null, "Photo"));
            nameLabel.DataBindings.Add(new XRBinding("Text", null, "MemberName"));
        }

        public void ShowReportPreview()
        {
            ShowPreview();
        }
    }
}
