namespace zalvaNex.Common.Biz.kr.co.ministry {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="tpdmsdlSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class MinistryMessageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ExecuteNonQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteScalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteNonQuery2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteScalar2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteDataSet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteConvertExcelUploadMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteConvertExcelUploadVisitOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadReturnPhoneFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadMMSImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadAlimiAttachOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadAlimiImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlimiDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlimiAttachDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlimiImgDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsAlimiImgConstOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAlimiImgConstOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadAlimiImgConstOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadQnaAttachOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadQnaImgOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQnaDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQnaAttachDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQnaImgDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsQnaImgConstOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteQnaImgConstOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadQnaImgConstOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeBarcodeNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeBarcodeLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeQrcodeLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeMemberPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakePCQrcodeLicenseOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MinistryMessageService() {
            this.Url = global::zalvaNex.Common.Biz.Properties.Settings.Default.Ministry_Common_Biz_kr_co_ministry_tpdmsdl;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ExecuteNonQueryCompletedEventHandler ExecuteNonQueryCompleted;
        
        /// <remarks/>
        public event ExecuteScalarCompletedEventHandler ExecuteScalarCompleted;
        
        /// <remarks/>
        public event ExecuteDataSetCompletedEventHandler ExecuteDataSetCompleted;
        
        /// <remarks/>
        public event ExecuteNonQuery2CompletedEventHandler ExecuteNonQuery2Completed;
        
        /// <remarks/>
        public event ExecuteScalar2CompletedEventHandler ExecuteScalar2Completed;
        
        /// <remarks/>
        public event ExecuteDataSet2CompletedEventHandler ExecuteDataSet2Completed;
        
        /// <remarks/>
        public event ExecuteConvertExcelUploadMemberCompletedEventHandler ExecuteConvertExcelUploadMemberCompleted;
        
        /// <remarks/>
        public event ExecuteConvertExcelUploadVisitCompletedEventHandler ExecuteConvertExcelUploadVisitCompleted;
        
        /// <remarks/>
        public event UploadReturnPhoneFileCompletedEventHandler UploadReturnPhoneFileCompleted;
        
        /// <remarks/>
        public event UploadMMSImgCompletedEventHandler UploadMMSImgCompleted;
        
        /// <remarks/>
        public event UploadAlimiAttachCompletedEventHandler UploadAlimiAttachCompleted;
        
        /// <remarks/>
        public event UploadAlimiImgCompletedEventHandler UploadAlimiImgCompleted;
        
        /// <remarks/>
        public event GetAlimiDomainCompletedEventHandler GetAlimiDomainCompleted;
        
        /// <remarks/>
        public event GetAlimiAttachDomainCompletedEventHandler GetAlimiAttachDomainCompleted;
        
        /// <remarks/>
        public event GetAlimiImgDomainCompletedEventHandler GetAlimiImgDomainCompleted;
        
        /// <remarks/>
        public event ExistsAlimiImgConstCompletedEventHandler ExistsAlimiImgConstCompleted;
        
        /// <remarks/>
        public event DeleteAlimiImgConstCompletedEventHandler DeleteAlimiImgConstCompleted;
        
        /// <remarks/>
        public event UploadAlimiImgConstCompletedEventHandler UploadAlimiImgConstCompleted;
        
        /// <remarks/>
        public event UploadQnaAttachCompletedEventHandler UploadQnaAttachCompleted;
        
        /// <remarks/>
        public event UploadQnaImgCompletedEventHandler UploadQnaImgCompleted;
        
        /// <remarks/>
        public event GetQnaDomainCompletedEventHandler GetQnaDomainCompleted;
        
        /// <remarks/>
        public event GetQnaAttachDomainCompletedEventHandler GetQnaAttachDomainCompleted;
        
        /// <remarks/>
        public event GetQnaImgDomainCompletedEventHandler GetQnaImgDomainCompleted;
        
        /// <remarks/>
        public event ExistsQnaImgConstCompletedEventHandler ExistsQnaImgConstCompleted;
        
        /// <remarks/>
        public event DeleteQnaImgConstCompletedEventHandler DeleteQnaImgConstCompleted;
        
        /// <remarks/>
        public event UploadQnaImgConstCompletedEventHandler UploadQnaImgConstCompleted;
        
        /// <remarks/>
        public event MakeBarcodeCompletedEventHandler MakeBarcodeCompleted;
        
        /// <remarks/>
        public event MakeBarcodeNameCompletedEventHandler MakeBarcodeNameCompleted;
        
        /// <remarks/>
        public event MakeBarcodeLicenseCompletedEventHandler MakeBarcodeLicenseCompleted;
        
        /// <remarks/>
        public event MakeQrcodeLicenseCompletedEventHandler MakeQrcodeLicenseCompleted;
        
        /// <remarks/>
        public event MakeMemberPhotoCompletedEventHandler MakeMemberPhotoCompleted;
        
        /// <remarks/>
        public event MakePCQrcodeLicenseCompletedEventHandler MakePCQrcodeLicenseCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteNonQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteNonQuery(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteNonQuery", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteNonQueryAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteNonQueryAsync(clientName, procName, keys, values, null);
        }
        
        /// <remarks/>
        public void ExecuteNonQueryAsync(string clientName, string procName, string[] keys, object[] values, object userState) {
            if ((this.ExecuteNonQueryOperationCompleted == null)) {
                this.ExecuteNonQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteNonQueryOperationCompleted);
            }
            this.InvokeAsync("ExecuteNonQuery", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.ExecuteNonQueryOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteScalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object ExecuteScalar(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteScalar", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteScalarAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteScalarAsync(clientName, procName, keys, values, null);
        }
        
        /// <remarks/>
        public void ExecuteScalarAsync(string clientName, string procName, string[] keys, object[] values, object userState) {
            if ((this.ExecuteScalarOperationCompleted == null)) {
                this.ExecuteScalarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteScalarOperationCompleted);
            }
            this.InvokeAsync("ExecuteScalar", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.ExecuteScalarOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteDataSet(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteDataSet", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteDataSetAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteDataSetAsync(clientName, procName, keys, values, null);
        }
        
        /// <remarks/>
        public void ExecuteDataSetAsync(string clientName, string procName, string[] keys, object[] values, object userState) {
            if ((this.ExecuteDataSetOperationCompleted == null)) {
                this.ExecuteDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteDataSetOperationCompleted);
            }
            this.InvokeAsync("ExecuteDataSet", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.ExecuteDataSetOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteNonQuery2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteNonQuery2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteNonQuery2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteNonQuery2Async(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteNonQuery2Async(clientName, procName, keys, values, null);
        }
        
        /// <remarks/>
        public void ExecuteNonQuery2Async(string clientName, string procName, string[] keys, object[] values, object userState) {
            if ((this.ExecuteNonQuery2OperationCompleted == null)) {
                this.ExecuteNonQuery2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteNonQuery2OperationCompleted);
            }
            this.InvokeAsync("ExecuteNonQuery2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.ExecuteNonQuery2OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteScalar2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object ExecuteScalar2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteScalar2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((object)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteScalar2Async(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteScalar2Async(clientName, procName, keys, values, null);
        }
        
        /// <remarks/>
        public void ExecuteScalar2Async(string clientName, string procName, string[] keys, object[] values, object userState) {
            if ((this.ExecuteScalar2OperationCompleted == null)) {
                this.ExecuteScalar2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteScalar2OperationCompleted);
            }
            this.InvokeAsync("ExecuteScalar2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.ExecuteScalar2OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteDataSet2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteDataSet2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteDataSet2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteDataSet2Async(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteDataSet2Async(clientName, procName, keys, values, null);
        }
        
        /// <remarks/>
        public void ExecuteDataSet2Async(string clientName, string procName, string[] keys, object[] values, object userState) {
            if ((this.ExecuteDataSet2OperationCompleted == null)) {
                this.ExecuteDataSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteDataSet2OperationCompleted);
            }
            this.InvokeAsync("ExecuteDataSet2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.ExecuteDataSet2OperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteConvertExcelUploadMember", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteConvertExcelUploadMember(string clientName, string xml) {
            object[] results = this.Invoke("ExecuteConvertExcelUploadMember", new object[] {
                        clientName,
                        xml});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteConvertExcelUploadMemberAsync(string clientName, string xml) {
            this.ExecuteConvertExcelUploadMemberAsync(clientName, xml, null);
        }
        
        /// <remarks/>
        public void ExecuteConvertExcelUploadMemberAsync(string clientName, string xml, object userState) {
            if ((this.ExecuteConvertExcelUploadMemberOperationCompleted == null)) {
                this.ExecuteConvertExcelUploadMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteConvertExcelUploadMemberOperationCompleted);
            }
            this.InvokeAsync("ExecuteConvertExcelUploadMember", new object[] {
                        clientName,
                        xml}, this.ExecuteConvertExcelUploadMemberOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteConvertExcelUploadVisit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteConvertExcelUploadVisit(string clientName, string xml) {
            object[] results = this.Invoke("ExecuteConvertExcelUploadVisit", new object[] {
                        clientName,
                        xml});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteConvertExcelUploadVisitAsync(string clientName, string xml) {
            this.ExecuteConvertExcelUploadVisitAsync(clientName, xml, null);
        }
        
        /// <remarks/>
        public void ExecuteConvertExcelUploadVisitAsync(string clientName, string xml, object userState) {
            if ((this.ExecuteConvertExcelUploadVisitOperationCompleted == null)) {
                this.ExecuteConvertExcelUploadVisitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteConvertExcelUploadVisitOperationCompleted);
            }
            this.InvokeAsync("ExecuteConvertExcelUploadVisit", new object[] {
                        clientName,
                        xml}, this.ExecuteConvertExcelUploadVisitOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadReturnPhoneFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UploadReturnPhoneFile(string filePath, string fileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] byteFile) {
            object[] results = this.Invoke("UploadReturnPhoneFile", new object[] {
                        filePath,
                        fileName,
                        byteFile});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UploadReturnPhoneFileAsync(string filePath, string fileName, byte[] byteFile) {
            this.UploadReturnPhoneFileAsync(filePath, fileName, byteFile, null);
        }
        
        /// <remarks/>
        public void UploadReturnPhoneFileAsync(string filePath, string fileName, byte[] byteFile, object userState) {
            if ((this.UploadReturnPhoneFileOperationCompleted == null)) {
                this.UploadReturnPhoneFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadReturnPhoneFileOperationCompleted);
            }
            this.InvokeAsync("UploadReturnPhoneFile", new object[] {
                        filePath,
                        fileName,
                        byteFile}, this.UploadReturnPhoneFileOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadMMSImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadMMSImg(string clientName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("UploadMMSImg", new object[] {
                        clientName,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadMMSImgAsync(string clientName, byte[] bytes) {
            this.UploadMMSImgAsync(clientName, bytes, null);
        }
        
        /// <remarks/>
        public void UploadMMSImgAsync(string clientName, byte[] bytes, object userState) {
            if ((this.UploadMMSImgOperationCompleted == null)) {
                this.UploadMMSImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadMMSImgOperationCompleted);
            }
            this.InvokeAsync("UploadMMSImg", new object[] {
                        clientName,
                        bytes}, this.UploadMMSImgOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadAlimiAttach", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadAlimiAttach(string clientName, string fileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("UploadAlimiAttach", new object[] {
                        clientName,
                        fileName,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadAlimiAttachAsync(string clientName, string fileName, byte[] bytes) {
            this.UploadAlimiAttachAsync(clientName, fileName, bytes, null);
        }
        
        /// <remarks/>
        public void UploadAlimiAttachAsync(string clientName, string fileName, byte[] bytes, object userState) {
            if ((this.UploadAlimiAttachOperationCompleted == null)) {
                this.UploadAlimiAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadAlimiAttachOperationCompleted);
            }
            this.InvokeAsync("UploadAlimiAttach", new object[] {
                        clientName,
                        fileName,
                        bytes}, this.UploadAlimiAttachOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadAlimiImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadAlimiImg(string clientName, string fileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("UploadAlimiImg", new object[] {
                        clientName,
                        fileName,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadAlimiImgAsync(string clientName, string fileName, byte[] bytes) {
            this.UploadAlimiImgAsync(clientName, fileName, bytes, null);
        }
        
        /// <remarks/>
        public void UploadAlimiImgAsync(string clientName, string fileName, byte[] bytes, object userState) {
            if ((this.UploadAlimiImgOperationCompleted == null)) {
                this.UploadAlimiImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadAlimiImgOperationCompleted);
            }
            this.InvokeAsync("UploadAlimiImg", new object[] {
                        clientName,
                        fileName,
                        bytes}, this.UploadAlimiImgOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAlimiDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAlimiDomain() {
            object[] results = this.Invoke("GetAlimiDomain", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAlimiDomainAsync() {
            this.GetAlimiDomainAsync(null);
        }
        
        /// <remarks/>
        public void GetAlimiDomainAsync(object userState) {
            if ((this.GetAlimiDomainOperationCompleted == null)) {
                this.GetAlimiDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlimiDomainOperationCompleted);
            }
            this.InvokeAsync("GetAlimiDomain", new object[0], this.GetAlimiDomainOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAlimiAttachDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAlimiAttachDomain() {
            object[] results = this.Invoke("GetAlimiAttachDomain", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAlimiAttachDomainAsync() {
            this.GetAlimiAttachDomainAsync(null);
        }
        
        /// <remarks/>
        public void GetAlimiAttachDomainAsync(object userState) {
            if ((this.GetAlimiAttachDomainOperationCompleted == null)) {
                this.GetAlimiAttachDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlimiAttachDomainOperationCompleted);
            }
            this.InvokeAsync("GetAlimiAttachDomain", new object[0], this.GetAlimiAttachDomainOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAlimiImgDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAlimiImgDomain() {
            object[] results = this.Invoke("GetAlimiImgDomain", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAlimiImgDomainAsync() {
            this.GetAlimiImgDomainAsync(null);
        }
        
        /// <remarks/>
        public void GetAlimiImgDomainAsync(object userState) {
            if ((this.GetAlimiImgDomainOperationCompleted == null)) {
                this.GetAlimiImgDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAlimiImgDomainOperationCompleted);
            }
            this.InvokeAsync("GetAlimiImgDomain", new object[0], this.GetAlimiImgDomainOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistsAlimiImgConst", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistsAlimiImgConst(string clientName, string fileName) {
            object[] results = this.Invoke("ExistsAlimiImgConst", new object[] {
                        clientName,
                        fileName});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExistsAlimiImgConstAsync(string clientName, string fileName) {
            this.ExistsAlimiImgConstAsync(clientName, fileName, null);
        }
        
        /// <remarks/>
        public void ExistsAlimiImgConstAsync(string clientName, string fileName, object userState) {
            if ((this.ExistsAlimiImgConstOperationCompleted == null)) {
                this.ExistsAlimiImgConstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistsAlimiImgConstOperationCompleted);
            }
            this.InvokeAsync("ExistsAlimiImgConst", new object[] {
                        clientName,
                        fileName}, this.ExistsAlimiImgConstOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAlimiImgConst", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAlimiImgConst(string clientName, string fileName) {
            this.Invoke("DeleteAlimiImgConst", new object[] {
                        clientName,
                        fileName});
        }
        
        /// <remarks/>
        public void DeleteAlimiImgConstAsync(string clientName, string fileName) {
            this.DeleteAlimiImgConstAsync(clientName, fileName, null);
        }
        
        /// <remarks/>
        public void DeleteAlimiImgConstAsync(string clientName, string fileName, object userState) {
            if ((this.DeleteAlimiImgConstOperationCompleted == null)) {
                this.DeleteAlimiImgConstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAlimiImgConstOperationCompleted);
            }
            this.InvokeAsync("DeleteAlimiImgConst", new object[] {
                        clientName,
                        fileName}, this.DeleteAlimiImgConstOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadAlimiImgConst", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadAlimiImgConst(string clientName, string fileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("UploadAlimiImgConst", new object[] {
                        clientName,
                        fileName,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadAlimiImgConstAsync(string clientName, string fileName, byte[] bytes) {
            this.UploadAlimiImgConstAsync(clientName, fileName, bytes, null);
        }
        
        /// <remarks/>
        public void UploadAlimiImgConstAsync(string clientName, string fileName, byte[] bytes, object userState) {
            if ((this.UploadAlimiImgConstOperationCompleted == null)) {
                this.UploadAlimiImgConstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadAlimiImgConstOperationCompleted);
            }
            this.InvokeAsync("UploadAlimiImgConst", new object[] {
                        clientName,
                        fileName,
                        bytes}, this.UploadAlimiImgConstOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadQnaAttach", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadQnaAttach(string clientName, string fileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("UploadQnaAttach", new object[] {
                        clientName,
                        fileName,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadQnaAttachAsync(string clientName, string fileName, byte[] bytes) {
            this.UploadQnaAttachAsync(clientName, fileName, bytes, null);
        }
        
        /// <remarks/>
        public void UploadQnaAttachAsync(string clientName, string fileName, byte[] bytes, object userState) {
            if ((this.UploadQnaAttachOperationCompleted == null)) {
                this.UploadQnaAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadQnaAttachOperationCompleted);
            }
            this.InvokeAsync("UploadQnaAttach", new object[] {
                        clientName,
                        fileName,
                        bytes}, this.UploadQnaAttachOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadQnaImg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadQnaImg(string clientName, string fileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("UploadQnaImg", new object[] {
                        clientName,
                        fileName,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadQnaImgAsync(string clientName, string fileName, byte[] bytes) {
            this.UploadQnaImgAsync(clientName, fileName, bytes, null);
        }
        
        /// <remarks/>
        public void UploadQnaImgAsync(string clientName, string fileName, byte[] bytes, object userState) {
            if ((this.UploadQnaImgOperationCompleted == null)) {
                this.UploadQnaImgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadQnaImgOperationCompleted);
            }
            this.InvokeAsync("UploadQnaImg", new object[] {
                        clientName,
                        fileName,
                        bytes}, this.UploadQnaImgOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQnaDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetQnaDomain() {
            object[] results = this.Invoke("GetQnaDomain", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetQnaDomainAsync() {
            this.GetQnaDomainAsync(null);
        }
        
        /// <remarks/>
        public void GetQnaDomainAsync(object userState) {
            if ((this.GetQnaDomainOperationCompleted == null)) {
                this.GetQnaDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQnaDomainOperationCompleted);
            }
            this.InvokeAsync("GetQnaDomain", new object[0], this.GetQnaDomainOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQnaAttachDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetQnaAttachDomain() {
            object[] results = this.Invoke("GetQnaAttachDomain", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetQnaAttachDomainAsync() {
            this.GetQnaAttachDomainAsync(null);
        }
        
        /// <remarks/>
        public void GetQnaAttachDomainAsync(object userState) {
            if ((this.GetQnaAttachDomainOperationCompleted == null)) {
                this.GetQnaAttachDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQnaAttachDomainOperationCompleted);
            }
            this.InvokeAsync("GetQnaAttachDomain", new object[0], this.GetQnaAttachDomainOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQnaImgDomain", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetQnaImgDomain() {
            object[] results = this.Invoke("GetQnaImgDomain", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetQnaImgDomainAsync() {
            this.GetQnaImgDomainAsync(null);
        }
        
        /// <remarks/>
        public void GetQnaImgDomainAsync(object userState) {
            if ((this.GetQnaImgDomainOperationCompleted == null)) {
                this.GetQnaImgDomainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetQnaImgDomainOperationCompleted);
            }
            this.InvokeAsync("GetQnaImgDomain", new object[0], this.GetQnaImgDomainOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistsQnaImgConst", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistsQnaImgConst(string clientName, string fileName) {
            object[] results = this.Invoke("ExistsQnaImgConst", new object[] {
                        clientName,
                        fileName});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExistsQnaImgConstAsync(string clientName, string fileName) {
            this.ExistsQnaImgConstAsync(clientName, fileName, null);
        }
        
        /// <remarks/>
        public void ExistsQnaImgConstAsync(string clientName, string fileName, object userState) {
            if ((this.ExistsQnaImgConstOperationCompleted == null)) {
                this.ExistsQnaImgConstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistsQnaImgConstOperationCompleted);
            }
            this.InvokeAsync("ExistsQnaImgConst", new object[] {
                        clientName,
                        fileName}, this.ExistsQnaImgConstOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteQnaImgConst", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteQnaImgConst(string clientName, string fileName) {
            this.Invoke("DeleteQnaImgConst", new object[] {
                        clientName,
                        fileName});
        }
        
        /// <remarks/>
        public void DeleteQnaImgConstAsync(string clientName, string fileName) {
            this.DeleteQnaImgConstAsync(clientName, fileName, null);
        }
        
        /// <remarks/>
        public void DeleteQnaImgConstAsync(string clientName, string fileName, object userState) {
            if ((this.DeleteQnaImgConstOperationCompleted == null)) {
                this.DeleteQnaImgConstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteQnaImgConstOperationCompleted);
            }
            this.InvokeAsync("DeleteQnaImgConst", new object[] {
                        clientName,
                        fileName}, this.DeleteQnaImgConstOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadQnaImgConst", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadQnaImgConst(string clientName, string fileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bytes) {
            object[] results = this.Invoke("UploadQnaImgConst", new object[] {
                        clientName,
                        fileName,
                        bytes});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UploadQnaImgConstAsync(string clientName, string fileName, byte[] bytes) {
            this.UploadQnaImgConstAsync(clientName, fileName, bytes, null);
        }
        
        /// <remarks/>
        public void UploadQnaImgConstAsync(string clientName, string fileName, byte[] bytes, object userState) {
            if ((this.UploadQnaImgConstOperationCompleted == null)) {
                this.UploadQnaImgConstOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadQnaImgConstOperationCompleted);
            }
            this.InvokeAsync("UploadQnaImgConst", new object[] {
                        clientName,
                        fileName,
                        bytes}, this.UploadQnaImgConstOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakeBarcode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MakeBarcode(string clientName, string[] arrMemberId) {
            object[] results = this.Invoke("MakeBarcode", new object[] {
                        clientName,
                        arrMemberId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MakeBarcodeAsync(string clientName, string[] arrMemberId) {
            this.MakeBarcodeAsync(clientName, arrMemberId, null);
        }
        
        /// <remarks/>
        public void MakeBarcodeAsync(string clientName, string[] arrMemberId, object userState) {
            if ((this.MakeBarcodeOperationCompleted == null)) {
                this.MakeBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeBarcodeOperationCompleted);
            }
            this.InvokeAsync("MakeBarcode", new object[] {
                        clientName,
                        arrMemberId}, this.MakeBarcodeOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakeBarcodeName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MakeBarcodeName(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName) {
            object[] results = this.Invoke("MakeBarcodeName", new object[] {
                        clientName,
                        clientFirmName,
                        arrMemberId,
                        arrMemberName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MakeBarcodeNameAsync(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName) {
            this.MakeBarcodeNameAsync(clientName, clientFirmName, arrMemberId, arrMemberName, null);
        }
        
        /// <remarks/>
        public void MakeBarcodeNameAsync(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName, object userState) {
            if ((this.MakeBarcodeNameOperationCompleted == null)) {
                this.MakeBarcodeNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeBarcodeNameOperationCompleted);
            }
            this.InvokeAsync("MakeBarcodeName", new object[] {
                        clientName,
                        clientFirmName,
                        arrMemberId,
                        arrMemberName}, this.MakeBarcodeNameOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakeBarcodeLicense", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MakeBarcodeLicense(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName, string ticks) {
            object[] results = this.Invoke("MakeBarcodeLicense", new object[] {
                        clientName,
                        clientFirmName,
                        arrMemberId,
                        arrMemberName,
                        ticks});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MakeBarcodeLicenseAsync(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName, string ticks) {
            this.MakeBarcodeLicenseAsync(clientName, clientFirmName, arrMemberId, arrMemberName, ticks, null);
        }
        
        /// <remarks/>
        public void MakeBarcodeLicenseAsync(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName, string ticks, object userState) {
            if ((this.MakeBarcodeLicenseOperationCompleted == null)) {
                this.MakeBarcodeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeBarcodeLicenseOperationCompleted);
            }
            this.InvokeAsync("MakeBarcodeLicense", new object[] {
                        clientName,
                        clientFirmName,
                        arrMemberId,
                        arrMemberName,
                        ticks}, this.MakeBarcodeLicenseOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakeQrcodeLicense", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MakeQrcodeLicense(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName, string ticks) {
            object[] results = this.Invoke("MakeQrcodeLicense", new object[] {
                        clientName,
                        clientFirmName,
                        arrMemberId,
                        arrMemberName,
                        ticks});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void MakeQrcodeLicenseAsync(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName, string ticks) {
            this.MakeQrcodeLicenseAsync(clientName, clientFirmName, arrMemberId, arrMemberName, ticks, null);
        }
        
        /// <remarks/>
        public void MakeQrcodeLicenseAsync(string clientName, string clientFirmName, string[] arrMemberId, string[] arrMemberName, string ticks, object userState) {
            if ((this.MakeQrcodeLicenseOperationCompleted == null)) {
                this.MakeQrcodeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeQrcodeLicenseOperationCompleted);
            }
            this.InvokeAsync("MakeQrcodeLicense", new object[] {
                        clientName,
                        clientFirmName,
                        arrMemberId,
                        arrMemberName,
                        ticks}, this.MakeQrcodeLicenseOperationCompleted, userState);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakeMemberPhoto", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MakeMemberPhoto(string clientName, string[] arrMemberId, string ticks) {
            this.Invoke("MakeMemberPhoto", new object[] {
                        clientName,
                        arrMemberId,
                        ticks});
        }
        
        /// <remarks/>
        public void MakeMemberPhotoAsync(string clientName, string[] arrMemberId, string ticks) {
            this.MakeMemberPhotoAsync(clientName, arrMemberId, ticks, null);
        }
        
        /// <remarks/>
        public void MakeMemberPhotoAsync(string clientName, string[] arrMemberId, string ticks, object userState) {
            if ((this.MakeMemberPhotoOperationCompleted == null)) {
                this.MakeMemberPhotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeMemberPhotoOperationCompleted);
            }
            this.InvokeAsync("MakeMemberPhoto", new object[] {
                        clientName,
                        arrMemberId,
                        ticks}, this.MakeMemberPhotoOperationCompleted, userState);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public void MakePCQrcodeLicenseAsync(string clientName, string clientFirmName, string[] arrMemberId, string[] arrQrText, string[] arrFileNames) {
            this.MakePCQrcodeLicenseAsync(clientName, clientFirmName, arrMemberId, arrQrText, arrFileNames, null);
        }
        
        /// <remarks/>
        public void MakePCQrcodeLicenseAsync(string clientName, string clientFirmName, string[] arrMemberId, string[] arrQrText, string[] arrFileNames, object userState) {
            if ((this.MakePCQrcodeLicenseOperationCompleted == null)) {
                this.MakePCQrcodeLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakePCQrcodeLicenseOperationCompleted);
            }
            this.InvokeAsync("MakePCQrcodeLicense", new object[] {
                        clientName,
                        clientFirmName,
                        arrMemberId,
                        arrQrText,
                        arrFileNames}, this.MakePCQrcodeLicenseOperationCompleted, userState);
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
