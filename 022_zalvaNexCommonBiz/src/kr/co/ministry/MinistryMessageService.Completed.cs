// Generated proxy parts that the first commit lacks: the completion callbacks of MinistryMessageService.
#pragma warning disable 1591

namespace zalvaNex.Common.Biz.kr.co.ministry {
    
    
    public partial class MinistryMessageService {
        
        /// <summary>
        /// Completion callback for the ExecuteNonQuery operation. It takes the untyped completion
        /// state and raises the ExecuteNonQueryCompleted event with a typed args object, so
        /// subscribers read the outcome from ExecuteNonQueryCompletedEventArgs rather than from the
        /// raw state.
        /// </summary>
        private void OnExecuteNonQueryOperationCompleted(object arg) {
            // With no subscriber the method returns at once and arg is never read. The result, the
            // error and the cancellation flag are then all dropped without notice.
            if ((this.ExecuteNonQueryCompleted != null)) {
                // The cast assumes arg is an InvokeCompletedEventArgs. Any other object throws
                // InvalidCastException here, inside the callback, before a handler runs. A null
                // arg passes the cast and fails on the next line, when its members are read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four pieces of state pass through unchanged: the Results object array, Error
                // and Cancelled for the base completion args, and UserState so a caller can match
                // this completion to the call that started it. The proxy itself is the sender.
                this.ExecuteNonQueryCompleted(this, new ExecuteNonQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern for ExecuteScalar. The raw Results array goes into
        /// ExecuteScalarCompletedEventArgs, and that class alone decides how Result is typed.
        /// </summary>
        private void OnExecuteScalarOperationCompleted(object arg) {
            if ((this.ExecuteScalarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScalarCompleted(this, new ExecuteScalarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExecuteDataSet completion. Handlers get ExecuteDataSetCompletedEventArgs built from the
        /// same four members of the invoke state.
        /// </summary>
        private void OnExecuteDataSetOperationCompleted(object arg) {
            if ((this.ExecuteDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteDataSetCompleted(this, new ExecuteDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExecuteNonQuery2 has its own event and args type. A handler on ExecuteNonQueryCompleted
        /// never sees completions of this operation, nor the reverse.
        /// </summary>
        private void OnExecuteNonQuery2OperationCompleted(object arg) {
            if ((this.ExecuteNonQuery2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteNonQuery2Completed(this, new ExecuteNonQuery2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExecuteScalar2 completion is kept apart from ExecuteScalar in the same way, because each
        /// callback raises only its own event.
        /// </summary>
        private void OnExecuteScalar2OperationCompleted(object arg) {
            if ((this.ExecuteScalar2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScalar2Completed(this, new ExecuteScalar2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExecuteDataSet2 completion, sent to ExecuteDataSet2Completed and to no other event.
        /// </summary>
        private void OnExecuteDataSet2OperationCompleted(object arg) {
            if ((this.ExecuteDataSet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteDataSet2Completed(this, new ExecuteDataSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExecuteConvertExcelUploadMember completion. Results is handed over as is and its length
        /// is not checked here, so reading the value is left to the args type.
        /// </summary>
        private void OnExecuteConvertExcelUploadMemberOperationCompleted(object arg) {
            if ((this.ExecuteConvertExcelUploadMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteConvertExcelUploadMemberCompleted(this, new ExecuteConvertExcelUploadMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion for ExecuteConvertExcelUploadVisit. It follows the member variant above but
        /// raises its own event.
        /// </summary>
        private void OnExecuteConvertExcelUploadVisitOperationCompleted(object arg) {
            if ((this.ExecuteConvertExcelUploadVisitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteConvertExcelUploadVisitCompleted(this, new ExecuteConvertExcelUploadVisitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UploadReturnPhoneFile completion, wrapped in UploadReturnPhoneFileCompletedEventArgs
        /// with the returned values intact.
        /// </summary>
        private void OnUploadReturnPhoneFileOperationCompleted(object arg) {
            if ((this.UploadReturnPhoneFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadReturnPhoneFileCompleted(this, new UploadReturnPhoneFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UploadMMSImg completion. A failed upload reaches the handler through Error inside the
        /// args and is not thrown from this method.
        /// </summary>
        private void OnUploadMMSImgOperationCompleted(object arg) {
            if ((this.UploadMMSImgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadMMSImgCompleted(this, new UploadMMSImgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UploadAlimiAttach completion. Attachment uploads report through their own event,
        /// separate from the image upload below.
        /// </summary>
        private void OnUploadAlimiAttachOperationCompleted(object arg) {
            if ((this.UploadAlimiAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadAlimiAttachCompleted(this, new UploadAlimiAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UploadAlimiImg completion, raised on UploadAlimiImgCompleted.
        /// </summary>
        private void OnUploadAlimiImgOperationCompleted(object arg) {
            if ((this.UploadAlimiImgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadAlimiImgCompleted(this, new UploadAlimiImgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetAlimiDomain completion. This and the next two domain lookups each raise a separate
        /// event, so a caller subscribes to each one it uses.
        /// </summary>
        private void OnGetAlimiDomainOperationCompleted(object arg) {
            if ((this.GetAlimiDomainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlimiDomainCompleted(this, new GetAlimiDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetAlimiAttachDomain completion, typed by GetAlimiAttachDomainCompletedEventArgs.
        /// </summary>
        private void OnGetAlimiAttachDomainOperationCompleted(object arg) {
            if ((this.GetAlimiAttachDomainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlimiAttachDomainCompleted(this, new GetAlimiAttachDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetAlimiImgDomain completion, typed by GetAlimiImgDomainCompletedEventArgs.
        /// </summary>
        private void OnGetAlimiImgDomainOperationCompleted(object arg) {
            if ((this.GetAlimiImgDomainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAlimiImgDomainCompleted(this, new GetAlimiImgDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExistsAlimiImgConst completion. The answer travels in Results and is read from the typed
        /// args by the handler.
        /// </summary>
        private void OnExistsAlimiImgConstOperationCompleted(object arg) {
            if ((this.ExistsAlimiImgConstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistsAlimiImgConstCompleted(this, new ExistsAlimiImgConstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the callbacks above, DeleteAlimiImgConst completion builds a plain
        /// AsyncCompletedEventArgs and leaves out invokeArgs.Results. Handlers of this event see
        /// only the error, the cancellation flag and the user state, never a returned value.
        /// </summary>
        private void OnDeleteAlimiImgConstOperationCompleted(object arg) {
            if ((this.DeleteAlimiImgConstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAlimiImgConstCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UploadAlimiImgConst completion goes back to the typed pattern, with Results carried in
        /// UploadAlimiImgConstCompletedEventArgs.
        /// </summary>
        private void OnUploadAlimiImgConstOperationCompleted(object arg) {
            if ((this.UploadAlimiImgConstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadAlimiImgConstCompleted(this, new UploadAlimiImgConstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UploadQnaAttach completion. The Qna callbacks from here mirror the Alimi set above, one
        /// event per operation.
        /// </summary>
        private void OnUploadQnaAttachOperationCompleted(object arg) {
            if ((this.UploadQnaAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadQnaAttachCompleted(this, new UploadQnaAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UploadQnaImg completion, raised on UploadQnaImgCompleted.
        /// </summary>
        private void OnUploadQnaImgOperationCompleted(object arg) {
            if ((this.UploadQnaImgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadQnaImgCompleted(this, new UploadQnaImgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetQnaDomain completion, forwarded with its Results to GetQnaDomainCompletedEventArgs.
        /// </summary>
        private void OnGetQnaDomainOperationCompleted(object arg) {
            if ((this.GetQnaDomainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQnaDomainCompleted(this, new GetQnaDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetQnaAttachDomain completion, separate from the plain and image domain lookups.
        /// </summary>
        private void OnGetQnaAttachDomainOperationCompleted(object arg) {
            if ((this.GetQnaAttachDomainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQnaAttachDomainCompleted(this, new GetQnaAttachDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GetQnaImgDomain completion, typed by GetQnaImgDomainCompletedEventArgs.
        /// </summary>
        private void OnGetQnaImgDomainOperationCompleted(object arg) {
            if ((this.GetQnaImgDomainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetQnaImgDomainCompleted(this, new GetQnaImgDomainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ExistsQnaImgConst completion, the Qna counterpart of ExistsAlimiImgConst.
        /// </summary>
        private void OnExistsQnaImgConstOperationCompleted(object arg) {
            if ((this.ExistsQnaImgConstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistsQnaImgConstCompleted(this, new ExistsQnaImgConstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteQnaImgConst, like DeleteAlimiImgConst, reports through plain
        /// AsyncCompletedEventArgs. Any Results the call produced cannot be reached from the event.
        /// </summary>
        private void OnDeleteQnaImgConstOperationCompleted(object arg) {
            if ((this.DeleteQnaImgConstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteQnaImgConstCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// UploadQnaImgConst completion, typed by UploadQnaImgConstCompletedEventArgs.
        /// </summary>
        private void OnUploadQnaImgConstOperationCompleted(object arg) {
            if ((this.UploadQnaImgConstCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadQnaImgConstCompleted(this, new UploadQnaImgConstCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MakeBarcode completion. This and the three barcode and QR code callbacks after it each
        /// raise a separate event with their own args type.
        /// </summary>
        private void OnMakeBarcodeOperationCompleted(object arg) {
            if ((this.MakeBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeBarcodeCompleted(this, new MakeBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MakeBarcodeName completion, raised on MakeBarcodeNameCompleted.
        /// </summary>
        private void OnMakeBarcodeNameOperationCompleted(object arg) {
            if ((this.MakeBarcodeNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeBarcodeNameCompleted(this, new MakeBarcodeNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MakeBarcodeLicense completion, raised on MakeBarcodeLicenseCompleted.
        /// </summary>
        private void OnMakeBarcodeLicenseOperationCompleted(object arg) {
            if ((this.MakeBarcodeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeBarcodeLicenseCompleted(this, new MakeBarcodeLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MakeQrcodeLicense completion. It stays separate from MakePCQrcodeLicense further down,
        /// which has its own event.
        /// </summary>
        private void OnMakeQrcodeLicenseOperationCompleted(object arg) {
            if ((this.MakeQrcodeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeQrcodeLicenseCompleted(this, new MakeQrcodeLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MakeMemberPhoto is the third callback in this class that drops Results and raises plain
        /// AsyncCompletedEventArgs. Its handlers learn only whether the call failed or was
        /// cancelled.
        /// </summary>
        private void OnMakeMemberPhotoOperationCompleted(object arg) {
            if ((this.MakeMemberPhotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakeMemberPhotoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MakePCQrcodeLicense completion, the last typed callback, wrapping Results in
        /// MakePCQrcodeLicenseCompletedEventArgs.
        /// </summary>
        private void OnMakePCQrcodeLicenseOperationCompleted(object arg) {
            if ((this.MakePCQrcodeLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MakePCQrcodeLicenseCompleted(this, new MakePCQrcodeLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                // Null and empty strings return false before parsing, because the Uri constructor
                // would throw on both.
                return false;
            }
            // Any other string must be an absolute URI. A relative or malformed one makes this
            // constructor throw UriFormatException, and this method does not catch it.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold. The host test is a plain string comparison, so an IP
            // loopback literal or another name for the local machine does not match.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Every other absolute URL returns false, including remote hosts on any port and
            // localhost on ports below 1024.
            return false;
        }
    }
}

#pragma warning restore 1591
