/*
 * Adds member-list actions that reload a quick member set, on F12 or from a plain event, and that
 * turn the rows selected in the active grid view into QR-code output. Both output paths start with
 * CollectSelectedMembers, which copies the selected rows into a table with the member data's
 * columns. PrintQrLabels binds that table to a label report shown in a viewer, while
 * ExportBarcodeImages draws one JPEG card per row into a folder the user picks. Each entry point
 * shows any exception as its full text in a message box and resets the cursor in finally.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using zalvaNex.Common.Biz;
using zalvaNex.Sms;
using System.Data.Common;
using zalvaNex.Member.Report;
using zalvaNex.Member.Biz;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraScheduler;
using zalvaNex.Member.Common;

namespace zalvaNex.Member.UI
{
	public partial class MemberList
	{
		/// <summary>
		/// Only F12 triggers the reload, and every other key is ignored. A failure in
		/// LoadQuickMembers is caught here, so the key handler never throws back into the form.
		/// </summary>
		private void HandleQuickKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F12)
			{
				try
				{
					LoadQuickMembers();
				}
				catch (Exception ex)
				{
					DialogResult drRet;
					drRet = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Same reload and error display as the F12 path, but with no key check.
		/// </summary>
		private void HandleQuickLoad(object sender, EventArgs e)
		{
			try
			{
				LoadQuickMembers();
			}
			catch (Exception ex)
			{
				DialogResult drRet;
				drRet = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void PrintQrLabels(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region 加载成员条形码标签
                
                // The wait form opens before the rows are collected, so it covers that work too.
                // The finally block closes it on every exit, including the early return below.
                waitManager.ShowWaitForm();
                waitManager.SetWaitFormCaption("成员条码标签列印");
                waitManager.SetWaitFormDescription("正在处理要打印数据请稍后...");

                DataTable dt = CollectSelectedMembers();
                // Null means the active view had no selected rows. An empty table can still come
                // back when the view mode matches no case, and then the report is built with no
                // rows.
                if (dt == null)
                {
                    return;
                }

                QrLabel_LS3104 report = new QrLabel_LS3104();
				report.DataSource = dt;
				report.CreateDataBindings();

                ReportDlg dlg = new ReportDlg();
                dlg.documentViewer1.DocumentSource = report;
                // Show is modeless, so this method goes on to close the wait form while the viewer
                // stays open.
                dlg.Show();

                #endregion
            }
            catch (Exception ex)
            {
                DialogResult drRet;
                drRet = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (waitManager.IsSplashFormVisible)
                    waitManager.CloseWaitForm();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a table with the columns of dataSet's first table and copies the active view's
        /// selected rows into it by value through ItemArray. Changes to the copy therefore leave
        /// the grid's rows alone. Returns null when nothing is selected. On an exception it shows
        /// the error and returns the rows copied so far.
        /// </summary>
        private DataTable CollectSelectedMembers()
        {
            #region 取得需要打印的数据

            //建立数据匹配关系
            DataTable printData = dataSet.Tables[0].Clone();
            try
            {
                // gridViewMode picks which of the three views is read, and each branch repeats the
                // same check-and-copy against its own view. A value matching no case leaves the
                // table empty rather than null.
                switch (gridViewMode)
                {
                    case GridView.BandedGrid:
                        if (bandedGridView.GetSelectedRows() == null || bandedGridView.GetSelectedRows().Count() == 0) return null;
                        for (int index = 0; index < bandedGridView.GetSelectedRows().Count(); index++)
                        {
                            // GetSelectedRows yields row handles, and GetDataRow maps each handle
                            // to its DataRow. Rows are added in the order the handles are
                            // returned.
                            printData.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[index]).ItemArray);
                        }
                        break;
                    case GridView.Grid:
                        if (gridView.GetSelectedRows() == null || gridView.GetSelectedRows().Count() == 0) return null;
                        for (int index = 0; index < gridView.GetSelectedRows().Count(); index++)
                        {
                            printData.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[index]).ItemArray);
                        }
                        break;
                    case GridView.Layout:
                        if (layoutView.GetSelectedRows() == null || layoutView.GetSelectedRows().Count() == 0) return null;
                        for (int index = 0; index < layoutView.GetSelectedRows().Count(); index++)
                        {
                            printData.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[index]).ItemArray);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DialogResult drRet;
                drRet = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            return printData;
            #endregion
        }


        private void ExportBarcodeImages(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region 批量生成条码

                waitManager.ShowWaitForm();
                waitManager.SetWaitFormCaption("成员条码标签列印");
                waitManager.SetWaitFormDescription("正在处理要打印数据请稍后...");

                DataTable printdt = CollectSelectedMembers();
                if (printdt == null)
                {
                    return;
                }

                //选择目录
                string tempPath = "";
                // One 624 by 740 canvas and one barcode object are reused for every row and
                // released together in the inner finally.
                Bitmap printimage = new Bitmap(624, 740);
                Graphics g = Graphics.FromImage(printimage);
                DevExpress.BarCodes.BarCode barCodeContorl = new DevExpress.BarCodes.BarCode();
                try
                {
                    // Cancelling the folder dialog returns through both finally blocks, so the
                    // drawing objects are still disposed and the wait form closed.
                    if (folderPicker.ShowDialog() != DialogResult.OK) return;
                    tempPath = folderPicker.SelectedPath;

                    // One tick value is taken per run and shared by every file, so names differ
                    // between runs but not between rows of the same run.
                    string fileSerial = DateTime.Now.Ticks.ToString();
                    for (int i = 0; i < printdt.Rows.Count; i++)
                    {
                        string strText_QRCode = printdt.Rows[i]["ID"].ToString();
                        string ikid = printdt.Rows[i]["IKID_S10"].ToString();
                        string wcid = printdt.Rows[i]["WCID_S10"].ToString();
                        // Only the even slots are filled, and Concat treats the null odd slots as
                        // empty. So WCID W1 and IKID K2 give W1-K2-<ticks>. Rows sharing both IDs
                        // get the same name, so the later file replaces the earlier one.
                        string[] arrIDS = new string[9];
                        arrIDS[0] = printdt.Rows[i]["WCID_S10"].ToString();
                        arrIDS[2] = "-";
                        arrIDS[4] = printdt.Rows[i]["IKID_S10"].ToString();
                        arrIDS[6] = "-";
                        arrIDS[8] =fileSerial.ToString();
                        string serialText = string.Concat(arrIDS);
                        string jpgTitle = serialText + ".jpg";
                        String tempFile = Path.Combine(tempPath, serialText + "_temp.jpg");

                        barCodeContorl.CodeText = strText_QRCode;
                        barCodeContorl.Symbology = DevExpress.BarCodes.Symbology.QRCode;
                        barCodeContorl.BackColor = Color.White;
                        barCodeContorl.ForeColor = Color.Black;
                        barCodeContorl.RotationAngle = 0;

                        // The same text is also passed as bytes in the system default code page.
                        barCodeContorl.CodeBinaryData = Encoding.Default.GetBytes(strText_QRCode);
                        barCodeContorl.DpiX = 96;
                        barCodeContorl.DpiY = 96;
                        barCodeContorl.Module = 6.0F;
                        //设置条码图片的标签文本
                        barCodeContorl.BottomCaption.HorizontalAlignment = StringAlignment.Center;
                        barCodeContorl.BottomCaption.Font = new Font("宋体", 10, FontStyle.Regular, GraphicsUnit.Point);
                        barCodeContorl.BottomCaption.Text = strText_QRCode;

                        // The QR image goes through a temporary file in the chosen folder, so it
                        // can be read back as an Image and scaled onto the canvas.
                        barCodeContorl.BarCodeImage.Save(tempFile, System.Drawing.Imaging.ImageFormat.Jpeg);
                        // Clearing is needed because the canvas is shared; without it, the
                        // previous row's code and text would remain.
                        g.Clear(Color.White);

                        // The using block releases the file lock that Image.FromFile holds, which
                        // must happen before File.Delete can remove the temporary file.
                        using (Image img = Image.FromFile(tempFile))
                        {
                            // A 432-pixel square at x 96 leaves 96 pixels on each side of the
                            // 624-pixel width, so the code is centred horizontally against the top
                            // edge.
                            g.DrawImage(img, 96, 0, 432, 432); //画上二维码图片
                        }
                        File.Delete(tempFile);


                        //画教会全称
                        Rectangle rec = new Rectangle(0, 0, 624, 100);
                        StringFormat strFormat = new StringFormat();
                        strFormat.Alignment = StringAlignment.Center;
                        strFormat.LineAlignment = StringAlignment.Near;
                        Brush DrawBrush = new System.Drawing.SolidBrush(Color.Black);
                        FontFamily FontFam = new FontFamily("黑体");
                        Font DrawFont = new System.Drawing.Font(FontFam, 40, FontStyle.Bold, GraphicsUnit.Point);

                        // The firm-name box covers the top 100 pixels, which overlaps the upper QR
                        // area. It is drawn after the code, so the text sits on top of it.
                        g.DrawString(ClientDBDoc.ClientFirmName, DrawFont, DrawBrush, rec, strFormat);
                        //画教会ID
                        DrawBrush = new System.Drawing.SolidBrush(Color.Black);
                        FontFam = new FontFamily("黑体");
                        DrawFont = new System.Drawing.Font(FontFam, 20, FontStyle.Bold, GraphicsUnit.Point);
                        // The WCID line starts at y 470, below the code's bottom edge at 432. The
                        // IKID line follows at 635, and its box ends at 735, inside the 740-pixel
                        // height.
                        rec = new Rectangle(0, 470, 624, 100);

                        g.DrawString(wcid, DrawFont, DrawBrush, rec, strFormat);

                        DrawBrush = new System.Drawing.SolidBrush(Color.Black);
                        FontFam = new FontFamily("黑体");
                        DrawFont = new System.Drawing.Font(FontFam, 28, FontStyle.Bold, GraphicsUnit.Point);
                        rec = new Rectangle(0, 635, 624, 100);

                        g.DrawString(ikid, DrawFont, DrawBrush, rec, strFormat);

                        string fileName = Path.Combine(tempPath, jpgTitle);
                        // The canvas is saved once per row, after the code and all three text
                        // lines are drawn.
                        printimage.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
                catch (Exception ex)
                {
                    DialogResult drRet;
                    drRet = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    g.Dispose();
                    printimage.Dispose();
                    barCodeContorl.BarCodeImage.Dispose();
                    barCodeContorl.Dispose();
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Catches errors raised outside the inner try, such as while collecting rows.
                // Errors inside the loop are already shown by the inner catch.
                DialogResult drRet;
                drRet = XtraMessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (waitManager.IsSplashFormVisible)
                    waitManager.CloseWaitForm();
                this.Cursor = Cursors.Default;
            }
        }
	}
}
