namespace GARDAREX.Win.Web {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WebSrvSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback TelSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodSmsBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodSmsSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback SmsSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpgradeCacheDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpgradeVerGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpgradeXmlGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebSrvCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebDbCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebDbMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebMapChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodLogInOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodLogOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodPwdLoseApplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodPwdSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodStaSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodImSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodMailClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodNoGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodEncryptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodDecryptorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodSpaceGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodManGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemDataGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemDataExeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemDataScalarOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemNameCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemManCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback TraceGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodInfoUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodFlowListGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GodFlowGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemListGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemPathGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemDetailGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemSubDetailGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemDetailExportOperationCompleted;
        
        private System.Threading.SendOrPostCallback FlowListGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemNewSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemRightGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemUndoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemManGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailCopyOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailHeadRecOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailFullRecOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailWarnGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailWarnSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailWarnClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback WebSrvRefreshOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSafeSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSafeGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSafeSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailNoteSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback TaskSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSetTopOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSetDescOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSetReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemFlagSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MailSetStaOperationCompleted;
        
        private System.Threading.SendOrPostCallback FileDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadTempFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChatCrateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChatGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChatSendOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChatManAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChatStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback TelCrateOperationCompleted;
        
        private System.Threading.SendOrPostCallback TelStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback TelGetOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public WebSrv() {
            this.Url = global::GARDAREX.Win.Properties.Settings.Default.BrineTec_Win_www_daldatia_com_MailSrv;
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
        
        public event TelSaveCompletedEventHandler TelSaveCompleted;
        
        public event GodSmsBalanceCompletedEventHandler GodSmsBalanceCompleted;

        public event GodSmsSendCompletedEventHandler GodSmsSendCompleted;
        
        public event SmsSendCompletedEventHandler SmsSendCompleted;
        
        public event UpgradeCacheDataCompletedEventHandler UpgradeCacheDataCompleted;
        
        public event UpgradeVerGetCompletedEventHandler UpgradeVerGetCompleted;
        
        public event UpgradeXmlGetCompletedEventHandler UpgradeXmlGetCompleted;
        
        public event WebSrvCheckCompletedEventHandler WebSrvCheckCompleted;
        
        public event WebDbCheckCompletedEventHandler WebDbCheckCompleted;
        
        public event WebDbMoveCompletedEventHandler WebDbMoveCompleted;
        
        public event WebMapChangeCompletedEventHandler WebMapChangeCompleted;

        public event GodLogInCompletedEventHandler GodLogInCompleted;
        
        public event GodLogOutCompletedEventHandler GodLogOutCompleted;
        
        public event GodPwdLoseApplyCompletedEventHandler GodPwdLoseApplyCompleted;
        
        public event GodPwdSetCompletedEventHandler GodPwdSetCompleted;
        
        public event GodStaSetCompletedEventHandler GodStaSetCompleted;
        
        public event GodImSetCompletedEventHandler GodImSetCompleted;
        
        public event GodMailClearCompletedEventHandler GodMailClearCompleted;
        
        public event GodNoGetCompletedEventHandler GodNoGetCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SmsSend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SmsSend(ref Msg msg) {
            object[] results = this.Invoke("SmsSend", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpgradeCacheData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpgradeCacheData(ref Msg msg) {
            object[] results = this.Invoke("UpgradeCacheData", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebSrvCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WebSrvCheck() {
            object[] results = this.Invoke("WebSrvCheck", new object[0]);
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebDbCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WebDbCheck(ref Msg msg) {
            object[] results = this.Invoke("WebDbCheck", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebDbMove", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WebDbMove(ref Msg msg) {
            object[] results = this.Invoke("WebDbMove", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebMapChange", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WebMapChange(ref Msg msg) {
            object[] results = this.Invoke("WebMapChange", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodLogIn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodLogIn(ref Msg msg) {
            object[] results = this.Invoke("GodLogIn", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodLogOut", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodLogOut(ref Msg msg) {
            object[] results = this.Invoke("GodLogOut", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodPwdLoseApply", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodPwdLoseApply(ref Msg msg) {
            object[] results = this.Invoke("GodPwdLoseApply", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodPwdSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodPwdSet(ref Msg msg) {
            object[] results = this.Invoke("GodPwdSet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodStaSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodStaSet(ref Msg msg) {
            object[] results = this.Invoke("GodStaSet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodImSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodImSet(ref Msg msg) {
            object[] results = this.Invoke("GodImSet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodMailClear", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodMailClear(ref Msg msg) {
            object[] results = this.Invoke("GodMailClear", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodNoGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodNoGet(ref Msg msg) {
            object[] results = this.Invoke("GodNoGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
