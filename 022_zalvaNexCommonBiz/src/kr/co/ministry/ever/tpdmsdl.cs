// Generated SOAP client (System.Web.Services) for the service the code creates as zalvaNex.Common.Biz.kr.co.ministry.ever.tpdmsdl
// and that the first commit lacks; it carries only the web methods the code calls. Address: Ministry_Common_Biz_kr_co_ministry_ever_tpdmsdl.
#pragma warning disable 1591

namespace zalvaNex.Common.Biz.kr.co.ministry.ever {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="tpdmsdlSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class tpdmsdl : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public tpdmsdl() {
            this.Url = global::zalvaNex.Common.Biz.Properties.Settings.Default.Ministry_Common_Biz_kr_co_ministry_ever_tpdmsdl;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("MemberSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FamilyInfoSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FamilyInfoSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("FamilyInfoSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VisitSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VisitSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("VisitSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SettingSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SettingSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("SettingSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberPhotoSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberPhotoSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("MemberPhotoSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberPhotoDeleteSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberPhotoDeleteSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("MemberPhotoDeleteSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
    }
}

#pragma warning restore 1591
