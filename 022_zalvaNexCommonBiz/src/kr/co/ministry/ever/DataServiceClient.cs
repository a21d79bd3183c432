/*
 * Wraps a SOAP web service as a client proxy with nineteen operations, each offered as a blocking
 * call and as a callback-based asynchronous call. Each blocking method packs its arguments, in
 * declared order, into an object array and passes it to the base SoapHttpClientProtocol.Invoke
 * under the operation name, then casts element 0 of the returned array to its own return type.
 * Each asynchronous method creates one SendOrPostCallback for its operation on first use, keeps it
 * in a field, and hands it with the caller's userState to InvokeAsync, which calls it when the
 * request finishes. The endpoint is read from the application settings, and the Url and
 * UseDefaultCredentials wrappers share one flag that decides whether changing the URL may switch
 * default credentials off.
 */
namespace zalvaNex.Common.Biz.kr.co.ministry.ever {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="tpdmsdlSoap", Namespace="http://tempuri.org/")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class DataServiceClient : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// One completion callback per operation, matched to the nineteen operations one to one by
        /// name. Each stays null until the first asynchronous call of its operation, then is reused
        /// for every later asynchronous call of that operation on this instance.
        /// </summary>
        private global::System.Threading.SendOrPostCallback executeNonQueryOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback executeScalarOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback executeDataSetOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback executeNonQuery2OperationCompleted;
        
        private global::System.Threading.SendOrPostCallback executeScalar2OperationCompleted;
        
        private global::System.Threading.SendOrPostCallback executeDataSet2OperationCompleted;
        
        private global::System.Threading.SendOrPostCallback memberSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback memberConvertOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback familyInfoSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback visitSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback settingSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback groupSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback member2GroupSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback eduSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback member2EduSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback memberPhotoSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback memberPhotoDeleteSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback preachSmartOperationCompleted;
        
        private global::System.Threading.SendOrPostCallback uploadLogSmartOperationCompleted;
        
        /// <summary>
        /// False only while UseDefaultCredentials was turned on by the constructor for a local URL
        /// and nobody has assigned it since. The Url setter reads it to decide whether it may turn
        /// default credentials off; any assignment through the UseDefaultCredentials wrapper sets
        /// it to true for good.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <summary>
        /// Builds a proxy aimed at the endpoint from the settings and picks a credential mode for
        /// it. Callers that need another endpoint assign Url afterwards, which goes through the
        /// wrapper below.
        /// </summary>
        public DataServiceClient() {
            // Settings.Default returns a single synchronized settings instance, so every proxy
            // built here starts at the same configured URL. The assignment goes through this
            // class's Url setter, not straight to the base property.
            this.Url = global::zalvaNex.Common.Biz.Properties.Settings.Default.Ministry_Common_Biz_kr_co_ministry_ever_tpdmsdl;
            // IsLocalFileSystemWebService is the base-class check on the URL string; only a URL it
            // reports as local gets default credentials switched on automatically.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // The order of these two lines matters: assigning through the wrapper sets the
                // flag to true, so the next line has to run afterwards to mark the choice as
                // automatic. With the lines swapped the flag would stay true, and a later move to
                // a remote URL would keep default credentials on.
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a URL that is not local, credentials are left as the base class set them,
                // and the flag is set so later Url changes never touch them.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the base Url so that a URL change can undo the automatic credential choice the
        /// constructor made.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold: the current URL is local, default credentials
                // were switched on automatically, and the new URL is not local. Example: built
                // with a local URL, the proxy has UseDefaultCredentials true and the flag false;
                // assigning a remote URL meets all three, so default credentials go off. If a
                // caller had assigned UseDefaultCredentials = true in between, the flag would be
                // true and the credentials would stay on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly, so the flag stays false. Nothing here
                    // turns default credentials back on when moving from a remote URL back to a
                    // local one.
                    base.UseDefaultCredentials = false;
                }
                // The URL is stored only after the check, because the check has to read the old
                // URL from base.Url before it is overwritten.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so the proxy can tell a caller's choice apart from the
        /// constructor's automatic one.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Any assignment counts as explicit, even one that sets the value it already had,
                // and the flag never goes back to false. From then on the Url setter leaves
                // credentials as they are.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// One public event per operation, named after it. The asynchronous methods below do not
        /// raise these events themselves; they pass InvokeAsync the matching callback field
        /// instead.
        /// </summary>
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
        
        /// <summary>
        /// Sets the SOAP action and the request and response namespaces that the service matches
        /// calls on. Document-literal wrapped style sends one body element named after the
        /// operation, holding one child element per parameter in declared order.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteNonQuery", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteNonQuery(string clientName, string procName, string[] keys, object[] values) {
            // Invoke finds this method by the name given, serializes the array positions against
            // this method's parameters, and blocks until the reply arrives or a fault or transport
            // error is thrown. The array order must therefore match the parameter list exactly.
            // keys and values go out as two separate arrays; this client does not check how their
            // lengths or entries line up.
            object[] results = this.Invoke("ExecuteNonQuery", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            // Element 0 of the result array holds the deserialized return value; the cast unboxes
            // it, so a missing or non-integer value would throw here rather than return a default.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload; passes a null userState, so the call cannot be told apart from
        /// other calls that also pass null.
        /// </summary>
        public void ExecuteNonQueryAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteNonQueryAsync(clientName, procName, keys, values, null);
        }
        
        public void ExecuteNonQueryAsync(string clientName, string procName, string[] keys, object[] values, object userState) {
            // The callback is built on first use and then kept in the field. It points at this
            // instance's own completion method, so every call of this operation reports through
            // the same method.
            if ((this.executeNonQueryOperationCompleted == null)) {
                this.executeNonQueryOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnExecuteNonQueryOperationCompleted);
            }
            // Returns right away; the reply, or the exception, is delivered later through the
            // callback, together with userState, which identifies the call.
            this.InvokeAsync("ExecuteNonQuery", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.executeNonQueryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same request shape as ExecuteNonQuery, but the reply is left as an untyped value.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteScalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object ExecuteScalar(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteScalar", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            // The cast to object changes nothing; the runtime type is whatever the XML serializer
            // produced for the reply element, so callers must check it before use.
            return ((object)(results[0]));
        }
        
        /// <summary>
        /// Null userState; see the ExecuteNonQueryAsync overload for what that means for
        /// cancellation.
        /// </summary>
        public void ExecuteScalarAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteScalarAsync(clientName, procName, keys, values, null);
        }
        
        public void ExecuteScalarAsync(string clientName, string procName, string[] keys, object[] values, object userState) {
            // Created on first use and reused, as for the other operations.
            if ((this.executeScalarOperationCompleted == null)) {
                this.executeScalarOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnExecuteScalarOperationCompleted);
            }
            this.InvokeAsync("ExecuteScalar", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.executeScalarOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns a DataSet that the serializer rebuilt from the reply, so tables and rows arrive
        /// as a new object graph with nothing tied to the server.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet ExecuteDataSet(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteDataSet", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            // A reply with no DataSet element gives null here; callers should check before reading
            // tables.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        public void ExecuteDataSetAsync(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteDataSetAsync(clientName, procName, keys, values, null);
        }
        
        public void ExecuteDataSetAsync(string clientName, string procName, string[] keys, object[] values, object userState) {
            // Created on first use, then reused for every asynchronous DataSet query on this
            // instance.
            if ((this.executeDataSetOperationCompleted == null)) {
                this.executeDataSetOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnExecuteDataSetOperationCompleted);
            }
            this.InvokeAsync("ExecuteDataSet", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.executeDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same parameters and return type as ExecuteNonQuery; only the operation name and SOAP
        /// action differ, so any difference in behaviour lies with the service.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteNonQuery2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteNonQuery2(string clientName, string procName, string[] keys, object[] values) {
            // The first argument here must be the operation name "ExecuteNonQuery2", not
            // "ExecuteNonQuery", or the call goes to the other operation.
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
            // Kept apart from the ExecuteNonQuery callback field, so completions of the two
            // operations reach different handlers.
            if ((this.executeNonQuery2OperationCompleted == null)) {
                this.executeNonQuery2OperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnExecuteNonQuery2OperationCompleted);
            }
            this.InvokeAsync("ExecuteNonQuery2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.executeNonQuery2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Counterpart of ExecuteScalar under its own operation name; the reply is again left
        /// untyped.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteScalar2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
            // Created on first use and stored in this operation's own field.
            if ((this.executeScalar2OperationCompleted == null)) {
                this.executeScalar2OperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnExecuteScalar2OperationCompleted);
            }
            this.InvokeAsync("ExecuteScalar2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.executeScalar2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Counterpart of ExecuteDataSet under its own operation name and SOAP action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteDataSet2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public global::System.Data.DataSet ExecuteDataSet2(string clientName, string procName, string[] keys, object[] values) {
            object[] results = this.Invoke("ExecuteDataSet2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values});
            // Same cast as ExecuteDataSet; null if the reply carries no DataSet.
            return ((global::System.Data.DataSet)(results[0]));
        }
        
        public void ExecuteDataSet2Async(string clientName, string procName, string[] keys, object[] values) {
            this.ExecuteDataSet2Async(clientName, procName, keys, values, null);
        }
        
        public void ExecuteDataSet2Async(string clientName, string procName, string[] keys, object[] values, object userState) {
            // Created on first use and stored in this operation's own field.
            if ((this.executeDataSet2OperationCompleted == null)) {
                this.executeDataSet2OperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnExecuteDataSet2OperationCompleted);
            }
            this.InvokeAsync("ExecuteDataSet2", new object[] {
                        clientName,
                        procName,
                        keys,
                        values}, this.executeDataSet2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Sends a whole DataSet up to the service together with two strings, and gets a single
        /// string back. The same three-argument shape repeats for most of the operations that
        /// follow.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            // The DataSet is serialized into the request body at the time of the call; changes
            // made to it after Invoke returns are not sent.
            object[] results = this.Invoke("MemberSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            // The string cast lets a null reply pass through as null instead of throwing, unlike
            // the integer unboxing in ExecuteNonQuery.
            return ((string)(results[0]));
        }
        
        public void MemberSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.MemberSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// The DataSet is handed to InvokeAsync by reference, so changing it before the request is
        /// sent could change what goes over the wire.
        /// </summary>
        public void MemberSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.memberSmartOperationCompleted == null)) {
                this.memberSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnMemberSmartOperationCompleted);
            }
            this.InvokeAsync("MemberSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.memberSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// The only operation in this file that takes neither a DataSet nor arrays, just the two
        /// identifying strings.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberConvert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberConvert(string clientName, string userId) {
            // Two elements, in the order clientName then userId, to match the parameter list.
            object[] results = this.Invoke("MemberConvert", new object[] {
                        clientName,
                        userId});
            return ((string)(results[0]));
        }
        
        public void MemberConvertAsync(string clientName, string userId) {
            this.MemberConvertAsync(clientName, userId, null);
        }
        
        /// <summary>
        /// Created on first use, like the other completion callbacks.
        /// </summary>
        public void MemberConvertAsync(string clientName, string userId, object userState) {
            if ((this.memberConvertOperationCompleted == null)) {
                this.memberConvertOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnMemberConvertOperationCompleted);
            }
            this.InvokeAsync("MemberConvert", new object[] {
                        clientName,
                        userId}, this.memberConvertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same three-argument shape and string reply as MemberSmart, under its own SOAP action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FamilyInfoSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string FamilyInfoSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("FamilyInfoSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void FamilyInfoSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.FamilyInfoSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Stores its callback in its own field, so completions do not mix with those of
        /// MemberSmart.
        /// </summary>
        public void FamilyInfoSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.familyInfoSmartOperationCompleted == null)) {
                this.familyInfoSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnFamilyInfoSmartOperationCompleted);
            }
            this.InvokeAsync("FamilyInfoSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.familyInfoSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as MemberSmart under its own operation name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VisitSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VisitSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("VisitSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void VisitSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.VisitSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Lazy creation of this operation's callback, as for the others.
        /// </summary>
        public void VisitSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.visitSmartOperationCompleted == null)) {
                this.visitSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnVisitSmartOperationCompleted);
            }
            this.InvokeAsync("VisitSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.visitSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as MemberSmart under its own operation name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SettingSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SettingSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("SettingSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void SettingSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.SettingSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused for later calls of this operation.
        /// </summary>
        public void SettingSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.settingSmartOperationCompleted == null)) {
                this.settingSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnSettingSmartOperationCompleted);
            }
            this.InvokeAsync("SettingSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.settingSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as MemberSmart under its own operation name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GroupSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GroupSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("GroupSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void GroupSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.GroupSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused.
        /// </summary>
        public void GroupSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.groupSmartOperationCompleted == null)) {
                this.groupSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnGroupSmartOperationCompleted);
            }
            this.InvokeAsync("GroupSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.groupSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as MemberSmart; the operation name string passed to Invoke must stay in step
        /// with the SOAP action above.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Member2GroupSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Member2GroupSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("Member2GroupSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void Member2GroupSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.Member2GroupSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused.
        /// </summary>
        public void Member2GroupSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.member2GroupSmartOperationCompleted == null)) {
                this.member2GroupSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnMember2GroupSmartOperationCompleted);
            }
            this.InvokeAsync("Member2GroupSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.member2GroupSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as MemberSmart under its own operation name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EduSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EduSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("EduSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void EduSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.EduSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused.
        /// </summary>
        public void EduSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.eduSmartOperationCompleted == null)) {
                this.eduSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnEduSmartOperationCompleted);
            }
            this.InvokeAsync("EduSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.eduSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as MemberSmart under its own operation name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Member2EduSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Member2EduSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("Member2EduSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void Member2EduSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.Member2EduSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused.
        /// </summary>
        public void Member2EduSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.member2EduSmartOperationCompleted == null)) {
                this.member2EduSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnMember2EduSmartOperationCompleted);
            }
            this.InvokeAsync("Member2EduSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.member2EduSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as MemberSmart; whatever content the DataSet holds is serialized into the
        /// request body together with it.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberPhotoSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberPhotoSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("MemberPhotoSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void MemberPhotoSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.MemberPhotoSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused.
        /// </summary>
        public void MemberPhotoSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.memberPhotoSmartOperationCompleted == null)) {
                this.memberPhotoSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnMemberPhotoSmartOperationCompleted);
            }
            this.InvokeAsync("MemberPhotoSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.memberPhotoSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same three-argument shape, including a DataSet, under its own operation name and SOAP
        /// action.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MemberPhotoDeleteSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MemberPhotoDeleteSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("MemberPhotoDeleteSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void MemberPhotoDeleteSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.MemberPhotoDeleteSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused.
        /// </summary>
        public void MemberPhotoDeleteSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.memberPhotoDeleteSmartOperationCompleted == null)) {
                this.memberPhotoDeleteSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnMemberPhotoDeleteSmartOperationCompleted);
            }
            this.InvokeAsync("MemberPhotoDeleteSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.memberPhotoDeleteSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as MemberSmart under its own operation name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PreachSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreachSmart(string clientName, string userId, global::System.Data.DataSet ds) {
            object[] results = this.Invoke("PreachSmart", new object[] {
                        clientName,
                        userId,
                        ds});
            return ((string)(results[0]));
        }
        
        public void PreachSmartAsync(string clientName, string userId, global::System.Data.DataSet ds) {
            this.PreachSmartAsync(clientName, userId, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused.
        /// </summary>
        public void PreachSmartAsync(string clientName, string userId, global::System.Data.DataSet ds, object userState) {
            if ((this.preachSmartOperationCompleted == null)) {
                this.preachSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnPreachSmartOperationCompleted);
            }
            this.InvokeAsync("PreachSmart", new object[] {
                        clientName,
                        userId,
                        ds}, this.preachSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// The only operation with four named strings and a DataSet; userName sits between userId
        /// and ds, and that position has to be kept.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadLogSmart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadLogSmart(string clientName, string userId, string userName, global::System.Data.DataSet ds) {
            // Four elements in the order clientName, userId, userName, ds, to match the parameter
            // list; swapping the two middle strings would still serialize without error but send
            // the values under the wrong element names.
            object[] results = this.Invoke("UploadLogSmart", new object[] {
                        clientName,
                        userId,
                        userName,
                        ds});
            return ((string)(results[0]));
        }
        
        public void UploadLogSmartAsync(string clientName, string userId, string userName, global::System.Data.DataSet ds) {
            this.UploadLogSmartAsync(clientName, userId, userName, ds, null);
        }
        
        /// <summary>
        /// Created on first use and reused; the argument array passed to InvokeAsync must keep the
        /// same four-element order as the blocking call.
        /// </summary>
        public void UploadLogSmartAsync(string clientName, string userId, string userName, global::System.Data.DataSet ds, object userState) {
            if ((this.uploadLogSmartOperationCompleted == null)) {
                this.uploadLogSmartOperationCompleted = new global::System.Threading.SendOrPostCallback(this.OnUploadLogSmartOperationCompleted);
            }
            this.InvokeAsync("UploadLogSmart", new object[] {
                        clientName,
                        userId,
                        userName,
                        ds}, this.uploadLogSmartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hides the base method and only forwards to it. It cancels the pending asynchronous call
        /// that was started with the same userState, so a caller who wants to cancel one specific
        /// request must have started it with its own userState object, not the null the short
        /// overloads pass.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
