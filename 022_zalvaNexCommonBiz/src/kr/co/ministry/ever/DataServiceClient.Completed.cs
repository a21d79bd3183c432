// Generated proxy parts that the first commit lacks: the completion callbacks of DataServiceClient.
#pragma warning disable 1591

namespace zalvaNex.Common.Biz.kr.co.ministry.ever {
    
    
    public partial class DataServiceClient {
        
        /// <summary>
        /// Relays the end of an asynchronous ExecuteNonQuery call to the ExecuteNonQueryCompleted
        /// event. The argument arrives typed as object because it comes through a callback that
        /// carries one object, so the method recasts it before reading it. Each later
        /// On...OperationCompleted method repeats this pattern for its own operation. Only the
        /// event raised and the event-args type built differ.
        /// </summary>
        private void OnExecuteNonQueryOperationCompleted(object arg) {
            // With no subscriber the completion is dropped: no event args are built and any error
            // carried in arg goes unreported.
            if ((this.ExecuteNonQueryCompleted != null)) {
                // The cast throws InvalidCastException if arg is anything other than an
                // InvokeCompletedEventArgs or a derived type, so only the async invoke path should
                // route calls here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values pass through unchanged. Results is the object array of returned
                // values, Error is set when the call failed, and Cancelled is set when it was
                // cancelled. UserState is the token the caller supplied, so a handler can tell
                // which of several in-flight calls finished. The sender is this proxy instance.
                this.ExecuteNonQueryCompleted(this, new ExecuteNonQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same relay for ExecuteScalar. A handler attached after the call started but before it
        /// completed still receives the event, because the subscriber check happens only when this
        /// method runs.
        /// </summary>
        private void OnExecuteScalarOperationCompleted(object arg) {
            if ((this.ExecuteScalarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScalarCompleted(this, new ExecuteScalarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same relay for ExecuteDataSet; the returned value reaches the handler only through the
        /// Results array wrapped by ExecuteDataSetCompletedEventArgs, never directly from this
        /// method.
        /// </summary>
        private void OnExecuteDataSetOperationCompleted(object arg) {
            if ((this.ExecuteDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteDataSetCompleted(this, new ExecuteDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The numbered variants ExecuteNonQuery2, ExecuteScalar2 and ExecuteDataSet2 have their
        /// own events and args types, so a handler on ExecuteNonQueryCompleted is not raised for
        /// ExecuteNonQuery2 calls.
        /// </summary>
        private void OnExecuteNonQuery2OperationCompleted(object arg) {
            if ((this.ExecuteNonQuery2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteNonQuery2Completed(this, new ExecuteNonQuery2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnExecuteScalar2OperationCompleted(object arg) {
            if ((this.ExecuteScalar2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScalar2Completed(this, new ExecuteScalar2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnExecuteDataSet2OperationCompleted(object arg) {
            if ((this.ExecuteDataSet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteDataSet2Completed(this, new ExecuteDataSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Relay for MemberSmart. A failed or cancelled call still raises the event, with Error or
        /// Cancelled set, so handlers must check those before using the result.
        /// </summary>
        private void OnMemberSmartOperationCompleted(object arg) {
            if ((this.MemberSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MemberSmartCompleted(this, new MemberSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnMemberConvertOperationCompleted(object arg) {
            if ((this.MemberConvertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MemberConvertCompleted(this, new MemberConvertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Relay for FamilyInfoSmart; a new args object is built for every completion, so a handler
        /// may keep it without a later call overwriting it.
        /// </summary>
        private void OnFamilyInfoSmartOperationCompleted(object arg) {
            if ((this.FamilyInfoSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FamilyInfoSmartCompleted(this, new FamilyInfoSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnVisitSmartOperationCompleted(object arg) {
            if ((this.VisitSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VisitSmartCompleted(this, new VisitSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnSettingSmartOperationCompleted(object arg) {
            if ((this.SettingSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SettingSmartCompleted(this, new SettingSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnGroupSmartOperationCompleted(object arg) {
            if ((this.GroupSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GroupSmartCompleted(this, new GroupSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Member2GroupSmart has its own event, separate from GroupSmartCompleted, so subscribing
        /// to one does not deliver completions of the other.
        /// </summary>
        private void OnMember2GroupSmartOperationCompleted(object arg) {
            if ((this.Member2GroupSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Member2GroupSmartCompleted(this, new Member2GroupSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnEduSmartOperationCompleted(object arg) {
            if ((this.EduSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EduSmartCompleted(this, new EduSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Likewise Member2EduSmart is kept apart from EduSmartCompleted; each needs its own
        /// handler.
        /// </summary>
        private void OnMember2EduSmartOperationCompleted(object arg) {
            if ((this.Member2EduSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Member2EduSmartCompleted(this, new Member2EduSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnMemberPhotoSmartOperationCompleted(object arg) {
            if ((this.MemberPhotoSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MemberPhotoSmartCompleted(this, new MemberPhotoSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MemberPhotoDeleteSmart completions go only to MemberPhotoDeleteSmartCompleted, not to
        /// the MemberPhotoSmartCompleted handler above.
        /// </summary>
        private void OnMemberPhotoDeleteSmartOperationCompleted(object arg) {
            if ((this.MemberPhotoDeleteSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MemberPhotoDeleteSmartCompleted(this, new MemberPhotoDeleteSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private void OnPreachSmartOperationCompleted(object arg) {
            if ((this.PreachSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PreachSmartCompleted(this, new PreachSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Last relay, for UploadLogSmart, with the same cast rule and the same silent drop when
        /// nothing is subscribed.
        /// </summary>
        private void OnUploadLogSmartOperationCompleted(object arg) {
            if ((this.UploadLogSmartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadLogSmartCompleted(this, new UploadLogSmartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reports whether url names a local endpoint. It returns true only when the host equals
        /// "localHost" in any letter case and the port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and the empty string return false early, which keeps them away from the Uri
            // constructor, which rejects both.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A non-empty string that is not an absolute URI, such as "svc.asmx", makes this
            // constructor throw UriFormatException, so the method does not return false for it.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
