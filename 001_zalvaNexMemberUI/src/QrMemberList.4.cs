/*
 * Handles the member list's toolbar actions on the rows selected in whichever grid view is active.
 * Selected rows are copied into a table with the same schema as the form's first data table. That
 * copy feeds two workflows: one writes a QR image and a composed card image per member to a chosen
 * folder, and the other registers the members with two web services before opening a
 * message-sending form bound to the same rows. Both workflows show a wait form and report any
 * exception in a message box instead of letting it propagate, and the remaining handlers open
 * other message forms or reload the search.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.BarCodes;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

#endregion Using Directives


namespace zalvaNex.Member.UI
{
    public partial class QrMemberList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns a detached table holding copies of the selected rows in selection order, or null
        /// when the active view has no selection so callers can stop early. If currentView matches
        /// none of the three cases, an empty table comes back. After an exception is shown, the
        /// rows added before it are still returned.
        /// </summary>
        private DataTable CollectSelectedRows()
        {
            // Clone copies only the structure, so adding ItemArray values below creates new rows
            // instead of moving rows out of the grid's data source.
            DataTable dt = dataSet.Tables[0].Clone();

            try
            {
                switch (currentView)
                {
                    // GetSelectedRows yields row handles, and GetDataRow maps each handle back to
                    // the underlying DataRow whose values are copied.
                    case GridView.BandedGrid: if (bandedGridView.GetSelectedRows() == null || bandedGridView.GetSelectedRows().Length == 0) return null;
                        for (int i = 0; i < bandedGridView.GetSelectedRows().Length; i++)
                        {
                            DataRow dr = dt.Rows.Add(bandedGridView.GetDataRow(bandedGridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;

                    case GridView.Grid: if (gridView.GetSelectedRows() == null || gridView.GetSelectedRows().Length == 0) return null;
                        for (int i = 0; i < gridView.GetSelectedRows().Length; i++)
                        {
                            DataRow dr = dt.Rows.Add(gridView.GetDataRow(gridView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;

                    case GridView.Layout: if (layoutView.GetSelectedRows() == null || layoutView.GetSelectedRows().Length == 0) return null;
                        for (int i = 0; i < layoutView.GetSelectedRows().Length; i++)
                        {
                            DataRow dr = dt.Rows.Add(layoutView.GetDataRow(layoutView.GetSelectedRows()[i]).ItemArray);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DialogResult label_key = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally { Cursor = Cursors.Default; }

            return dt;
        }

        /// <summary>
        /// Reuses one 295×555 bitmap, one Graphics and one BarCode for every selected row, and
        /// disposes them in the inner finally. The outer finally closes the wait form on every exit
        /// path, including the early returns.
        /// </summary>
        private void GenerateBarCodes(object sender, ItemClickEventArgs e)
        {
            try
            {
                splashManager.ShowWaitForm();
                splashManager.SetWaitFormCaption("화면 만들기");
                splashManager.SetWaitFormDescription("조금만 기다려 주세요.");

                DataTable dt = CollectSelectedRows();
                if (dt == null) { return; }

                string sPath = "";
                Bitmap bitmap = new Bitmap(295, 555);
                Graphics gphGraphics = Graphics.FromImage(bitmap);
                BarCode barcode = new BarCode();

                try
                {
                    // Cancelling returns before any file is written, and both finally blocks still
                    // run.
                    if (folderDialog.ShowDialog() == DialogResult.Cancel) return;
                    sPath = folderDialog.SelectedPath;

                    // One tick value is shared by the whole batch, so every file of one run gets
                    // the same suffix and a later run writes new names.
                    string sTicks = DateTime.Now.Ticks.ToString();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string text = dt.Rows[i]["sggMemberKey"].ToString();
                        string phone = dt.Rows[i]["svHp"].ToString();
                        string name = dt.Rows[i]["svName"].ToString();

                        string[] XXX = new string[5];
                        XXX[0] = dt.Rows[i]["svName"].ToString();
                        XXX[1] = "본사";
                        XXX[2] = dt.Rows[i]["sggMemberKey"].ToString();
                        XXX[3] = "본사";
                        XXX[4] = sTicks.ToString();

                        // The key is the name, a literal, the member key, a literal and the ticks
                        // joined without separators. For name "Kim" and key "1001", that is "Kim",
                        // the literal, "1001", the literal, then the ticks.
                        string fileKey = string.Concat(XXX);

                        // This card name is relative and is only joined with the folder when saved
                        // below.
                        string fileJPG2 = fileKey + "-2.jpg";
                        string fileQrcode = Path.Combine(sPath, fileKey + "-q.jpg");

                        barcode.CodeText = text;
                        barcode.Symbology = DevExpress.BarCodes.Symbology.QRCode;
                        barcode.BackColor = System.Drawing.Color.White;
                        barcode.ForeColor = System.Drawing.Color.Black;
                        barcode.RotationAngle = 0;
                        // The bytes come from the platform's default text encoding of the member
                        // key.
                        barcode.CodeBinaryData = System.Text.Encoding.Default.GetBytes(text);
                        barcode.DpiX = 350;
                        barcode.DpiY = 350;
                        barcode.Module = 1.5F;

                        barcode.BottomCaption.HorizontalAlignment = StringAlignment.Center;
                        barcode.BottomCaption.Font = new Font("돋움체", 9, FontStyle.Regular, GraphicsUnit.World);
                        barcode.BottomCaption.Text = text;


                        // The QR image is written to disk first and read back from that file at
                        // 124 for drawing onto the card.
                        barcode.BarCodeImage.Save(fileQrcode, System.Drawing.Imaging.ImageFormat.Jpeg);

                        // The bitmap is reused across rows, so clearing it keeps the previous
                        // member's text and code from showing through.
                        gphGraphics.Clear(Color.White);

                        Image image = Image.FromFile(fileQrcode);

                        // 15 + 265 + 15 = 295 centres the code horizontally, and it spans y 230 to
                        // 495 of the 555-pixel height, below the text bands.
                        gphGraphics.DrawImage(image, 15, 230, 265, 265);

                        // Three text bands are centred both ways: firm name in y 0–60, member name
                        // in 50–130 and phone in 120–220. Adjacent bands overlap by 10 pixels.
                        Rectangle rectangle = new Rectangle(0, 0, 295, 60);
                        StringFormat format = new StringFormat();
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        Brush br = new SolidBrush(Color.Black);
                        FontFamily family = new FontFamily("돋움체");
                        Font font = new Font(family, 18, FontStyle.Regular, GraphicsUnit.World);
                        // The firm name comes from ClientDBDoc, so it is identical on every card
                        // of the batch.
                        gphGraphics.DrawString(zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName, font, br, rectangle, format);

                        br = new SolidBrush(Color.Black);
                        family = new FontFamily("돋움체");
                        font = new Font(family, 20, FontStyle.Regular, GraphicsUnit.World);
                        rectangle = new Rectangle(0, 50, 295, 80);
                        gphGraphics.DrawString(name, font, br, rectangle, format);

                        br = new SolidBrush(Color.Black);
                        family = new FontFamily("돋움체");
                        font = new Font(family, 20, FontStyle.Regular, GraphicsUnit.World);
                        rectangle = new Rectangle(0, 120, 295, 100);
                        gphGraphics.DrawString(phone, font, br, rectangle, format);

                        string saveAs = Path.Combine(sPath, fileJPG2);
                        bitmap.Save(saveAs, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }

                }
                catch (Exception ex)
                {
                    // An exception here stops the remaining rows, while files already written stay
                    // in the folder.
                    DialogResult label_key = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    gphGraphics.Dispose();
                    bitmap.Dispose();
                    // The barcode's image is disposed explicitly before the barcode itself.
                    barcode.BarCodeImage.Dispose();
                    barcode.Dispose();
                }
            }
            catch (Exception ex)
            {
                DialogResult label_key = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Guarded because the wait form may already be closed.
                if (splashManager.IsSplashFormVisible) splashManager.CloseWaitForm();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the form modally, so this handler blocks until the user closes it; the three
        /// handlers below follow the same pattern.
        /// </summary>
        private void OpenChargeForm(object sender, ItemClickEventArgs e)
        {
            zalvaNex.Message.QrMessageCharge form = new zalvaNex.Message.QrMessageCharge();
            DialogResult result = form.ShowDialog();
        }

        private void OpenChargeListForm(object sender, ItemClickEventArgs e)
        {
            zalvaNex.Message.QrMessageChargeList form = new zalvaNex.Message.QrMessageChargeList();
            DialogResult result = form.ShowDialog();
        }

        private void OpenResultForm(object sender, ItemClickEventArgs e)
        {
            zalvaNex.Message.QrMessageResult form = new zalvaNex.Message.QrMessageResult();
            DialogResult result = form.ShowDialog();
        }

        private void OpenReturnPhoneForm(object sender, ItemClickEventArgs e)
        {
            zalvaNex.Message.QrReturnPhone form = new zalvaNex.Message.QrReturnPhone();
            DialogResult result = form.ShowDialog();
        }

        private void OnLoadSearchClick(object sender, EventArgs e)
        {
            LoadSearch("", "", "", true, true, true, true);
        }

        /// <summary>
        /// Unlike GenerateBarCodes, this method collects the selection before showing the wait
        /// form, so an empty selection returns without showing it. Both service calls must finish
        /// before QRMessageSend opens.
        /// </summary>
        private void SendQrMessages(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataTable dt = CollectSelectedRows();
                if (dt == null) { return; }


                try
                {
                    splashManager.ShowWaitForm();
                    splashManager.SetWaitFormCaption("화면 만들기");
                    splashManager.SetWaitFormDescription("조금만 기다려 주세요.");

                    // Every row is added, so iCount always equals i, and the arrays are sized to
                    // the row count so they fill exactly.
                    int iCount = 0;
                    string[] XXXX = new string[dt.Rows.Count];
                    string[] CELLNO = new string[dt.Rows.Count];
                    string[] MEMBER_NAME = new string[dt.Rows.Count];
                    string[] PhoneNo = new string[dt.Rows.Count];
                    string[] XAAA = new string[dt.Rows.Count];
                    string sTicks = DateTime.Now.Ticks.ToString();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        XXXX[iCount] = dt.Rows[i]["sggMemberKey"].ToString();
                        // The client name is upper-cased and prefixed to the member key.
                        // ClientName "abc" with key "1001" gives "ABC1001".
                        CELLNO[iCount] = string.Concat(zalvaNex.Common.Biz.ClientDBDoc.ClientName.ToUpper(), dt.Rows[i]["sggMemberKey"].ToString());
                        MEMBER_NAME[iCount] = dt.Rows[i]["svName"].ToString();
                        PhoneNo[iCount] = dt.Rows[i]["svHp"].ToString();

                        string[] XXXX1 = new string[6];
                        XXXX1[0] = "본사";
                        XXXX1[1] = zalvaNex.Common.Biz.ClientDBDoc.ClientName.ToUpper();
                        XXXX1[2] = dt.Rows[i]["sggMemberKey"].ToString();
                        XXXX1[3] = "본사";
                        XXXX1[4] = sTicks;
                        XXXX1[5] = "-q.jpg";

                        // The entry is a literal, the upper-cased client name, the member key, the
                        // literal again, the batch ticks and "-q.jpg". Its structure and tick
                        // value differ from the file key built in GenerateBarCodes.
                        XAAA[iCount] = string.Concat(XXXX1);

                        ++iCount;
                    }


                    // The five arrays are parallel by index, so entry k of each belongs to the
                    // k-th selected row.
                    zalvaNex.Common.Biz.com.cafe24.fennolia.WebServiceQrcode oWebServiceQrcode
                        = new zalvaNex.Common.Biz.com.cafe24.fennolia.WebServiceQrcode();

                    string result = oWebServiceQrcode.MakePCQrcodeLicense(
                            zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                            zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName,
                            CELLNO, MEMBER_NAME, PhoneNo, XAAA);


                    zalvaNex.Common.Biz.kr.co.ministry.zenvibex oWebServiceQrcode2
                        = new zalvaNex.Common.Biz.kr.co.ministry.zenvibex();

                    // The second service gets the raw member keys in place of the name and phone
                    // arrays, plus the same CELLNO and XAAA arrays.
                    string result2 = oWebServiceQrcode2.MakePCQrcodeLicense(
                            zalvaNex.Common.Biz.ClientDBDoc.ClientName,
                            zalvaNex.Common.Biz.ClientDBDoc.ClientFirmName,
                            XXXX, CELLNO, XAAA);

                    // Closing the wait form before showing the send form keeps it from sitting
                    // over that form. The guard in the finally block covers the case where it is
                    // already closed.
                    if (splashManager.IsSplashFormVisible) splashManager.CloseWaitForm();
                    Cursor = Cursors.Default;

                    zalvaNex.Message.QRMessageSend oQRMessageSend = new zalvaNex.Message.QRMessageSend();
                    // The send form receives the detached copy, so changes made there do not touch
                    // the grid's own rows.
                    oQRMessageSend.DataSource = dt;
                    // Show is non-modal, so this handler returns while the send form stays open.
                    oQRMessageSend.Show();
                }
                catch (Exception ex)
                {
                    // If either service call throws, the error is shown and the send form is never
                    // opened.
                    DialogResult label_key = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (splashManager.IsSplashFormVisible) splashManager.CloseWaitForm();
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                DialogResult label_key = DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

    }
}
