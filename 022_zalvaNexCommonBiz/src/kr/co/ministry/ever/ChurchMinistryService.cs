namespace zalvaNex.Common.Biz.kr.co.ministry.ever {
    using System.Data;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="tpdmsdlSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class ChurchMinistryService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback ExecuteNonQueryOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteScalarOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteDataSetOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteNonQuery2OperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteScalar2OperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteDataSet2OperationCompleted;
        private System.Threading.SendOrPostCallback MemberSmartOperationCompleted;
        private System.Threading.SendOrPostCallback MemberConvertOperationCompleted;
        private System.Threading.SendOrPostCallback FamilyInfoSmartOperationCompleted;
        private System.Threading.SendOrPostCallback VisitSmartOperationCompleted;
        private System.Threading.SendOrPostCallback SettingSmartOperationCompleted;
        private System.Threading.SendOrPostCallback GroupSmartOperationCompleted;
        private System.Threading.SendOrPostCallback Member2GroupSmartOperationCompleted;
        private System.Threading.SendOrPostCallback EduSmartOperationCompleted;
        private System.Threading.SendOrPostCallback Member2EduSmartOperationCompleted;
        private System.Threading.SendOrPostCallback MemberPhotoSmartOperationCompleted;
        private System.Threading.SendOrPostCallback MemberPhotoDeleteSmartOperationCompleted;
        private System.Threading.SendOrPostCallback PreachSmartOperationCompleted;
        private System.Threading.SendOrPostCallback UploadLogSmartOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public ChurchMinistryService() {
            this.Url = global::zalvaNex.Common.Biz.Properties.Settings.Default.Ministry_Common_Biz_kr_co_ministry_ever_tpdmsdl;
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
        
        public event ExecuteNonQueryCompletedEventHandler ExecuteNonQueryCompleted;
        
        public event ExecuteScalarCompletedEventHandler ExecuteScalarCompleted;
        
        public event ExecuteDataSetCompletedEventHandler ExecuteDataSetCompleted;
        
        public event ExecuteNonQuery2CompletedEventHandler ExecuteNonQuery2Completed;
        
        public event ExecuteScalar2CompletedEventHandler ExecuteScalar2Completed;
        
        public event ExecuteDataSet2CompletedEventHandler ExecuteDataSet2Completed;
        
        public event MemberSmartCompletedEventHandler MemberSmartCompleted;
        
        public event MemberConvertCompletedEventHandler MemberConvertCompleted;
        
        public event FamilyInfoSmartCompletedEventHandler FamilyInfoSmartCompleted;
        
        public event VisitSmartCompletedEventHandler VisitSmartCompleted;
        
        public event SettingSmartCompletedEventHandler SettingSmartCompleted;
        
        public event GroupSmartCompletedEventHandler GroupSmartCompleted;
        
        public event Member2GroupSmartCompletedEventHandler Member2GroupSmartCompleted;
        
        public event EduSmartCompletedEventHandler EduSmartCompleted;
        
        public event Member2EduSmartCompletedEventHandler Member2EduSmartCompleted;
        
        public event MemberPhotoSmartCompletedEventHandler MemberPhotoSmartCompleted;
        
        public event MemberPhotoDeleteSmartCompletedEventHandler MemberPhotoDeleteSmartCompleted;
        
        public event PreachSmartCompletedEventHandler PreachSmartCompleted;
        
        public event UploadLogSmartCompletedEventHandler UploadLogSmartCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteNonQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteNonQuery(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteNonQuery", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((int)(results[0]));
        }
        
        public void ExecuteNonQueryAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteNonQueryAsync(clientName, procName, keys, values, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteScalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object ExecuteScalar(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteScalar", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((object)(results[0]));
        }
        
        public void ExecuteScalarAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteScalarAsync(clientName, procName, keys, values, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteDataSet(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteDataSet", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ExecuteDataSetAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteDataSetAsync(clientName, procName, keys, values, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteNonQuery2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteNonQuery2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteNonQuery2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((int)(results[0]));
        }
        
        public void ExecuteNonQuery2Async(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteNonQuery2Async(clientName, procName, keys, values, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteScalar2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object ExecuteScalar2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteScalar2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((object)(results[0]));
        }
        
        public void ExecuteScalar2Async(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteScalar2Async(clientName, procName, keys, values, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteDataSet2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteDataSet2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteDataSet2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void ExecuteDataSet2Async(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteDataSet2Async(clientName, procName, keys, values, null);
        }
        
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("MemberSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void MemberSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.MemberSmartAsync(clientName, userId, ds, null);
        }
        
        public void MemberSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.MemberSmartOperationCompleted == null)) {
                this.MemberSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMemberSmartOperationCompleted);
            }
            this.InvokeAsync("MemberSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.MemberSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberConvert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberConvert(string clientName, string userId) {
            object[] results = this.Invoke("MemberConvert", new object[] {
                        clientName,
                        userId});
            return ((string)(results[0]));
        }
        
        public void MemberConvertAsync(string clientName, string userId) {
            this.MemberConvertAsync(clientName, userId, null);
        }
        
        public void MemberConvertAsync(string clientName, string userId, object userState) {
            if ((this.MemberConvertOperationCompleted == null)) {
                this.MemberConvertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMemberConvertOperationCompleted);
            }
            this.InvokeAsync("MemberConvert", new object[] {
                        clientName,
                        userId}, this.MemberConvertOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FamilyInfoSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FamilyInfoSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("FamilyInfoSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void FamilyInfoSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.FamilyInfoSmartAsync(clientName, userId, ds, null);
        }
        
        public void FamilyInfoSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.FamilyInfoSmartOperationCompleted == null)) {
                this.FamilyInfoSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFamilyInfoSmartOperationCompleted);
            }
            this.InvokeAsync("FamilyInfoSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.FamilyInfoSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VisitSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VisitSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("VisitSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void VisitSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.VisitSmartAsync(clientName, userId, ds, null);
        }
        
        public void VisitSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.VisitSmartOperationCompleted == null)) {
                this.VisitSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVisitSmartOperationCompleted);
            }
            this.InvokeAsync("VisitSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.VisitSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SettingSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SettingSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("SettingSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void SettingSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.SettingSmartAsync(clientName, userId, ds, null);
        }
        
        public void SettingSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.SettingSmartOperationCompleted == null)) {
                this.SettingSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSettingSmartOperationCompleted);
            }
            this.InvokeAsync("SettingSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.SettingSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GroupSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GroupSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("GroupSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void GroupSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.GroupSmartAsync(clientName, userId, ds, null);
        }
        
        public void GroupSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.GroupSmartOperationCompleted == null)) {
                this.GroupSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupSmartOperationCompleted);
            }
            this.InvokeAsync("GroupSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.GroupSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Member2GroupSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Member2GroupSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("Member2GroupSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void Member2GroupSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.Member2GroupSmartAsync(clientName, userId, ds, null);
        }
        
        public void Member2GroupSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.Member2GroupSmartOperationCompleted == null)) {
                this.Member2GroupSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMember2GroupSmartOperationCompleted);
            }
            this.InvokeAsync("Member2GroupSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.Member2GroupSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EduSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EduSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("EduSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void EduSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.EduSmartAsync(clientName, userId, ds, null);
        }
        
        public void EduSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.EduSmartOperationCompleted == null)) {
                this.EduSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEduSmartOperationCompleted);
            }
            this.InvokeAsync("EduSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.EduSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Member2EduSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Member2EduSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("Member2EduSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void Member2EduSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.Member2EduSmartAsync(clientName, userId, ds, null);
        }
        
        public void Member2EduSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.Member2EduSmartOperationCompleted == null)) {
                this.Member2EduSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMember2EduSmartOperationCompleted);
            }
            this.InvokeAsync("Member2EduSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.Member2EduSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberPhotoSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberPhotoSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("MemberPhotoSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void MemberPhotoSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.MemberPhotoSmartAsync(clientName, userId, ds, null);
        }
        
        public void MemberPhotoSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.MemberPhotoSmartOperationCompleted == null)) {
                this.MemberPhotoSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMemberPhotoSmartOperationCompleted);
            }
            this.InvokeAsync("MemberPhotoSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.MemberPhotoSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberPhotoDeleteSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberPhotoDeleteSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("MemberPhotoDeleteSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void MemberPhotoDeleteSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.MemberPhotoDeleteSmartAsync(clientName, userId, ds, null);
        }
        
        public void MemberPhotoDeleteSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.MemberPhotoDeleteSmartOperationCompleted == null)) {
                this.MemberPhotoDeleteSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMemberPhotoDeleteSmartOperationCompleted);
            }
            this.InvokeAsync("MemberPhotoDeleteSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.MemberPhotoDeleteSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreachSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreachSmart(string clientName, string userId, System.Data.DataSet ds) {
            object[] results = this.Invoke("PreachSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void PreachSmartAsync(string clientName, string userId, System.Data.DataSet ds) {
            this.PreachSmartAsync(clientName, userId, ds, null);
        }
        
        public void PreachSmartAsync(string clientName, string userId, System.Data.DataSet ds, object userState) {
            if ((this.PreachSmartOperationCompleted == null)) {
                this.PreachSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreachSmartOperationCompleted);
            }
            this.InvokeAsync("PreachSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.PreachSmartOperationCompleted, userState);
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadLogSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadLogSmart(string clientName, string userId, string userName, System.Data.DataSet ds) {
            object[] results = this.Invoke("UploadLogSmart", new object[] {
                        clientName,
                        userId,
                        userName,
                        ds});
            return ((string)(results[0]));
        }
        
        public void UploadLogSmartAsync(string clientName, string userId, string userName, System.Data.DataSet ds) {
            this.UploadLogSmartAsync(clientName, userId, userName, ds, null);
        }
        
        public void UploadLogSmartAsync(string clientName, string userId, string userName, System.Data.DataSet ds, object userState) {
            if ((this.UploadLogSmartOperationCompleted == null)) {
                this.UploadLogSmartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadLogSmartOperationCompleted);
            }
            this.InvokeAsync("UploadLogSmart", new object[] {
                        clientName,
                        userId,
                        userName,
                        ds}, this.UploadLogSmartOperationCompleted, userState);
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
