// Stand-in for the maker's SOAP service WebServiceQrcode.asmx (proxy com.cafe24.fennolia.WebServiceQrcode):
// only the web method the program calls.
using System.Web.Services;

namespace Vendor
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "WebServiceQrcodeSoap", Namespace = "http://tempuri.org/")]
    public class WebServiceQrcode : WebService
    {
        // The QR text is the member's cell key; the name and phone number go with it.
        [WebMethod]
        public string MakePCQrcodeLicense(string clientName, string clientFirmName, string[] arrCellNo, string[] arrMemberName, string[] arrPhoneNo, string[] arrFileNames)
        {
            return Qr.Make(clientName, clientFirmName, arrCellNo, arrCellNo, arrFileNames);
        }
    }
}
