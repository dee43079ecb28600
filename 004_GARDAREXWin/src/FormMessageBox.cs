/*
 * Builds a modal message dialog from a text, a note, an icon kind, a button layout and optional
 * button captions. The constructor picks an icon and then hides or relabels the three command
 * buttons, which run left to right. Each button gets a DialogResult, so a click closes the dialog
 * with that value. On load, the leftmost visible button becomes the default, and the details
 * button enlarges the form to show the note.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARDAREX.Win
{
    //MessageBoxButtons
    //AbortRetryIgnore.	表示消息框包含“中止”、“重试”和“忽略”按钮。
    //OK	表示消息框包含“确定”按钮。
    //OKCancel	表示消息框包含“确定”和“取消”按钮。
    //RetryCancel	表示消息框包含“重试”和“取消”按钮。
    //YesNo	表示消息框包含“是”和“否”按钮。
    //YesNoCancel	表示消息框包含“是”、“否”和“取消”按钮。
    //MessageBoxicon
    //Question	消息框中显示问号符号。
    /// <summary>
    /// 消息框类
    /// </summary>
    public partial class FormMessageBox : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="msgText">消息文本</param>
        /// <param name="msgNote">消息注释</param>
        /// <param name="msgBoxIcon">图标类型:0.MessageBoxIcon.Asterisk; 1.MessageBoxIcon.Question; 2.MessageBoxIcon.Warning; 3.MessageBoxIcon.Error</param>
        /// <param name="msgButton">信息框按钮组合类型</param>
        /// <param name="msgButtonText">自定义按钮标题</param>
        public FormMessageBox(string msgText,
            string msgNote,
            MessageBoxIcon msgBoxIcon,
            MessageBoxButtons msgButton,
            string msgButtonText)
        {
            //自动生成的设计&代码
            InitializeComponent();
            Text = "企业OQ";

            //自定义代码
            //1.MessageBoxIcon & Image
            tbMsgText.Text = msgText;
            tbMsgNote.Text = msgNote;
            // Indices follow the image list's key order: 0 info, 1 question, 2 warning, 3 error.
            // Information, Warning, Error and Stop share values with Asterisk, Exclamation and
            // Hand, so they land here too.
            switch (msgBoxIcon)
            {
                case MessageBoxIcon.Asterisk:
                    lMsgIcon.ImageIndex = 0;
                    break;
                case MessageBoxIcon.Question:
                    lMsgIcon.ImageIndex = 1;
                    break;
                case MessageBoxIcon.Exclamation:
                    lMsgIcon.ImageIndex = 2;
                    break;
                case MessageBoxIcon.Hand:
                    lMsgIcon.ImageIndex = 3;
                    break;
                default:
                    lMsgIcon.Image = null;
                    break;
            }
            // Only the rightmost button remains, and it is also the form's CancelButton, so Esc
            // returns OK as well.
            if (msgButton == MessageBoxButtons.OK)
            {
                bCommand1.Visible = false;
                bCommand2.Visible = false;

                bCommand3.Text = "确认";
                bCommand3.DialogResult = DialogResult.OK;
            }
            else if (msgButton == MessageBoxButtons.OKCancel)
            {
                bCommand1.Visible = false;

                bCommand2.Text = "确认";
                bCommand2.DialogResult = DialogResult.OK;

                bCommand3.Text = "取消";
                bCommand3.DialogResult = DialogResult.Cancel;
            }
            else if (msgButton == MessageBoxButtons.RetryCancel)
            {
                bCommand1.Visible = false;

                bCommand2.Text = "重试(&R)";
                bCommand2.DialogResult = DialogResult.Retry;

                bCommand3.Text = "取消";
                bCommand3.DialogResult = DialogResult.Cancel;
            }
            else if (msgButton == MessageBoxButtons.YesNo)
            {
                bCommand1.Visible = false;

                bCommand2.Text = "是(&Y)";
                bCommand2.DialogResult = DialogResult.Yes;

                bCommand3.Text = "否(&N)";
                bCommand3.DialogResult = DialogResult.No;
            }
            else if (msgButton == MessageBoxButtons.YesNoCancel)
            {
                bCommand1.Text = "是(&Y)";
                bCommand1.DialogResult = DialogResult.Yes;

                bCommand2.Text = "否(&N)";
                bCommand2.DialogResult = DialogResult.No;

                bCommand3.Text = "取消";
                bCommand3.DialogResult = DialogResult.Cancel;
            }
            else if (msgButton == MessageBoxButtons.AbortRetryIgnore)
            {
                bCommand1.Text = "终止(&A)";
                bCommand1.DialogResult = DialogResult.Yes;

                bCommand2.Text = "重试(&R)";
                bCommand2.DialogResult = DialogResult.No;

                bCommand3.Text = "忽略(&I)";
                bCommand3.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // Any layout not handled above leaves no visible command button.
                bCommand1.Visible = false;
                bCommand2.Visible = false;
                bCommand3.Visible = false;
            }

            //设置自定义按钮标题
            if(!string.IsNullOrEmpty(msgButtonText))
            {
                // Captions replace the defaults only when exactly three parts result. For example,
                // "Save|Discard|Cancel" sets all three buttons, while "Save|Cancel" is ignored.
                // Captions go by position, even onto hidden buttons.
                string[] ss = msgButtonText.Split('|');
                if (ss.Length == 3)
                {
                    bCommand1.Text = ss[0];
                    bCommand2.Text = ss[1];
                    bCommand3.Text = ss[2];
                }
            }
        }
        
        //构造后调用
        private void FormMessageBox_Load(object sender, EventArgs e)
        {
            // The form is shown first because Focus only succeeds on a visible control.
            Show();
            tbMsgNote.Focus();

            // More than three lines overflow the 51-pixel text box, so scroll bars are added. When
            // no note was given, the whole text is copied into the note for the details view.
            if (tbMsgText.Lines.Length > 3)
            {
                tbMsgText.ScrollBars = ScrollBars.Both;
                if (tbMsgNote.Text == "")
                    tbMsgNote.Text = tbMsgText.Text;
            }
            // This runs after the copy above, so a long text without a note keeps the details
            // button enabled.
            if (tbMsgNote.Text == "")
                bMore.Enabled = false;
            
            //设置默认焦点按钮
            if (bCommand1.Visible)
            {
                // The leftmost visible button replaces the designer's AcceptButton: Yes for
                // YesNoCancel, or the single button for OK.
                AcceptButton = bCommand1;
                bCommand1.Focus();
            }
            else if (bCommand2.Visible)
            {
                AcceptButton = bCommand2;
                bCommand2.Focus();
            }
            else
            {
                AcceptButton = bCommand3;
                bCommand3.Focus();
            }
        }
        
        private void bMore_Click(object sender, EventArgs e)
        {
            // The note box starts at the bottom edge with zero height and is anchored on all
            // sides, so it receives all the added height. Disabling the button means the form
            // grows only once.
            Height = 300;
            bMore.Enabled = false;
        }
    }
}
