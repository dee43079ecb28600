/*
 * Exposes blocking SOAP calls to a web service, each taking one Msg and returning an int together
 * with a reply Msg that overwrites the caller's ref argument. Every method hands its operation
 * name and a one-element argument array to the base class Invoke, which locates the method by that
 * name, reads its document/literal attribute, sends the request and waits for the reply.
 * ItemDelete and ItemUndo also have async forms. InvokeAsync starts the request without waiting,
 * and when it ends, a callback cached in a field runs on the synchronization context captured at
 * the start and raises the matching completed event.
 */
namespace GARDAREX.Win.Web {
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here is shared by every asynchronous call of its operation made on this proxy
        /// instance. When several calls of one operation overlap, handlers must tell them apart by
        /// the user state passed with each call. Otherwise one handler may act on the wrong result.
        /// </summary>
        public event GodEncryptorCompletedEventHandler GodEncryptorCompleted;
        
        /// <summary>
        /// Handlers should check the completed event arguments for an error or a cancellation
        /// before reading the result, because reading it in either case throws.
        /// </summary>
        public event GodDecryptorCompletedEventHandler GodDecryptorCompleted;
        
        /// <summary>
        /// Handlers left subscribed keep their owners, such as forms, reachable for as long as this
        /// proxy lives. Unsubscribe them when the owner closes.
        /// </summary>
        public event GodSpaceGetCompletedEventHandler GodSpaceGetCompleted;
        
        /// <summary>
        /// A field-like event: the compiler supplies the add and remove accessors and a hidden
        /// delegate field that stays null until the first handler is added, which is why the
        /// raisers in this class test it against null before calling it.
        /// </summary>
        public event GodManGetCompletedEventHandler GodManGetCompleted;
        
        /// <summary>
        /// Multicast handlers run one after another in subscription order on the raising thread; if
        /// one throws, the rest are skipped for that completion and the exception reaches whoever
        /// raised the event.
        /// </summary>
        public event ItemDataGetCompletedEventHandler ItemDataGetCompleted;
        
        /// <summary>
        /// Subscribing the same handler twice makes it run twice per completion, and one removal
        /// takes out only the most recently added copy.
        /// </summary>
        public event ItemDataSetCompletedEventHandler ItemDataSetCompleted;
        
        public event ItemDataExeCompletedEventHandler ItemDataExeCompleted;
        
        public event ItemDataScalarCompletedEventHandler ItemDataScalarCompleted;
        
        public event ItemNameCheckCompletedEventHandler ItemNameCheckCompleted;
        
        public event ItemManCheckCompletedEventHandler ItemManCheckCompleted;
        
        public event TraceGetCompletedEventHandler TraceGetCompleted;
        
        public event GodInfoUpdateCompletedEventHandler GodInfoUpdateCompleted;
        
        public event GodFlowListGetCompletedEventHandler GodFlowListGetCompleted;
        
        public event GodFlowGetCompletedEventHandler GodFlowGetCompleted;
        
        public event ItemListGetCompletedEventHandler ItemListGetCompleted;
        
        public event ItemPathGetCompletedEventHandler ItemPathGetCompleted;
        
        public event ItemDetailGetCompletedEventHandler ItemDetailGetCompleted;
        
        public event ItemSubDetailGetCompletedEventHandler ItemSubDetailGetCompleted;
        
        public event ItemDetailExportCompletedEventHandler ItemDetailExportCompleted;
        
        public event FlowListGetCompletedEventHandler FlowListGetCompleted;
        
        public event ItemNewSaveCompletedEventHandler ItemNewSaveCompleted;
        
        public event ItemRightGetCompletedEventHandler ItemRightGetCompleted;
        
        public event ItemImportCompletedEventHandler ItemImportCompleted;
        
        /// <summary>
        /// Raised from OnItemDeleteOperationCompleted once per ItemDeleteAsync call, whatever the
        /// outcome; the event args say whether the call succeeded, failed or was cancelled, and
        /// they carry the userState given to that call.
        /// </summary>
        public event ItemDeleteCompletedEventHandler ItemDeleteCompleted;
        
        /// <summary>
        /// Raised from OnItemUndoOperationCompleted in the same way, once per ItemUndoAsync call.
        /// </summary>
        public event ItemUndoCompletedEventHandler ItemUndoCompleted;
        
        public event ItemMoveCompletedEventHandler ItemMoveCompleted;
        
        public event ItemManGetCompletedEventHandler ItemManGetCompleted;
        
        public event MailCopyCompletedEventHandler MailCopyCompleted;
        
        public event MailHeadRecCompletedEventHandler MailHeadRecCompleted;
        
        /// <summary>
        /// The blocking methods in this class never raise any completed event; only the completion
        /// callbacks do.
        /// </summary>
        public event MailFullRecCompletedEventHandler MailFullRecCompleted;
        
        /// <summary>
        /// The attribute sets the SOAPAction header and asks for a wrapped document/literal body,
        /// in which the single msg parameter sits inside an element named after the operation. The
        /// string given to Invoke below must equal this C# method's name, because the base class
        /// finds the method, and so this attribute, by that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodEncryptor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodEncryptor(ref Msg msg) {
            // Invoke blocks the calling thread until the reply arrives or the proxy's Timeout runs
            // out. A SOAP fault from the service surfaces as a SoapException and a network failure
            // as a WebException; either way the assignment below is skipped and the caller's msg
            // keeps its old value.
            object[] results = this.Invoke("GodEncryptor", new object[] {
                        msg});
            // results[1] is the ref parameter read back from the reply; assigning it to msg is
            // what gives the ref keyword its effect here, since the service never sees the
            // caller's object, only its serialized form.
            msg = ((Msg)(results[1]));
            // results[0] is the operation's return value; what its values mean is decided by the
            // service.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same request and reply shape as GodEncryptor; anything the service puts in its reply is
        /// only visible through msg after this method returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodDecryptor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodDecryptor(ref Msg msg) {
            object[] results = this.Invoke("GodDecryptor", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodSpaceGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodSpaceGet(ref Msg msg) {
            object[] results = this.Invoke("GodSpaceGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodManGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodManGet(ref Msg msg) {
            // Each call builds a fresh one-element argument array, so calls share nothing except
            // the proxy's own settings, such as Url and Timeout, which apply to every request
            // started after they change.
            object[] results = this.Invoke("GodManGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Worked case of the reply layout: if the service returns 0 and a Msg, results is the
        /// two-element array {0, that Msg}; msg is then replaced by that Msg and the method returns
        /// 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemDataGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemDataGet(ref Msg msg) {
            object[] results = this.Invoke("ItemDataGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemDataSet(ref Msg msg) {
            object[] results = this.Invoke("ItemDataSet", new object[] {
                        msg});
            // The whole object is replaced, not merged, so any field the service leaves empty in
            // its reply is empty in the caller's msg afterwards.
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemDataExe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemDataExe(ref Msg msg) {
            object[] results = this.Invoke("ItemDataExe", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemDataScalar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemDataScalar(ref Msg msg) {
            object[] results = this.Invoke("ItemDataScalar", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemNameCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemNameCheck(ref Msg msg) {
            object[] results = this.Invoke("ItemNameCheck", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemManCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemManCheck(ref Msg msg) {
            object[] results = this.Invoke("ItemManCheck", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TraceGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TraceGet(ref Msg msg) {
            // Several threads may call blocking methods on one proxy at once; each call has its
            // own request, but they all read the same Url, Timeout and Credentials set on the
            // instance.
            object[] results = this.Invoke("TraceGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodFlowListGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodFlowListGet(ref Msg msg) {
            object[] results = this.Invoke("GodFlowListGet", new object[] {
                        msg});
            // GodFlowListGet and GodFlowGet are separate requests that the proxy does not link, so
            // any order between them is up to the caller.
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodFlowGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodFlowGet(ref Msg msg) {
            object[] results = this.Invoke("GodFlowGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemListGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemListGet(ref Msg msg) {
            object[] results = this.Invoke("ItemListGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemPathGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemPathGet(ref Msg msg) {
            object[] results = this.Invoke("ItemPathGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemDetailGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemDetailGet(ref Msg msg) {
            object[] results = this.Invoke("ItemDetailGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemSubDetailGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemSubDetailGet(ref Msg msg) {
            object[] results = this.Invoke("ItemSubDetailGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The reply is read and deserialized in full before Invoke returns, so a large export
        /// reaches the caller only once all of it has arrived.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemDetailExport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemDetailExport(ref Msg msg) {
            object[] results = this.Invoke("ItemDetailExport", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemNewSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemNewSave(ref Msg msg) {
            object[] results = this.Invoke("ItemNewSave", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemRightGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemRightGet(ref Msg msg) {
            object[] results = this.Invoke("ItemRightGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemImport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemImport(ref Msg msg) {
            object[] results = this.Invoke("ItemImport", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// ItemDelete is one of two operations here that can also run without blocking, through
        /// ItemDeleteAsync below; both forms send the same request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemDelete(ref Msg msg) {
            object[] results = this.Invoke("ItemDelete", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState; handlers cannot tell apart the completions of two overlapping
        /// calls made through this overload by their event args.
        /// </summary>
        public void ItemDeleteAsync(Msg msg) {
            this.ItemDeleteAsync(msg, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once. InvokeAsync sends the call in the background,
        /// then posts its outcome to OnItemDeleteOperationCompleted on the context captured here,
        /// and that callback raises ItemDeleteCompleted.
        /// </summary>
        public void ItemDeleteAsync(Msg msg, object userState) {
            // The callback delegate is built on the first async call and kept in a field, so later
            // calls reuse the same instance.
            if ((this.ItemDeleteOperationCompleted == null)) {
                this.ItemDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemDeleteOperationCompleted);
            }
            // msg goes by value here, so the caller's variable is never reassigned; the reply Msg
            // travels in the results array that reaches the ItemDeleteCompleted event args.
            this.InvokeAsync("ItemDelete", new object[] {
                        msg}, this.ItemDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this once per ItemDeleteAsync call, after the request has ended in
        /// a reply, a fault or a cancellation.
        /// </summary>
        private void OnItemDeleteOperationCompleted(object arg) {
            // Without a subscriber the outcome, including any Error, is dropped here.
            if ((this.ItemDeleteCompleted != null)) {
                // The base class hands an InvokeCompletedEventArgs to this callback, so the cast
                // holds for calls started through ItemDeleteAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged; when Error is
                // set or Cancelled is true, Results holds no usable reply.
                this.ItemDeleteCompleted(this, new ItemDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemUndo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemUndo(ref Msg msg) {
            object[] results = this.Invoke("ItemUndo", new object[] {
                        msg});
            // As with ItemDelete, the reply replaces msg only on this blocking path; ItemUndoAsync
            // leaves the caller's variable alone.
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState; prefer the two-argument form when undo calls may
        /// overlap.
        /// </summary>
        public void ItemUndoAsync(Msg msg) {
            this.ItemUndoAsync(msg, null);
        }
        
        /// <summary>
        /// Mirrors ItemDeleteAsync: it builds the callback lazily, returns at once and posts the
        /// outcome to OnItemUndoOperationCompleted.
        /// </summary>
        public void ItemUndoAsync(Msg msg, object userState) {
            if ((this.ItemUndoOperationCompleted == null)) {
                this.ItemUndoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemUndoOperationCompleted);
            }
            this.InvokeAsync("ItemUndo", new object[] {
                        msg}, this.ItemUndoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by ItemUndoAsync; with no ItemUndoCompleted subscriber, the
        /// result is discarded.
        /// </summary>
        private void OnItemUndoOperationCompleted(object arg) {
            if ((this.ItemUndoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemUndoCompleted(this, new ItemUndoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemMove", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemMove(ref Msg msg) {
            object[] results = this.Invoke("ItemMove", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            // ItemMove has no async form here, so it blocks the caller's thread until the reply
            // arrives.
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemManGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemManGet(ref Msg msg) {
            object[] results = this.Invoke("ItemManGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailCopy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailCopy(ref Msg msg) {
            // MailCopy and the two calls after it keep the same layout, with the return value
            // first and the ref Msg second.
            object[] results = this.Invoke("MailCopy", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailHeadRec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailHeadRec(ref Msg msg) {
            object[] results = this.Invoke("MailHeadRec", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailFullRec", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailFullRec(ref Msg msg) {
            // The operation name passed here must match the method name exactly for Invoke to find
            // it.
            object[] results = this.Invoke("MailFullRec", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
    }
}
