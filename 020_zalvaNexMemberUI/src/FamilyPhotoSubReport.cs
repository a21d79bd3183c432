/*
 * Prints each member of one household as a photo with a name; LoadData must set the data before
 * the report is printed.
 */
using DevExpress.XtraReports.UI;
using zalvaNex.Member.Biz;

namespace zalvaNex.Member.UI
{
    /// <summary>The photos of one household's members, under the household in FamilyPhotoReport.</summary>
    public class FamilyPhotoSubReport : XtraReport
    {
        private DetailBand detail = new DetailBand();
        private XRPictureBox photoBox = new XRPictureBox();
        private XRLabel nameLabel = new XRLabel();

        public FamilyPhotoSubReport()
        {
            detail.Controls.AddRange(new XRControl[] { photoBox, nameLabel });
            photoBox.DataBindings.Add(new XRBinding("Image", null, "Photo"));
            nameLabel.DataBindings.Add(new XRBinding("Text", null, "MemberName"));
            Bands.Add(detail);
        }

        public void LoadData(int familyInfoID)
        {
            MemberDoc memberDoc = new MemberDoc();
            memberDoc.FamilyInfoID = familyInfoID;
            // Every row of the first table found for FamilyInfoID becomes one detail line with its
            // Photo and MemberName.
            DataSource = memberDoc.FindByFamiilyInfoIDWithPhoto().Tables[0];
        }
    }
}
