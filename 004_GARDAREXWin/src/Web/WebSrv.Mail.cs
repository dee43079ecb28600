/*
 * Adds more blocking SOAP calls to the same proxy class, each sending one Msg and receiving an int
 * plus a replacement Msg, and non-blocking forms for a few of them. The completed events here
 * store their handler lists in private fields that are changed only by two generic helpers,
 * CombineCompletedHandler and RemoveCompletedHandler, which retry a compare-and-swap until it
 * wins. An async call caches its callback on first use and starts InvokeAsync. Later, the callback
 * runs on the captured synchronization context and invokes whatever handler list the event or its
 * backing field holds at that moment.
 */
namespace GARDAREX.Win.Web {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class WebSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing delegate lists for the custom events below; null means nobody has subscribed. In
        /// the shown code they change only inside the two helpers, each through
        /// Interlocked.CompareExchange, so a reader sees either the old list or the new one and
        /// never a half-built list.
        /// </summary>
        private MailWarnGetCompletedEventHandler mailWarnGetCompleted;
        private MailWarnSaveCompletedEventHandler mailWarnSaveCompleted;
        private MailWarnClearCompletedEventHandler mailWarnClearCompleted;
        /// <summary>
        /// OnWebSrvRefreshOperationCompleted reads this field directly, because an event with
        /// custom add and remove accessors cannot be invoked by its own name, even inside its
        /// class.
        /// </summary>
        private WebSrvRefreshCompletedEventHandler webSrvRefreshCompleted;
        private MailSafeSetCompletedEventHandler mailSafeSetCompleted;
        private MailSafeGetCompletedEventHandler mailSafeGetCompleted;
        private MailSafeSaveCompletedEventHandler mailSafeSaveCompleted;
        private MailNoteSendCompletedEventHandler mailNoteSendCompleted;
        private TaskSendCompletedEventHandler taskSendCompleted;
        private MailSendCompletedEventHandler mailSendCompleted;
        private MailSetTopCompletedEventHandler mailSetTopCompleted;
        private MailSetDescCompletedEventHandler mailSetDescCompleted;
        private MailSetReadCompletedEventHandler mailSetReadCompleted;
        private ItemFlagSetCompletedEventHandler itemFlagSetCompleted;
        private MailSetStaCompletedEventHandler mailSetStaCompleted;
        private FileDeleteCompletedEventHandler fileDeleteCompleted;
        private UploadTempFileCompletedEventHandler uploadTempFileCompleted;
        /// <summary>
        /// Read directly by OnUploadFileOperationCompleted, for the same reason as
        /// webSrvRefreshCompleted.
        /// </summary>
        private UploadFileCompletedEventHandler uploadFileCompleted;
        /// <summary>
        /// Read directly by OnDownloadFileOperationCompleted.
        /// </summary>
        private DownloadFileCompletedEventHandler downloadFileCompleted;
        private ChatCrateCompletedEventHandler chatCrateCompleted;
        private ChatGetCompletedEventHandler chatGetCompleted;
        private ChatSendCompletedEventHandler chatSendCompleted;
        private ChatManAddCompletedEventHandler chatManAddCompleted;
        private ChatStopCompletedEventHandler chatStopCompleted;
        private TelCrateCompletedEventHandler telCrateCompleted;
        private TelStopCompletedEventHandler telStopCompleted;
        private TelGetCompletedEventHandler telGetCompleted;
        
        /// <summary>
        /// Lock-free add: retries until no other thread swapped the field between the read and the
        /// exchange, so no concurrent subscription is lost. Combining with a null handler leaves
        /// the field unchanged.
        /// </summary>
        private static void CombineCompletedHandler<T>(ref T handlerField, T value) where T : class {
            // The field is read once before the loop; after that, every failed exchange returns
            // the newest value, so the loop never rereads the field by itself.
            T current = handlerField;
            T previous;
            // Each round builds the new list from previous and tries to publish it; a round costs
            // one Combine and one exchange, and only contention makes it repeat.
            do {
                // previous pins the value this round expects to find; the exchange below succeeds
                // only against it.
                previous = current;
                // Combine returns a new list and leaves previous as it was, so a thread still
                // holding previous keeps a complete list. Worked case: with A,B stored and C being
                // added, combined is A,B,C. If another thread has meanwhile stored A alone, the
                // exchange returns A, the test fails, and the next round publishes A,C.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange writes only if the field still holds the read value; a different
                // return value means another thread won the race, and the loop retries against
                // that newer list.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, combined, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Same retry loop as the add path. Removing a handler that was never subscribed leaves the
        /// list unchanged, and removing the last one sets the field back to null.
        /// </summary>
        private static void RemoveCompletedHandler<T>(ref T handlerField, T value) where T : class {
            // Same single read as the add helper; a failed exchange supplies the next value.
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Remove takes out the last occurrence of value only. Worked case: with A,B,A
                // stored and A removed, remaining is A,B, so a handler subscribed twice needs two
                // removals. The casts pass through object because a generic T cannot be converted
                // straight to Delegate.
                T remaining = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // Both the exchange and the loop test compare references. With T constrained only
                // to class, != is reference inequality rather than delegate equality, so a rebuilt
                // list that holds the same handlers still counts as a change and forces another
                // round.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, remaining, previous);
            } while (current != previous);
        }
        
        /// <summary>
        /// Every completed event below stores its handlers in a separate field through the same
        /// lock-free helpers, so subscribing from the UI thread while a callback fires on another
        /// thread loses no handler.
        /// </summary>
        public event MailWarnGetCompletedEventHandler MailWarnGetCompleted {
            add { CombineCompletedHandler(ref this.mailWarnGetCompleted, value); }
            // A handler may remove itself while it runs: the list being invoked is a separate
            // object, so the current raise still finishes with the old list.
            remove { RemoveCompletedHandler(ref this.mailWarnGetCompleted, value); }
        }

        /// <summary>
        /// Each accessor pair passes its own field by ref, so the helper updates exactly that
        /// field; pointing two events at one field would merge their handler lists.
        /// </summary>
        public event MailWarnSaveCompletedEventHandler MailWarnSaveCompleted {
            add { CombineCompletedHandler(ref this.mailWarnSaveCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailWarnSaveCompleted, value); }
        }
        
        public event MailWarnClearCompletedEventHandler MailWarnClearCompleted {
            add { CombineCompletedHandler(ref this.mailWarnClearCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailWarnClearCompleted, value); }
        }

        /// <summary>
        /// The handlers stored here are the ones OnWebSrvRefreshOperationCompleted invokes when a
        /// WebSrvRefreshAsync call ends.
        /// </summary>
        public event WebSrvRefreshCompletedEventHandler WebSrvRefreshCompleted {
            add { CombineCompletedHandler(ref this.webSrvRefreshCompleted, value); }
            remove { RemoveCompletedHandler(ref this.webSrvRefreshCompleted, value); }
        }

        /// <summary>
        /// Subscribing from several threads at once ends with every handler in the list, in
        /// whichever order the exchanges succeeded.
        /// </summary>
        public event MailSafeSetCompletedEventHandler MailSafeSetCompleted {
            add { CombineCompletedHandler(ref this.mailSafeSetCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailSafeSetCompleted, value); }
        }

        public event MailSafeGetCompletedEventHandler MailSafeGetCompleted {
            add { CombineCompletedHandler(ref this.mailSafeGetCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailSafeGetCompleted, value); }
        }

        public event MailSafeSaveCompletedEventHandler MailSafeSaveCompleted {
            add { CombineCompletedHandler(ref this.mailSafeSaveCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailSafeSaveCompleted, value); }
        }

        public event MailNoteSendCompletedEventHandler MailNoteSendCompleted {
            add { CombineCompletedHandler(ref this.mailNoteSendCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailNoteSendCompleted, value); }
        }

        public event TaskSendCompletedEventHandler TaskSendCompleted {
            add { CombineCompletedHandler(ref this.taskSendCompleted, value); }
            remove { RemoveCompletedHandler(ref this.taskSendCompleted, value); }
        }

        public event MailSendCompletedEventHandler MailSendCompleted {
            add { CombineCompletedHandler(ref this.mailSendCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailSendCompleted, value); }
        }

        public event MailSetTopCompletedEventHandler MailSetTopCompleted {
            add { CombineCompletedHandler(ref this.mailSetTopCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailSetTopCompleted, value); }
        }
        
        public event MailSetDescCompletedEventHandler MailSetDescCompleted {
            add { CombineCompletedHandler(ref this.mailSetDescCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailSetDescCompleted, value); }
        }

        public event MailSetReadCompletedEventHandler MailSetReadCompleted {
            add { CombineCompletedHandler(ref this.mailSetReadCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailSetReadCompleted, value); }
        }

        public event ItemFlagSetCompletedEventHandler ItemFlagSetCompleted {
            add { CombineCompletedHandler(ref this.itemFlagSetCompleted, value); }
            remove { RemoveCompletedHandler(ref this.itemFlagSetCompleted, value); }
        }

        public event MailSetStaCompletedEventHandler MailSetStaCompleted {
            add { CombineCompletedHandler(ref this.mailSetStaCompleted, value); }
            remove { RemoveCompletedHandler(ref this.mailSetStaCompleted, value); }
        }

        public event FileDeleteCompletedEventHandler FileDeleteCompleted {
            add { CombineCompletedHandler(ref this.fileDeleteCompleted, value); }
            remove { RemoveCompletedHandler(ref this.fileDeleteCompleted, value); }
        }

        public event UploadTempFileCompletedEventHandler UploadTempFileCompleted {
            add { CombineCompletedHandler(ref this.uploadTempFileCompleted, value); }
            remove { RemoveCompletedHandler(ref this.uploadTempFileCompleted, value); }
        }

        /// <summary>
        /// Handlers here are invoked by OnUploadFileOperationCompleted after each UploadFileAsync
        /// call.
        /// </summary>
        public event UploadFileCompletedEventHandler UploadFileCompleted {
            add { CombineCompletedHandler(ref this.uploadFileCompleted, value); }
            remove { RemoveCompletedHandler(ref this.uploadFileCompleted, value); }
        }

        /// <summary>
        /// Handlers here are invoked by OnDownloadFileOperationCompleted after each
        /// DownloadFileAsync call.
        /// </summary>
        public event DownloadFileCompletedEventHandler DownloadFileCompleted {
            add { CombineCompletedHandler(ref this.downloadFileCompleted, value); }
            remove { RemoveCompletedHandler(ref this.downloadFileCompleted, value); }
        }

        public event ChatCrateCompletedEventHandler ChatCrateCompleted {
            add { CombineCompletedHandler(ref this.chatCrateCompleted, value); }
            remove { RemoveCompletedHandler(ref this.chatCrateCompleted, value); }
        }

        public event ChatGetCompletedEventHandler ChatGetCompleted {
            add { CombineCompletedHandler(ref this.chatGetCompleted, value); }
            remove { RemoveCompletedHandler(ref this.chatGetCompleted, value); }
        }

        public event ChatSendCompletedEventHandler ChatSendCompleted {
            add { CombineCompletedHandler(ref this.chatSendCompleted, value); }
            remove { RemoveCompletedHandler(ref this.chatSendCompleted, value); }
        }

        public event ChatManAddCompletedEventHandler ChatManAddCompleted {
            add { CombineCompletedHandler(ref this.chatManAddCompleted, value); }
            remove { RemoveCompletedHandler(ref this.chatManAddCompleted, value); }
        }

        public event ChatStopCompletedEventHandler ChatStopCompleted {
            add { CombineCompletedHandler(ref this.chatStopCompleted, value); }
            remove { RemoveCompletedHandler(ref this.chatStopCompleted, value); }
        }

        public event TelCrateCompletedEventHandler TelCrateCompleted {
            add { CombineCompletedHandler(ref this.telCrateCompleted, value); }
            remove { RemoveCompletedHandler(ref this.telCrateCompleted, value); }
        }

        public event TelStopCompletedEventHandler TelStopCompleted {
            add { CombineCompletedHandler(ref this.telStopCompleted, value); }
            remove { RemoveCompletedHandler(ref this.telStopCompleted, value); }
        }

        public event TelGetCompletedEventHandler TelGetCompleted {
            add { CombineCompletedHandler(ref this.telGetCompleted, value); }
            remove { RemoveCompletedHandler(ref this.telGetCompleted, value); }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TelSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TelSave(ref Msg msg) {
            // With the wrapped literal style, the service returns the int result first and the
            // updated msg second, so the order of indexes in the results must match.
            object[] results = this.Invoke("TelSave", new object[] {
                        msg});
            // The server may change msg, so the caller's reference is replaced with the returned
            // copy; callers must read msg after the call, not a copy kept from before.
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same call with a null userState, which leaves handlers no way to tell overlapping
        /// TelSave completions apart.
        /// </summary>
        public void TelSaveAsync(Msg msg) {
            this.TelSaveAsync(msg, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is started; the outcome arrives later through
        /// OnTelSaveOperationCompleted.
        /// </summary>
        public void TelSaveAsync(Msg msg, object userState) {
            // The callback delegate is created once and reused for every call, so repeated calls
            // do not each allocate a new delegate.
            if ((this.TelSaveOperationCompleted == null)) {
                this.TelSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTelSaveOperationCompleted);
            }
            // The userState is passed through to the completed event so the caller can tell apart
            // several TelSave calls that are running at once.
            this.InvokeAsync("TelSave", new object[] {
                        msg}, this.TelSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when InvokeAsync was called, so with Windows Forms it runs
        /// on the UI thread. If nobody has subscribed, the result and any error are dropped without
        /// notice.
        /// </summary>
        private void OnTelSaveOperationCompleted(object arg) {
            // TelSaveCompleted is invoked by its own name here, which the language allows only for
            // a field-like event or a delegate, so its subscriptions do not pass through the
            // helpers above.
            if ((this.TelSaveCompleted != null)) {
                // arg is the InvokeCompletedEventArgs built by the base class for this call; its
                // UserState is the object given to TelSaveAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args get the raw results array, error and cancel flag; reading results
                // from args that hold an error is expected to throw, so handlers should check
                // Error first.
                this.TelSaveCompleted(this, new TelSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute names the SOAP action for the balance request, and the wrapped style puts
        /// msg inside an element named after the operation, matching the name passed to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodSmsBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodSmsBalance(ref Msg msg) {
            // The blocking call waits until the service answers or the timeout runs out; running
            // it on the UI thread freezes the window until then.
            object[] results = this.Invoke("GodSmsBalance", new object[] {
                        msg});
            // The balance call also sends msg back by ref, so the returned copy replaces the one
            // the caller passed in.
            msg = ((Msg)(results[1]));
            // On a fault, Invoke throws before this line, so no return value is produced and msg
            // keeps what the caller passed.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts a balance request without a userState; handlers then receive null as the state.
        /// </summary>
        public void GodSmsBalanceAsync(Msg msg) {
            this.GodSmsBalanceAsync(msg, null);
        }
        
        /// <summary>
        /// Same lazy, reused callback as TelSaveAsync; userState is handed back unchanged in the
        /// completed event.
        /// </summary>
        public void GodSmsBalanceAsync(Msg msg, object userState) {
            if ((this.GodSmsBalanceOperationCompleted == null)) {
                this.GodSmsBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGodSmsBalanceOperationCompleted);
            }
            // InvokeAsync returns at once. A pending call can be ended early by passing the same
            // userState to the base class CancelAsync, after which the completed event reports
            // Cancelled as true.
            this.InvokeAsync("GodSmsBalance", new object[] {
                        msg}, this.GodSmsBalanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; it does nothing when no handler is
        /// attached, so failures go unseen.
        /// </summary>
        private void OnGodSmsBalanceOperationCompleted(object arg) {
            // Checks GodSmsBalanceCompleted before building the args, so no event args are
            // allocated when nobody listens.
            if ((this.GodSmsBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, laid out as in the blocking form:
                // element 0 is the int return and element 1 the Msg.
                this.GodSmsBalanceCompleted(this, new GodSmsBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GodSmsSend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GodSmsSend(ref Msg msg) {
            // Sending a text message can take as long as the service needs to accept it; use
            // GodSmsSendAsync from the UI thread to keep the window responsive.
            object[] results = this.Invoke("GodSmsSend", new object[] {
                        msg});
            // The int result comes back at index 0 and the updated msg at index 1, the same layout
            // as the other calls in this class.
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; its completion reaches handlers with a null UserState.
        /// </summary>
        public void GodSmsSendAsync(Msg msg) {
            this.GodSmsSendAsync(msg, null);
        }
        
        /// <summary>
        /// The completion goes to OnGodSmsSendOperationCompleted; the callback is built on the
        /// first call and reused after that.
        /// </summary>
        public void GodSmsSendAsync(Msg msg, object userState) {
            if ((this.GodSmsSendOperationCompleted == null)) {
                this.GodSmsSendOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGodSmsSendOperationCompleted);
            }
            // The message argument goes by value, so after this returns the caller's msg is
            // unchanged, whatever the service replies.
            this.InvokeAsync("GodSmsSend", new object[] {
                        msg}, this.GodSmsSendOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by GodSmsSendAsync, so when the call was started on a
        /// Windows Forms UI thread, GodSmsSendCompleted handlers may touch controls directly.
        /// </summary>
        private void OnGodSmsSendOperationCompleted(object arg) {
            if ((this.GodSmsSendCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GodSmsSendCompleted(this, new GodSmsSendCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MailWarnGet, MailWarnSave and MailWarnClear share the same layout and differ only in the
        /// operation name sent to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailWarnGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailWarnGet(ref Msg msg) {
            object[] results = this.Invoke("MailWarnGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            // The int comes straight from the reply; this method adds no check of its value.
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailWarnSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailWarnSave(ref Msg msg) {
            object[] results = this.Invoke("MailWarnSave", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailWarnClear", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailWarnClear(ref Msg msg) {
            object[] results = this.Invoke("MailWarnClear", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// WebSrvRefresh is the blocking form; WebSrvRefreshAsync below sends the same request
        /// without waiting.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WebSrvRefresh", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int WebSrvRefresh(ref Msg msg) {
            object[] results = this.Invoke("WebSrvRefresh", new object[] {
                        msg});
            // On success, the reply Msg replaces msg before the int is returned, so callers can
            // read both right after the call.
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Only the two-argument form exists here, so every caller passes a userState explicitly,
        /// null included.
        /// </summary>
        public void WebSrvRefreshAsync(Msg msg, object userState) {
            // Builds the callback on the first async refresh and reuses it afterwards.
            if ((this.WebSrvRefreshOperationCompleted == null)) {
                this.WebSrvRefreshOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWebSrvRefreshOperationCompleted);
            }
            this.InvokeAsync("WebSrvRefresh", new object[] {
                        msg}, this.WebSrvRefreshOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by WebSrvRefreshAsync, once per call.
        /// </summary>
        private void OnWebSrvRefreshOperationCompleted(object arg) {
            // Reads the private field rather than the event; the field is null whenever the last
            // handler has been removed.
            if ((this.webSrvRefreshCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built only when a handler exists, and they get Results,
                // Error, Cancelled and UserState exactly as the base class reported them.
                this.webSrvRefreshCompleted(this, new WebSrvRefreshCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MailSafeSet, MailSafeGet and MailSafeSave are three separate requests; the proxy keeps
        /// no state between them, so any sequence the service expects is up to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailSafeSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailSafeSet(ref Msg msg) {
            object[] results = this.Invoke("MailSafeSet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailSafeGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailSafeGet(ref Msg msg) {
            object[] results = this.Invoke("MailSafeGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailSafeSave", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailSafeSave(ref Msg msg) {
            object[] results = this.Invoke("MailSafeSave", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailNoteSend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailNoteSend(ref Msg msg) {
            object[] results = this.Invoke("MailNoteSend", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// TaskSend sends the same Msg type as the mail calls; the operation name alone tells the
        /// service which action to take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TaskSend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TaskSend(ref Msg msg) {
            object[] results = this.Invoke("TaskSend", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Transport and SOAP failures surface as exceptions from Invoke, separate from whatever
        /// the returned int reports, so callers need to handle both.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailSend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailSend(ref Msg msg) {
            object[] results = this.Invoke("MailSend", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailSetTop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailSetTop(ref Msg msg) {
            object[] results = this.Invoke("MailSetTop", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailSetDesc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailSetDesc(ref Msg msg) {
            object[] results = this.Invoke("MailSetDesc", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// MailSetRead and the calls around it touch no state on this proxy; the only local effect
        /// is the replacement of the caller's msg.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailSetRead", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailSetRead(ref Msg msg) {
            object[] results = this.Invoke("MailSetRead", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ItemFlagSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ItemFlagSet(ref Msg msg) {
            object[] results = this.Invoke("ItemFlagSet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MailSetSta", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MailSetSta(ref Msg msg) {
            object[] results = this.Invoke("MailSetSta", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// FileDelete returns only after the service has replied, so a return without an exception
        /// means the service answered the request, whatever the int reports.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FileDelete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int FileDelete(ref Msg msg) {
            object[] results = this.Invoke("FileDelete", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Whatever msg holds is serialized into one request body, so the request grows with msg
        /// and must finish within the proxy's Timeout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadTempFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UploadTempFile(ref Msg msg) {
            object[] results = this.Invoke("UploadTempFile", new object[] {
                        msg});
            // The reply Msg replaces msg wholesale, whatever was sent.
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// UploadFile also has an async form below; both send the same single request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UploadFile(ref Msg msg) {
            object[] results = this.Invoke("UploadFile", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the upload and returns at once; the outcome reaches handlers through
        /// OnUploadFileOperationCompleted.
        /// </summary>
        public void UploadFileAsync(Msg msg, object userState) {
            // The callback is created on the first upload and reused afterwards.
            if ((this.UploadFileOperationCompleted == null)) {
                this.UploadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadFileOperationCompleted);
            }
            this.InvokeAsync("UploadFile", new object[] {
                        msg}, this.UploadFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per UploadFileAsync call, on the context captured at its start.
        /// </summary>
        private void OnUploadFileOperationCompleted(object arg) {
            // Reads the backing field directly; with no handler stored, an upload failure passes
            // unnoticed.
            if ((this.uploadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this proxy as the sender, so one handler can serve several
                // proxies by checking the sender.
                this.uploadFileCompleted(this, new UploadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DownloadFile(ref Msg msg) {
            // The whole reply is deserialized into the returned Msg before Invoke returns, so its
            // size is bounded by memory and by Timeout.
            object[] results = this.Invoke("DownloadFile", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Download counterpart of UploadFileAsync, with its own cached callback and event.
        /// </summary>
        public void DownloadFileAsync(Msg msg, object userState) {
            if ((this.DownloadFileOperationCompleted == null)) {
                // The callback is built on the first download and reused afterwards.
                this.DownloadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadFileOperationCompleted);
            }
            // Returns immediately; msg passes by value, so the downloaded reply can be read only
            // from the DownloadFileCompleted args.
            this.InvokeAsync("DownloadFile", new object[] {
                        msg}, this.DownloadFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per DownloadFileAsync call, after a reply, a fault or a cancellation.
        /// </summary>
        private void OnDownloadFileOperationCompleted(object arg) {
            // Reads the field instead of the event, as in the upload callback.
            if ((this.downloadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.downloadFileCompleted(this, new DownloadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ChatCrate through ChatStop are independent blocking calls; any data one needs from
        /// another must be carried in msg by the caller, because the proxy stores nothing between
        /// calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChatCrate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ChatCrate(ref Msg msg) {
            object[] results = this.Invoke("ChatCrate", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChatGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ChatGet(ref Msg msg) {
            object[] results = this.Invoke("ChatGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChatSend", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ChatSend(ref Msg msg) {
            object[] results = this.Invoke("ChatSend", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChatManAdd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ChatManAdd(ref Msg msg) {
            object[] results = this.Invoke("ChatManAdd", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChatStop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ChatStop(ref Msg msg) {
            object[] results = this.Invoke("ChatStop", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// TelCrate, TelStop and TelGet are blocking only; TelSave earlier also has the
        /// non-blocking form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TelCrate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TelCrate(ref Msg msg) {
            object[] results = this.Invoke("TelCrate", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TelStop", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TelStop(ref Msg msg) {
            object[] results = this.Invoke("TelStop", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TelGet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TelGet(ref Msg msg) {
            // As in every method here, the name given to Invoke must match the method name, or the
            // base class cannot find the operation's attribute.
            object[] results = this.Invoke("TelGet", new object[] {
                        msg});
            msg = ((Msg)(results[1]));
            // Returns the service's int; when Invoke throws, control never reaches this line.
            return ((int)(results[0]));
        }
    }
}
