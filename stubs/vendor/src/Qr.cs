// Stand-in for the maker's QR licence-card service: draws one QR code (PNG, NuGet QRCoder) per member
// and keeps it under <DataFolder>/qrcode/<client>/<file name>, served back at /qrcode/<client>/<file name>.
using System;
using System.IO;
using QRCoder;

namespace Vendor
{
    public static class Qr
    {
        public static string Make(string clientName, string clientFirmName, string[] arrMemberId, string[] arrQrText, string[] arrFileNames)
        {
            int n = Math.Min(arrQrText.Length, arrFileNames.Length);
            for (int i = 0; i < n; i++)
            {
                using (QRCodeGenerator gen = new QRCodeGenerator())
                using (QRCodeData data = gen.CreateQrCode(arrQrText[i] ?? "", QRCodeGenerator.ECCLevel.Q))
                {
                    byte[] png = new PngByteQRCode(data).GetGraphic(10);
                    Files.Save("qrcode", clientName, arrFileNames[i], png);
                }
            }
            return n.ToString();
        }
    }
}
