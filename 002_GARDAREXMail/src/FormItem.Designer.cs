namespace GARDAREX.Mail
{
    public partial class FormItem : GARDAREX.Win.MyForm, GARDAREX.Win.ISheetItem
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GARDAREX.Win.MyTreeView TvItem;
        private System.Windows.Forms.ContextMenuStrip cmsTvItem;
        private System.Windows.Forms.ToolStripMenuItem tsmItemSendMail;
        private System.Windows.Forms.ToolStripSeparator tssItem02;
        private System.Windows.Forms.ToolStripSeparator tssItem04;
        private System.Windows.Forms.ToolStripMenuItem tsmItemCut;
        private System.Windows.Forms.ToolStripMenuItem tsmItemDel;
        private System.Windows.Forms.ToolStripSeparator tssItem03;
        private System.Windows.Forms.ToolStripMenuItem tsmItemRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsmItemProperty;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator tssItem01;
        private System.Windows.Forms.ToolStripMenuItem tsmItemSendIm;
        private GARDAREX.Win.MyPanel pBodyTop;
        private GARDAREX.Win.MyToolStripButton tsbDelete;
        private GARDAREX.Win.MyToolStripButton tsbMove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private GARDAREX.Win.MyToolStripButton tsbReply;
        private GARDAREX.Win.MyToolStripButton tsbTrans;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ContextMenuStrip cmsdgvItem;
        private System.Windows.Forms.ToolStripMenuItem tsmMailReply;
        private System.Windows.Forms.ToolStripMenuItem tsmMailTrans;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tsmMailCut;
        private System.Windows.Forms.ToolStripMenuItem tsmMailDel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tsmMailCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmMailWarn;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe1;
        private System.Windows.Forms.ToolStripSeparator tssMailSafe1;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe3;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe4;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe5;
        private System.Windows.Forms.ToolStripSeparator tssMailSafe2;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe7;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe2;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private GARDAREX.Win.MyToolStripButton tsbBusChat;
        private GARDAREX.Win.MyToolStripButton tsbTaskChat;
        private System.Windows.Forms.ToolStrip tsMenuSearch;
        private System.Windows.Forms.ToolStripDropDownButton tsbSearType;
        private System.Windows.Forms.ToolStripMenuItem tsbViewAll;
        private GARDAREX.Win.MyPanel pHead;
        private GARDAREX.Win.MyComboBox DbPath;
        private GARDAREX.Win.MyPictureBox bGoPath;
        private GARDAREX.Win.MyPictureBox bUpPath;
        private GARDAREX.Win.MyPanel panelPath;
        private GARDAREX.Win.MyPanel myPanel2;
        private System.Windows.Forms.ToolStripMenuItem tsmItemSendSms;
        private System.Windows.Forms.ToolStripMenuItem tsmItemOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmItemCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmItemPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmItemSendFax;
        private System.Windows.Forms.ToolStripMenuItem tsmMailPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsmMailNew;
        private System.Windows.Forms.ToolStripMenuItem tsmMailProperty;
        private GARDAREX.Win.MyPictureBox DbPathIcon;
        private System.Windows.Forms.ToolStripMenuItem tsmMailShortCut;
        private GARDAREX.Win.MyPanel pBodyItem;
        private GARDAREX.Win.MyPictureBox bDownPath;
        private GARDAREX.Win.MyPageBox pageBoxItem;
        private GARDAREX.Win.MyPanel panelPage;
        private GARDAREX.Win.MyLabel lPageNote;
        private System.Windows.Forms.ToolStripMenuItem tsmMailGroup;
        private GARDAREX.Win.MyPanel pLeftBottom;
        private GARDAREX.Win.MyPanel panelPageRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private GARDAREX.Win.MyToolStripButton tsbDestroy;
        private System.Windows.Forms.ToolStripDropDownButton tsbBatch;
        private System.Windows.Forms.ToolStripMenuItem tsbBatchOwn;
        private System.Windows.Forms.ToolStripMenuItem tsmMailFlag;
        private System.Windows.Forms.ToolStripMenuItem tsmMailFlag3;
        private System.Windows.Forms.ToolStripMenuItem tsmMailFlag2;
        private System.Windows.Forms.ToolStripMenuItem tsmMailFlag1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripDropDownButton tsMenuNew;
        private GARDAREX.Win.MyPanel pLeftTop;
        private System.Windows.Forms.ToolStrip tsMenuLeft;
        private System.Windows.Forms.ToolStripButton tsFormChat;
        private System.Windows.Forms.ToolStripSplitButton tsbRec;
        private System.Windows.Forms.ToolStripMenuItem tsbRecAuto;
        private System.Windows.Forms.ToolStripMenuItem tsbRecHead;
        private GARDAREX.Win.MyPictureBox QQ2;
        private GARDAREX.Win.MyPictureBox QQ1;
        private GARDAREX.Win.MyPictureBox QQ3;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private GARDAREX.Win.MyPictureBox pProgress;
        private GARDAREX.Win.MyPanel pLeft;
        private System.Windows.Forms.Splitter splitter1;
        private GARDAREX.Win.MyPanel pBody;
        private GARDAREX.Win.MyPanel myPanel1;
        private GARDAREX.Win.MyPanel pBodyLeft;
        private System.Windows.Forms.Splitter splitter2;
        private GARDAREX.Win.MyPanel pBottom;
        private System.Windows.Forms.Splitter splitter3;
        private GARDAREX.Win.MyLabel lPageText2;
        private System.Windows.Forms.ToolStripButton tsbGodSet;
        private GARDAREX.Win.MyDataGridView dgvItem;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn1;
        private System.Windows.Forms.ToolStripMenuItem tsmItemNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem tsmMailReplyAll;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSendMail;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSendIm;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSendSms;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSendFax;
        private System.Windows.Forms.ToolStripMenuItem tsmMailRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem tsmMailTop;
        private System.Windows.Forms.ToolStripMenuItem tsmMailTop1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tsmMailRead;
        private System.Windows.Forms.ToolStripMenuItem tsmMailRead1;
        private GARDAREX.Win.MyToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.ToolStripMenuItem tsbViewSelect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripTextBox DbSearchBody;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn2;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn3;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn4;
        private System.Windows.Forms.ToolStripDropDownButton tsbSearchGuide;
        private System.Windows.Forms.ToolStripMenuItem tsbSearchGuide1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem tsbBatchBus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSta1;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSta0;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem tsbBatchExport1;
        private System.Windows.Forms.ToolStripMenuItem tsbBatchExport2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private GARDAREX.Win.MyDataGridViewImageColumn item_flag;
        private GARDAREX.Win.MyDataGridViewImageColumn item_count3;
        private GARDAREX.Win.MyDataGridViewImageColumn type1_imag;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_name;
        private GARDAREX.Win.MyDataGridViewImageColumn item_count1;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_fm;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_todate;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn item_size;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_busph;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn item_desc;
        private System.Windows.Forms.ToolStripMenuItem tsbBatchType;
        private System.Windows.Forms.ToolStripButton tsbGodSta;

        private FormFrame _FormFrame;
        private System.Collections.Hashtable _HashMailGroup;
        private System.Collections.Hashtable _HashPageItems;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
