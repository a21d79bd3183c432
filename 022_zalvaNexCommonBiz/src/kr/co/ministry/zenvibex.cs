// Generated SOAP client (System.Web.Services) for the service the code creates as zalvaNex.Common.Biz.kr.co.ministry.zenvibex
// and that the first commit lacks; it carries only the web methods the code calls. Address: Ministry_Common_Biz_kr_co_ministry_zenvibex.
#pragma warning disable 1591

namespace zalvaNex.Common.Biz.kr.co.ministry {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="zenvibexSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class zenvibex : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public zenvibex() {
            this.Url = global::zalvaNex.Common.Biz.Properties.Settings.Default.Ministry_Common_Biz_kr_co_ministry_zenvibex;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakePCQrcodeLicense", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MakePCQrcodeLicense(string clientName, string clientFirmName, string[] arrMemberId, string[] arrQrText, string[] arrFileNames) {
            object[] results = this.Invoke("MakePCQrcodeLicense", new object[] {
                        clientName,
                        clientFirmName,
                        arrMemberId,
                        arrQrText,
                        arrFileNames});
            return ((string)(results[0]));
        }
        
    }
}

#pragma warning restore 1591
