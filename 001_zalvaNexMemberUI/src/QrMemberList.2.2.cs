/*
 * Handles three toolbar actions on the member list form. One exports the grid to an .xls file the
 * user picks and can then open it. One selects every grid row. One opens a new member editor in QR
 * mode as an MDI child. The export and editor actions catch exceptions and show them in a message
 * box.
 */
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace zalvaNex.Member.UI
{
    public partial class QrMemberList : XtraForm
    {
        private void ExportMembersToExcel(object sender, ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog ofd = new SaveFileDialog();
                ofd.InitialDirectory = @"c:\temp";
                ofd.Filter = "Fichier Excel|*.xls";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The grid is first rendered into a printing document through a component
                    // link, and the export is written from that document.
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink printableComponentLink1 = new PrintableComponentLink();
                    printableComponentLink1.Component = gridControl;
                    printableComponentLink1.CreateDocument(ps);

                    DevExpress.XtraPrinting.XlsExportOptions xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptions();

                    xlsExportOptions.ShowGridLines = true ? true : false;
                    xlsExportOptions.RawDataMode = true ? true : false;

                    ps.ExportToXls(ofd.FileName, xlsExportOptions);




                    if (XtraMessageBox.Show("Do you want to open it? ", "Export To Excel", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        try
                        {
                            System.Diagnostics.Process process = new System.Diagnostics.Process();
                            // The saved file itself is given as the program to start, so it opens
                            // in whatever application is registered for .xls files.
                            process.StartInfo.FileName = ofd.FileName;
                            process.StartInfo.Verb = "Open";
                            process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                            bool started = process.Start();
                        }
                        catch
                        {
                            // This inner catch reports a failure to open without reaching the
                            // outer handler, since the export has already been written by this
                            // point.
                            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(this, "Impossible d'ouvrir le fichier pour une raison quelconque.\nIMPOSSIBLE TO OPEN THE FILE FOR ANY REASON ", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = System.Windows.Forms.MessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }




        private void SelectAllMembers(object sender, ItemClickEventArgs e)
        {
            gridView.SelectAll();
        }
        private void OpenQrMemberForm(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block, so it is restored even when
                // building the editor throws.
                this.Cursor = Cursors.WaitCursor;
                MemberForm m = new MemberForm();
                // A fresh GUID gives each editor a distinct Name, so several can be open at once.
                m.Name = System.Guid.NewGuid().ToString();
                m.QrMode();
                // The MDI container is two parent levels up. If either ParentForm is null this
                // throws, and the catch below reports it.
                m.MdiParent = this.ParentForm.ParentForm;
                m.LoadData(Guid.Empty);
                m.NewMember();
                // Caption and Tag are read after NewMember, so they use the name the new member
                // document starts with.
                m.Text = m.memberDoc.MemberName;
                m.Tag = m.memberDoc.MemberName;
                m.NotePanelGroup = "Qr Code";
                m.CurrentGroupID = Guid.Empty;
                m.Show();
            }
            catch (Exception ex)
            {
                DialogResult dr = XtraMessageBox.Show(ex.ToString(), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
