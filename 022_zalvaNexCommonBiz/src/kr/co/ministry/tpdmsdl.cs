// Generated SOAP client (System.Web.Services) for the service the code creates as zalvaNex.Common.Biz.kr.co.ministry.tpdmsdl
// and that the first commit lacks; it carries only the web methods the code calls. Address: Ministry_Common_Biz_kr_co_ministry_tpdmsdl.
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
    [System.Web.Services.WebServiceBindingAttribute(Name="tpdmsdlSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class tpdmsdl : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public tpdmsdl() {
            this.Url = global::zalvaNex.Common.Biz.Properties.Settings.Default.Ministry_Common_Biz_kr_co_ministry_tpdmsdl;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteNonQuery2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteNonQuery2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteNonQuery2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteScalar2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object ExecuteScalar2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteScalar2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((object)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteDataSet2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteDataSet2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteDataSet2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((System.Data.DataSet)(results[0]));
        }
        
    }
}

#pragma warning restore 1591
