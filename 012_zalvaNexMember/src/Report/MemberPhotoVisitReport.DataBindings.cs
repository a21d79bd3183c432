/*
 * Binds the report's controls to data and, for each visit row, gives the family, education and
 * group detail reports their own filtered rows. CreateDataBindings ties the member labels and
 * photos to the report's DataSource. It leaves the family, education and group cells without a
 * source, so they follow their detail report, and ties the family child cells to
 * DetailReportFamilyChild's current source. BindDetailReportSources takes a family key and a
 * member key from the current VisitTable row. It copies the matching FamilyTable, EducationTable
 * and GroupTable rows into fresh tables and assigns them to the detail reports, replacing the
 * previous row's sets on each call.
 */
#pragma warning disable 1591

namespace zalvaNex.Member.Report {
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using ReportHelpers;
    
    public partial class MemberPhotoVisitReport : DevExpress.XtraReports.UI.XtraReport {
        
        /// <summary>
        /// Binds every control once, before the report runs. The member fields and photos point at
        /// the report's own DataSource. The family, education and group cells read whatever
        /// DataSource their detail report holds when it prints, and the family child cells point
        /// at the DataSource their detail report holds at this moment. Call it after those sources are set.
        /// </summary>
        public void CreateDataBindings() {
            // Every binding is added in turn inside one try block, so an exception on any line
            // leaves that control and every control after it unbound, and the method still returns
            // normally.
            try {
                // The photo controls bind a different property name from the labels, and
                // MemberPictureBox2 further down repeats this exact binding, so both images show
                // the same column of the same row.
                this.MemberPhotoBox.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(4545), base.DataSource, EmbeddedStrings.ReadString(4556), ""));
                this.MemberLabel1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(3861), ""));
                this.MemberLabel2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(5970), ""));
                this.MemberLabel3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(5987), ""));
                this.MemberLabel4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(3769), ""));
                this.MemberLabel5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(3838), ""));
                this.MemberLabel6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(3811), ""));
                this.MemberLabel7.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(3798), ""));
                this.MemberLabel8.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(3889), ""));
                // MemberLabel9 uses the same data member as MemberLabel1, so both labels print the
                // same value.
                this.MemberLabel9.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(3861), ""));
                this.MemberLabel10.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(4567), ""));
                this.MemberLabel11.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(4588), ""));
                // Only MemberLabel12 passes a format string as the fourth argument; every other
                // binding here passes an empty one.
                this.MemberLabel12.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(4607), EmbeddedStrings.ReadString(4626)));
                this.MemberLabel13.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(6002), ""));
                this.MemberLabel14.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(6019), ""));
                this.MemberLabel15.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(4646), ""));
                this.MemberLabel16.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(3721), ""));
                this.MemberLabel17.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(4655), ""));
                this.MemberLabel18.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(4668), ""));
                // FamilyCell7 to FamilyCell11 repeat the data members of FamilyCell1 to
                // FamilyCell5 in the same order; only FamilyCell6 and FamilyCell12 use members of
                // their own.
                this.FamilyCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(51), ""));
                this.FamilyCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(3769), ""));
                this.FamilyCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(3798), ""));
                this.FamilyCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(3811), ""));
                this.FamilyCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(3838), ""));
                this.FamilyCell6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(4646), ""));
                this.FamilyCell7.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(51), ""));
                this.FamilyCell8.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(3769), ""));
                this.FamilyCell9.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(3798), ""));
                this.FamilyCell10.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(3811), ""));
                this.FamilyCell11.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(3838), ""));
                this.FamilyCell12.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(6030), ""));
                this.MemberPictureBox2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(4545), base.DataSource, EmbeddedStrings.ReadString(4556), ""));
                // Education and group cells use the same null-source pattern, so they pick up the
                // tables that BindDetailReportSources assigns to DetailReportEdu and
                // DetailReportGroup; EducationCell2 and GroupCell2 share one data member.
                this.EducationCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(6056), ""));
                this.EducationCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(744), ""));
                this.GroupCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(6077), ""));
                this.GroupCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(744), ""));
                this.GroupCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), null, EmbeddedStrings.ReadString(7706), ""));
                // The source object is read once, here, so if DetailReportFamilyChild.DataSource
                // is null at this point or is replaced later, these six bindings keep the
                // reference they were given.
                this.FamilyChildCell1.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamilyChild.DataSource, EmbeddedStrings.ReadString(8083), ""));
                this.FamilyChildCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamilyChild.DataSource, EmbeddedStrings.ReadString(51), ""));
                this.FamilyChildCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamilyChild.DataSource, EmbeddedStrings.ReadString(8102), ""));
                this.FamilyChildCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamilyChild.DataSource, EmbeddedStrings.ReadString(8117), ""));
                this.FamilyChildCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamilyChild.DataSource, EmbeddedStrings.ReadString(8132), ""));
                this.FamilyChildCell6.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding(EmbeddedStrings.ReadString(1), this.DetailReportFamilyChild.DataSource, EmbeddedStrings.ReadString(8147), ""));
            }
            catch (System.Exception E) {
                // The error is only written to the console, so callers get no signal that part of
                // the binding set is missing.
                System.Console.WriteLine(E.ToString());
            }
            finally {
            }
        }
        
        /// <summary>
        /// Reads args.CurrentRow as an index into VisitTable.Rows, so it requires VisitTable to
        /// hold at least that many rows, in the same order as the rows the report is walking.
        /// </summary>
        private void BindDetailReportSources(object sender, DevExpress.XtraReports.UI.DataSourceRowEventArgs args) {
            // Convert.ToInt32 throws if the key column holds DBNull or a value outside the int
            // range, and nothing in this method catches it.
            int familyKey = System.Convert.ToInt32(this.VisitTable.Rows[args.CurrentRow][EmbeddedStrings.ReadString(3924)]);
            int memberKey = System.Convert.ToInt32(this.VisitTable.Rows[args.CurrentRow][EmbeddedStrings.ReadString(3656)]);
            // Clone copies only the schema, so the new table starts empty yet accepts each matched
            // row's ItemArray in the same column order.
            DataTable familyRows = this.FamilyTable.Clone();
            // The filter is an embedded expression prefix joined with familyKey; the matched rows
            // still belong to FamilyTable, so their values are copied into the clone instead of
            // moving the rows.
            DataRow[] matches = this.FamilyTable.Select(ObjectConcat.Concat(EmbeddedStrings.ReadString(3949), familyKey));
            // The start index and the step both come from EmbeddedData, so which of the matches
            // get copied depends on those stored values and is not fixed in code.
            for (int i = EmbeddedData.ReadInt(36416); (i < matches.Length); i = (i + EmbeddedData.ReadInt(36420))) {
                DataRow familyRow = familyRows.Rows.Add(matches[i].ItemArray);
            }
            // A fresh table per call means one row never shows the previous row's family data;
            // DetailReportFamily and DetailReportFamilyAlt receive the same instance, so both list
            // identical rows.
            this.DetailReportFamily.DataSource = familyRows;
            this.DetailReportFamilyAlt.DataSource = familyRows;
            DataTable educationRows = this.EducationTable.Clone();
            // Education is filtered by memberKey, not familyKey, so it lists only this member's
            // rows rather than the whole family's.
            matches = this.EducationTable.Select(ObjectConcat.Concat(EmbeddedStrings.ReadString(3702), memberKey));
            for (int k = EmbeddedData.ReadInt(36424); (k < matches.Length); k = (k + EmbeddedData.ReadInt(36428))) {
                DataRow educationRow = educationRows.Rows.Add(matches[k].ItemArray);
            }
            this.DetailReportEdu.DataSource = educationRows;
            DataTable groupRows = this.GroupTable.Clone();
            // Groups reuse the exact filter prefix and familyKey of the family lookup, so
            // GroupTable must have the column that prefix names, as FamilyTable does, or Select
            // cannot evaluate the expression.
            matches = this.GroupTable.Select(ObjectConcat.Concat(EmbeddedStrings.ReadString(3949), familyKey));
            // Same copy loop as above, with its own start and step read from EmbeddedData.
            for (int m = EmbeddedData.ReadInt(36432); (m < matches.Length); m = (m + EmbeddedData.ReadInt(36436))) {
                DataRow groupRow = groupRows.Rows.Add(matches[m].ItemArray);
            }
            // The source is assigned only after the copy loop ends, so DetailReportGroup gets the
            // table already filled for this row.
            this.DetailReportGroup.DataSource = groupRows;
        }
    }
}

#pragma warning restore 1591
