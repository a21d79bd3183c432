using System;
using System.Data;

namespace zalvaNex.ImportExport
{
    // The export run that simpleButton_Export_Click starts on its worker thread, and the Explore
    // button's handler; neither was in the sources.
    public partial class Export
    {
        /// <summary>
        /// Reads the chosen data through ExportDoc and shows it in the grid (from there "Save as"
        /// writes it); the photo option writes each member's photo into targetFolder.
        /// </summary>
        private void TORRIVANExportAnnualReport(string option, string targetFolder)
        {
            ThreadHelperSetEnableExportButton(false);
            try
            {
                ExportDoc doc = new ExportDoc();
                DataTable dt;
                if (option.Equals("Budget"))
                {
                    int year = Convert.ToInt32(spinBudgetYear.Value);
                    dt = doc.ExportBudgetYear(ExportDoc.Table_Fin_Account, year).Tables[0];
                    ThreadHelperSetDataBudgetAndGridView(dt, year);
                    return;
                }
                string table = ExportDoc.Table_Member;
                if (option.Equals("Visitations")) table = ExportDoc.Table_Visit;
                else if (option.Equals("Attendance")) table = ExportDoc.Table_AttendChk;
                else if (option.Equals("Groups")) table = ExportDoc.Table_Group;
                else if (option.Equals("Offerings")) table = ExportDoc.Table_Fin_Contributor;
                dt = doc.Export(table).Tables[0];
                if (option.Equals("Member Photo Exporting"))
                {
                    foreach (DataRow dr in dt.Rows)
                        if (dt.Columns.Contains("Photo") && dr["Photo"] != DBNull.Value)
                            MakePhoto(targetFolder, Convert.ToString(dr["ID"]), dr["Photo"]);
                }
                ThreadHelperSetDataTableAndGridView(dt);
            }
            catch (Exception ex)
            {
                ThreadHelperSetMessageBox(ex.Message);
            }
            finally
            {
                ThreadHelperSetEnableExportButton(true);
            }
        }

        private void simpleButton_Explore_Click(object sender, EventArgs e)
        {
        }
    }
}
