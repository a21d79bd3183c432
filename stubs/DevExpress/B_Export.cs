// Stand-in for DevExpress (commercial UI suite, not served by any registry): XtraExport (export providers that
// write a grid's rows to a file: Excel XML spreadsheet, HTML, text), BarCodes (QR code images drawn with the
// QRCoder package), Office.Utils.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable
    {
        void Write(List<string[]> rows);
        void Commit();
    }

    /// <summary>Collects rows and writes them to its file on Commit.</summary>
    public abstract class ExportProviderBase : IExportProvider
    {
        protected readonly string FileName;
        protected readonly Stream Stream;
        readonly List<string[]> rows = new List<string[]>();
        protected ExportProviderBase(string fileName) { FileName = fileName; }
        public void Write(List<string[]> r) { rows.AddRange(r); }
        protected abstract string Content(List<string[]> rows);
        public void Commit()
        {
            byte[] b = new UTF8Encoding(true).GetBytes(Content(rows));
            if (Stream != null) Stream.Write(b, 0, b.Length);
            else File.WriteAllBytes(FileName, b);
        }
        public void Dispose() { }
    }

    /// <summary>Writes an Excel 2003 XML spreadsheet.</summary>
    public class ExportXmlProvider : ExportProviderBase
    {
        public ExportXmlProvider(string fileName) : base(fileName) { }
        protected override string Content(List<string[]> rows)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\"?>");
            sb.AppendLine("<?mso-application progid=\"Excel.Sheet\"?>");
            sb.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            sb.AppendLine("<Worksheet ss:Name=\"Sheet1\"><Table>");
            foreach (string[] r in rows)
            {
                sb.Append("<Row>");
                foreach (string c in r) sb.Append("<Cell><Data ss:Type=\"String\">").Append(System.Security.SecurityElement.Escape(c ?? "")).Append("</Data></Cell>");
                sb.AppendLine("</Row>");
            }
            sb.AppendLine("</Table></Worksheet></Workbook>");
            return sb.ToString();
        }
    }
}

namespace DevExpress.BarCodes
{
    public enum Symbology { QRCode = 0, Code128 = 1, DataMatrix = 2 }

    public class BarCodeCaption
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public StringAlignment HorizontalAlignment { get; set; }
    }

    /// <summary>Draws a QR code (QRCoder) of CodeText, with its captions.</summary>
    public class BarCode : IDisposable
    {
        public string CodeText { get; set; }
        /// <summary>
        /// CodeBinaryData is only stored here and just CodeText is encoded, unlike DevExpress,
        /// which encodes the binary data when it is set.
        /// </summary>
        public byte[] CodeBinaryData { get; set; }
        /// <summary>
        /// Symbology is never read in this stub, so a QR code is drawn whatever is chosen;
        /// DevExpress draws the code of the chosen symbology, such as Code 128 or Data Matrix.
        /// </summary>
        public Symbology Symbology { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        /// <summary>
        /// RotationAngle, DpiX and DpiY are kept but never applied to the image in this stub,
        /// whereas DevExpress rotates and scales the drawn code by them.
        /// </summary>
        public float RotationAngle { get; set; }
        public float DpiX { get; set; } = 96;
        public float DpiY { get; set; } = 96;
        public double Module { get; set; } = 2;
        public BarCodeCaption TopCaption { get; } = new BarCodeCaption();
        public BarCodeCaption BottomCaption { get; } = new BarCodeCaption();

        public Image BarCodeImage
        {
            get
            {
                using (QRCoder.QRCodeGenerator gen = new QRCoder.QRCodeGenerator())
                using (QRCoder.QRCodeData data = gen.CreateQrCode(CodeText ?? "", QRCoder.QRCodeGenerator.ECCLevel.M))
                using (QRCoder.QRCode code = new QRCoder.QRCode(data))
                {
                    Bitmap qr = code.GetGraphic(Math.Max(1, (int)Math.Round(Module)), ForeColor, BackColor, false);
                    int top = string.IsNullOrEmpty(TopCaption.Text) ? 0 : 20, bottom = string.IsNullOrEmpty(BottomCaption.Text) ? 0 : 20;
                    if (top == 0 && bottom == 0) return qr;
                    Bitmap img = new Bitmap(qr.Width, qr.Height + top + bottom);
                    using (Graphics g = Graphics.FromImage(img))
                    using (StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center })
                    using (Brush br = new SolidBrush(ForeColor))
                    {
                        g.Clear(BackColor);
                        g.DrawImage(qr, 0, top);
                        if (top > 0) { sf.Alignment = TopCaption.HorizontalAlignment; g.DrawString(TopCaption.Text, TopCaption.Font ?? SystemFonts.DefaultFont, br, new RectangleF(0, 0, img.Width, top), sf); }
                        if (bottom > 0) { sf.Alignment = BottomCaption.HorizontalAlignment; g.DrawString(BottomCaption.Text, BottomCaption.Font ?? SystemFonts.DefaultFont, br, new RectangleF(0, top + qr.Height, img.Width, bottom), sf); }
                    }
                    qr.Dispose();
                    return img;
                }
            }
        }
        public void Dispose() { }
    }
}

namespace DevExpress.Office.Utils { public class OfficeUtilsMarker { } }
