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
        
        public event GodManGetCompletedEventHandler GodManGetCompleted;
        
        public event ItemDataGetCompletedEventHandler ItemDataGetCompleted;
        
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
        
        public event ItemDeleteCompletedEventHandler ItemDeleteCompleted;
        
        public event ItemUndoCompletedEventHandler ItemUndoCompleted;
        
        public event ItemMoveCompletedEventHandler ItemMoveCompleted;
        
        public event ItemManGetCompletedEventHandler ItemManGetCompleted;
        
        public event MailCopyCompletedEventHandler MailCopyCompleted;
        
        public event MailHeadRecCompletedEventHandler MailHeadRecCompleted;
        
        public event MailFullRecCompletedEventHandler MailFullRecCompleted;
    }
}
