/*
 * Prints one block per member row of the table given to DtMember, showing a caption, two
 * subreports and two nested detail bands filled from the family and group tables. The caller sets
 * the Dt* tables and then shows the report. As each member row becomes current, the row-changed
 * handler rebuilds the caption and gives the nested bands only the family and group rows that
 * share that row's CoupleId. Before the Detail band prints, its handler passes the current row's
 * FamilyId and SubId to the two subreport loaders.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Member.Report
{
    public partial class CoupleGroupReport : XtraReport
    {
        public CoupleGroupReport()
        {
            InitializeComponent();
            // The designer controls must exist before they can take bindings, so this has to run
            // after InitializeComponent.
            BindingReport();
        }

        public void ShowReportDialog()
        {
            this.ShowPreviewDialog();
        }

        public void ShowReport()
        {
            this.ShowPreview();
        }

        private void CoupleGroupReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Sub reports
            LoadMemberSubreport(xrSubreport4, GetCurrentColumnValue("FamilyId"));
            // GetCurrentColumnValue reads from the member row being printed, so each Detail pass
            // loads both subreports for that member.
            LoadSubMemberSubreport(xrSubreport3, GetCurrentColumnValue("SubId"));
        }

        public string Caption
        {
            get { return xrLabel1.Text; }
            set { xrLabel1.Text = value; }
        }

        public DataTable DtMember
        {
            set
            {
                dtMember = value;
                // Making the member table the report's DataSource means each of its rows produces
                // one Detail band and fires DataSourceRowChanged.
                DataSource = value;
            }
        }

        public DataTable DtSpouse
        {
            set
            {
                // Stored only; nothing in this class reads it.
                dtSpouse = value;
            }
        }

        public DataTable DtFamily
        {
            set
            {
                dtFamily = value;
            }
        }

        public DataTable DtEdu
        {
            set
            {
                dtEdu = value;
            }
        }

        public DataTable DtGroup
        {
            set
            {
                dtGroup = value;
            }
        }

        private void BindingReport()
        {
            try
            {
                var c = new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "FamilyId", "");
                // Each binding uses the band's DataSource as it is when the constructor runs,
                // before DataSourceRowChanged replaces that source.
                lbFamilyId.DataBindings.Add(c);

                var c1 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "MealType", "");
                lbSpouse.DataBindings.Add(c1);

                var c2 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "Id", "");
                tcId.DataBindings.Add(c2);

                var c3 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "Code", "");
                tcCode.DataBindings.Add(c3);

                var c4 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "Occupation", "");
                tcOccupation.DataBindings.Add(c4);

                var c5 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "Responsiblity", "");
                tcResponsiblity.DataBindings.Add(c5);

                var c6 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailReportFamily.DataSource, "FamilyEmail", "");
                xrTableCell11.DataBindings.Add(c6);

                // Group
                var c7 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailGroup1.DataSource, "FromDate", "");
                tcFromDate.DataBindings.Add(c7);

                var c8 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailGroup1.DataSource, "ToDate", "");
                tcToDate.DataBindings.Add(c8);

                var c9 = new DevExpress.XtraReports.UI.XRBinding("Text", DetailGroup1.DataSource, "OldValue", "");
                tcOldValue.DataBindings.Add(c9);
            }
            catch (Exception ex)
            {
                // A failing binding is only logged, and any bindings after it are never added.
                Console.WriteLine(ex.ToString());
            }
            finally { }
        }

        private void CoupleGroupReport_DataSourceRowChanged(object sender, DataSourceRowEventArgs e)
        {
            // change caption
            Caption = dtMember.Rows[e.CurrentRow]["Name"].ToString();

            // Convert.ToInt32 throws on DBNull, so SubId must not be null. For example, Name "A",
            // SubId 3 and SubName "B" give "AEDUCATIONB", with no spaces.
            if (Convert.ToInt32(dtMember.Rows[e.CurrentRow]["SubId"]) != 0)
                Caption = Caption + "EDUCATION" + dtMember.Rows[e.CurrentRow]["SubName"];

            //filter inner Report
            int CoupleId = Convert.ToInt32(dtMember.Rows[e.CurrentRow]["CoupleId"]);
            int MemberId = Convert.ToInt32(dtMember.Rows[e.CurrentRow]["FamilyId"]);

            //Family
            DataTable newTableFamily = dtFamily.Clone();
            // With CoupleId 5 the filter is "CoupleId=5". If no rows match, the cloned table stays
            // empty and the band prints no rows.
            DataRow[] arrayFamilyRows = dtFamily.Select("CoupleId=" + CoupleId);
            for (int i = 0; i < arrayFamilyRows.Length; ++i)
            {
                // Clone copies only the schema, so each matched row's values are added to it as a
                // new row.
                newTableFamily.Rows.Add(arrayFamilyRows[i].ItemArray);
            }

            DetailReportFamily.DataSource = newTableFamily;

            //Group
            DataTable newTableSAT = dtGroup.Clone();
            DataRow[] arraySATRows = dtGroup.Select("CoupleId=" + CoupleId);
            for (int i = 0; i < arraySATRows.Length; ++i)
            {
                newTableSAT.Rows.Add(arraySATRows[i].ItemArray);
            }

            // The group band gets the same CoupleId filter as the family band above.
            DetailGroup1.DataSource = newTableSAT;
        }
    }
}
