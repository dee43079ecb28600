/*
 * Hosts an editable HTML editor: a WebBrowser whose body is made contentEditable, with a toolbar
 * that sends editing commands to the document. When no browser document exists at construction
 * (Mono), a multiline TextBox takes its place, and the PlainHtml, TextToHtml and HtmlToText
 * members convert between stored markup and editable text. DocumentText, BodyText and BodyHtml
 * read and write the content in either mode; in browser mode the readers switch editing off while
 * reading and restore it from IsEditable afterwards. Files and images picked from the toolbar or
 * pasted with Ctrl+V are logged through AppSrv and appended as links or img tags via InsertHtml.
 * Page script (through window.external) and the Ctrl+V and Ctrl/Alt+S shortcuts raise the
 * HtmlCommand event through ExecCommand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Security.Permissions;
using System.Security.Policy;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    /// <summary>
    /// Signature of the HtmlCommand event raised by ExecCommand.
    /// </summary>
    public delegate void HtmlCommandEventHandler(object sender, HtmlCommandEventArgs e);

    /// <summary>
    /// Carries the command name and argument given to ExecCommand, unchanged, to HtmlCommand
    /// handlers.
    /// </summary>
    public class HtmlCommandEventArgs : EventArgs
    {
        public string CommandName;
        public string CommandArg;
    }

    /// <summary>
    /// COM visibility is required for the control to be assigned as WebBrowser.ObjectForScripting
    /// in the constructor, so page script can call its public methods.
    /// </summary>
    [ComVisible(true)]
    public class MyRichHtmlBox : UserControl, ICommonControl
    {
        // 默认超文本文档
        const string RichDefaultHtml = "<html><body style=\"margin: 3px;\"><div><div style=\"font-size:12px;\"><font size=2></div></div></body></html>";
        // 事件
        [Category("框架"), Description("定义能被网页触发的窗口事件:javascript:window.external.ExecCommand(commandName,commandarg)")]
        public event HtmlCommandEventHandler HtmlCommand;

        /// <summary>
        /// Stored by FormLoad.
        /// </summary>
        IForm _iForm = null;

        /// <summary>
        /// The wanted editing state; SetEditable only applies a state, so readers that disable
        /// editing briefly restore it from this field.
        /// </summary>
        private bool _IsEditable = true;
        private bool _ToolBarVisible = true;
        private bool _ToolBarEnabled = true;
        /// <summary>
        /// Stored and returned by RightType only.
        /// </summary>
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = true;
        /// <summary>
        /// Set by the first SetReadOnly call and never cleared, so it records that the one-time
        /// Enabled check has run, not whether the box is read-only now.
        /// </summary>
        private bool _ReadOnly = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tsHtml;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripButton tsbFontBold;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripButton tsbFontItalic;
        private System.Windows.Forms.ToolStripComboBox tscbFontName;
        private System.Windows.Forms.ToolStripComboBox tscbFontSize;
        private System.Windows.Forms.ToolStripButton tsbFontUnline;
        private System.Windows.Forms.ToolStripSeparator tss3;
        private System.Windows.Forms.ToolStripButton tsbFile;
        private System.Windows.Forms.ToolStripButton tsbImage;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripButton tsbJustifyLeft;
        private System.Windows.Forms.ToolStripButton tsbJustifyCenter;
        private System.Windows.Forms.ToolStripButton tsbJustifyRight;
        private System.Windows.Forms.ToolStripButton tsbRule;
        private System.Windows.Forms.ToolStripSplitButton tsbFontColor;
        /// <summary>
        /// Chooses HTML (value "1") or plain text (value "0"); its items come from DefaultItemList
        /// in InitializeComponent.
        /// </summary>
        private MyComboBox cbHtml;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        // Without a browser engine (Mono) the box keeps its markup in _Html and shows it as plain text in
        // tbText, where the user edits it; text typed there is sent back as encoded HTML.
        private TextBox tbText;
        /// <summary>
        /// Never null: the PlainHtml setter turns null into "".
        /// </summary>
        private string _Html = "";

        [Category("框架"), Description("是否显示工具栏"), DisplayName("1.ToolBarVisible")]
        public bool ToolBarVisible
        {
            // cbHtml is a separate control placed over the right end of the toolbar, so it has to
            // be hidden along with the toolbar.
            set
            {
                this._ToolBarVisible = value;
                this.tsHtml.Visible = value;
                this.cbHtml.Visible = value;
            }
            get { return _ToolBarVisible; }
        }
        [Category("框架"), Description("工具栏是否有效的"), DisplayName("2.ToolBarEnabled")]
        public bool ToolBarEnabled
        {
            // Enables or disables cbHtml together with the toolbar, for the same reason as
            // ToolBarVisible.
            set
            {
                this._ToolBarEnabled = value;
                this.tsHtml.Enabled = value;
                this.cbHtml.Enabled = value;
            }
            get { return _ToolBarEnabled; }
        }
        [Category("框架"), Description("是否能编辑"), DisplayName("3.IsEditable")]
        public bool IsEditable
        {
            // Stores the value before applying it, so later reads through DocumentText, BodyText
            // or BodyHtml restore this state.
            set 
            {
                this._IsEditable = value;
                this.SetEditable(value); 
            }
            get { return this._IsEditable; }
        }
        [Browsable(false)]
        public WebBrowser WebBrowser
        {
            get { return this.webBrowser; }
        }
        [Browsable(false), Category("框架"), Description("是否超文本格式")]
        public bool IsHtml
        {
            // False when nothing is selected or the value is "0"; any other selected value counts
            // as HTML.
            get { return this.cbHtml.SelectedValue == null || this.cbHtml.SelectedValue.ToString() == "0" ? false : true; }
            // Ignored while nothing is selected, so this cannot make the first selection.
            set { if (this.cbHtml.SelectedValue != null) this.cbHtml.SelectedValue = value ? "1" : "0"; }
        }

        #region ICommonControl 成员

        [Category("GARDAREX"), DefaultValue(true), Description("定义当前控件是否参与只读控制中"), DisplayName("4.CanReadOnly")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        [Category("GARDAREX"), DefaultValue(RightType.None), Description("定义当前控件所属的权限"), DisplayName("5.RightType")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// On the first call, a control that is disabled at that moment leaves read-only control
        /// for good: _CanReadOnly becomes false and no later call changes the toolbar or editing.
        /// Otherwise each call sets the toolbar's Enabled state and IsEditable to the opposite of
        /// readOnly.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!this._ReadOnly)
            {
                if (!this.Enabled)
                    this._CanReadOnly = false;
                this._ReadOnly = true;
            }
            if (this._CanReadOnly)
            {
                this.tsHtml.Enabled = !readOnly;
                this.IsEditable = !readOnly;
            }
        }

        /// <summary>
        /// Keeps the form and fills the font list from the installed families; each call appends
        /// the families again, because nothing clears the list.
        /// </summary>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
            foreach (System.Drawing.FontFamily font in System.Drawing.FontFamily.Families)
            {
                this.tscbFontName.Items.Add(font.Name);
            }
            this.tscbFontSize.Text = "10";
        }
        #endregion

        /// <summary>
        /// Runs an editing command on the document; without a browser engine (Mono) there is none.
        /// </summary>
        private void DocumentExecCommand(string command, bool showUI, object value)
        {
            // Every toolbar formatting handler goes through here, so in text-box mode those
            // buttons do nothing.
            if (webBrowser.Document != null) webBrowser.Document.ExecCommand(command, showUI, value);
        }

        /// <summary>
        /// The engine check has to come after DocumentText is assigned: a null Document at that
        /// point is what selects the text-box mode for the life of the control.
        /// </summary>
        public MyRichHtmlBox()
        {
            InitializeComponent();
            //忘列脚本错误
            webBrowser.ScriptErrorsSuppressed = true;
            // Page script calling window.external.ExecCommand reaches this control's ExecCommand.
            WebBrowser.ObjectForScripting = this;
            //打开文档流
            webBrowser.DocumentText = "<html><body style=\"MARGIN: 3px;\"></body></html>";
            // Without a browser engine (Mono) there is no document, as DocumentText's own checks allow.
            if (webBrowser.Document == null)
            {
                tbText = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Name = "tbText" };
                // the text box pastes text itself (asking the clipboard for files first turns Mono's Ctrl+V into a "v")
                tbText.PreviewKeyDown += (s, e) => { if (!(e.Control && e.KeyCode == Keys.V && this.IsEditable)) webBrowser_PreviewKeyDown(s, e); };
                // The text box fills the control in place of the hidden browser; returning here
                // skips writing the default document.
                this.Controls.Add(tbText);
                tbText.BringToFront();
                webBrowser.Visible = false;
                return;
            }
            // Replaces the current document with a new one and writes the default markup into it.
            webBrowser.Document.OpenNew(true);
            webBrowser.Document.Write(RichDefaultHtml);
        }

        /// <summary>The markup as last set while the text is unchanged, else the typed text as HTML.</summary>
        private string PlainHtml
        {
            // Returns the stored markup only while the visible text still equals what that markup
            // converts to, so unedited formatting survives. Example: _Html "<b>a</b>" with text
            // "a" returns "<b>a</b>"; once the text becomes "a<b" it returns "a&lt;b".
            get { return tbText.Text == HtmlToText(_Html) ? _Html : TextToHtml(tbText.Text); }
            // Displays the markup as text; the next getter call compares against this same
            // conversion.
            set { _Html = value ?? ""; tbText.Text = HtmlToText(_Html); }
        }

        private static string TextToHtml(string text)
        {
            // '&' is escaped first so the entities added next are not escaped again; "\r\n" is
            // replaced before a lone "\n" so one break gives one <br/>. Example: "a<b\r\nc"
            // becomes "a&lt;b<br/>c".
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r\n", "<br/>").Replace("\n", "<br/>");
        }

        private static string HtmlToText(string html)
        {
            // Line breaks in the source are no breaks in HTML; <br>, <hr> and closed blocks are.
            string text = Regex.Replace(html, @"<(head|style|script)\b.*?</\1>|[\r\n]", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Turns br and hr tags and the closing div, p, tr, li and heading tags into line
            // breaks. Example: "<div>x</div><br>y" becomes "x\r\n\r\ny" before the remaining tags
            // are stripped.
            text = Regex.Replace(text, @"<(br|hr)\b[^>]*>|</(div|p|tr|li|h\d)>", "\r\n", RegexOptions.IgnoreCase);
            // Removes all remaining tags, then decodes entities, so "&lt;" shows as "<".
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
            // Text that is only whitespace becomes "", so RichDefaultHtml, which holds no text,
            // maps to an empty box and PlainHtml treats an empty box as unchanged.
            return text.Trim().Length == 0 ? "" : text;
        }

        public string DocumentText
        {
            get
            {
                // In text-box mode the whole document is the stored or converted markup.
                if (tbText != null) return PlainHtml;
                if (webBrowser.Document == null || webBrowser.Document.Body == null)
                    return "";
                else
                {
                    //关闭编辑
                    this.SetEditable(false);
                    string docText = webBrowser.DocumentText;
                    // While editable, the body span of the document source is replaced with the
                    // body's current OuterHtml.
                    if (this.IsEditable)
                    {
                        string bodyOuterHtml = webBrowser.Document.Body.OuterHtml;
                        int iStart = docText.IndexOf("<body", StringComparison.CurrentCultureIgnoreCase);
                        int iEnd = docText.LastIndexOf("</body>", StringComparison.CurrentCultureIgnoreCase);
                        // Both tags must be found, and "<body" must not sit at index 0; IndexOf
                        // returns -1 when a tag is missing.
                        if (iStart > 0 && iEnd > 0)
                        {
                            // 7 is the length of "</body>", so the closing tag is removed too.
                            // Example: "<html><body>a</body></html>" gives iStart 6 and iEnd 13,
                            // so 14 characters are removed, leaving "<html></html>" for the insert
                            // at 6.
                            docText = docText.Remove(iStart, iEnd + 7 - iStart);
                            // Drops a leading line break from OuterHtml before it is spliced in.
                            if (bodyOuterHtml.StartsWith("\r\n")) bodyOuterHtml = bodyOuterHtml.Substring(2);
                            docText = docText.Insert(iStart, bodyOuterHtml);
                        }
                    }
                    // Restores the stored editing state after the read.
                    this.SetEditable(this.IsEditable);
                    return docText;
                }
            }
            set
            {
                // Null or empty input loads the default markup in both modes.
                if (String.IsNullOrEmpty(value)) value = RichDefaultHtml;
                // Text-box mode stores the markup; the Document check below then returns.
                if (tbText != null) PlainHtml = value;
                if (webBrowser.Document == null)
                    return;
                // The new document's body has no contentEditable attribute, so editing is applied
                // again after writing.
                webBrowser.Document.OpenNew(true);
                webBrowser.Document.Write(value);
                this.SetEditable(this.IsEditable);
            }
        }
        public string BodyText
        {
            get
            {
                // Returns exactly what was typed, without converting it.
                if (tbText != null) return tbText.Text;
                if (webBrowser.Document == null || webBrowser.Document.Body == null)
                    return "";
                else
                {
                    //关闭编辑
                    this.SetEditable(false);
                    string innerText = webBrowser.Document.Body.InnerText;
                    //恢复编辑
                    this.SetEditable(this.IsEditable);
                    return innerText == null ? "" : innerText;
                }
            }
            set
            {
                if (webBrowser.Document == null || webBrowser.Document.Body == null)
                {
                    // Plain text is escaped and its line breaks become <br/>; empty input loads
                    // the default markup.
                    if (tbText != null) PlainHtml = String.IsNullOrEmpty(value) ? RichDefaultHtml : TextToHtml(value);
                    return;
                }
                if (String.IsNullOrEmpty(value))
                {
                    // Empty input rebuilds the whole document from the default markup through the
                    // DocumentText setter.
                    this.DocumentText = "";
                }
                else
                {
                    // Set as InnerText, so markup characters in the value appear as text.
                    webBrowser.Document.Body.InnerText = value;
                }
            }
        }
        public string BodyHtml
        {
            get
            {
                // The body is not separated from the rest of the document in this mode.
                if (tbText != null) return PlainHtml;
                if (webBrowser.Document == null || webBrowser.Document.Body == null)
                    return "";
                else
                {
                    //关闭编辑
                    this.SetEditable(false);
                    string innerhtml = webBrowser.Document.Body.InnerHtml;
                    //恢复编辑
                    this.SetEditable(this.IsEditable);
                    return innerhtml == null ? "" : innerhtml;
                }
            }
            set
            {
                if (webBrowser.Document == null || webBrowser.Document.Body == null)
                {
                    // The markup is stored as given, without escaping.
                    if (tbText != null) PlainHtml = String.IsNullOrEmpty(value) ? RichDefaultHtml : value;
                    return;
                }
                if (String.IsNullOrEmpty(value))
                {
                    this.DocumentText = "";
                }
                else
                {
                    // Existing body content is replaced, not appended to.
                    webBrowser.Document.Body.InnerHtml = value;
                }
            }
        }

        /// <summary>
        /// Returns the new element in browser mode and null in text-box mode.
        /// </summary>
        public HtmlElement InsertHtml(string html, bool isInsertAfter)
        {
            if (tbText != null)
            {
                // Appends or prepends to the current markup, which also keeps any typed edits,
                // then moves the caret to the end or the start.
                PlainHtml = isInsertAfter ? PlainHtml + html : html + PlainHtml;
                tbText.Select(isInsertAfter ? tbText.TextLength : 0, 0);
                tbText.ScrollToCaret();
                return null;
            }
            // The markup is wrapped in a new DIV that is placed as a sibling just after or before
            // the body element, not inside it, then focused.
            HtmlElement divElement = webBrowser.Document.CreateElement("DIV");
            divElement.InnerHtml = html;
            divElement = webBrowser.Document.Body.InsertAdjacentElement(isInsertAfter ? HtmlElementInsertionOrientation.AfterEnd : HtmlElementInsertionOrientation.BeforeBegin, divElement);
            divElement.Focus();
            return divElement;
        }

        /// <summary>
        /// Does not touch _IsEditable. bool.ToString gives "True" or "False". In text-box mode it
        /// sets the text box's ReadOnly.
        /// </summary>
        public void SetEditable(bool isEditable)
        {
            if (tbText != null) tbText.ReadOnly = !isEditable;
            if (webBrowser.Document != null && webBrowser.Document.Body != null)
            {
                webBrowser.Document.Body.SetAttribute("contentEditable", isEditable.ToString());
            }
        }
        /// <summary>
        /// Same document command as the toolbar's rule button.
        /// </summary>
        public void InsertHorizontalRule()
        {
            DocumentExecCommand("InsertHorizontalRule", false, null);
        }

        private void tsbUndo_Click(object sender, EventArgs e)
        {
            DocumentExecCommand("undo", false, null);
        }
        /// <summary>
        /// Maps the listed point sizes to HTML font sizes 1–7 (8→1, 10→2, 12→3, 14→4, 18→5, 24→6,
        /// 36→7); any other text maps to "8". The initial "3" is always overwritten by the switch.
        /// </summary>
        private void tscbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            string size = "3";
            switch (tscbFontSize.Text)
            {
                case "8":
                    size = "1";
                    break;
                case "10":
                    size = "2";
                    break;
                case "12":
                    size = "3";
                    break;
                case "14":
                    size = "4";
                    break;
                case "18":
                    size = "5";
                    break;
                case "24":
                    size = "6";
                    break;
                case "36":
                    size = "7";
                    break;
                default:
                    size = "8";
                    break;
            }
            DocumentExecCommand("fontSize", true, size);
        }
        /// <summary>
        /// Applies the font name to the selection each time the combo's text changes.
        /// </summary>
        private void tscbFontName_TextChanged(object sender, EventArgs e)
        {
            DocumentExecCommand("fontname", false, tscbFontName.Text);
        }
        /// <summary>
        /// Reapplies the last chosen color kept in Tag; InitializeComponent sets the first one to
        /// "Red".
        /// </summary>
        private void tsbFontColor_ButtonClick(object sender, EventArgs e)
        {
            if (tsbFontColor.Tag != null)
            {
                DocumentExecCommand("forecolor", false, tsbFontColor.Tag.ToString());
            }
        }
        /// <summary>
        /// Runs when the drop-down is opening and shows a color dialog limited to solid basic
        /// colors.
        /// </summary>
        private void tsbFontColor_Click(object sender, EventArgs e)
        {
            ColorDialog fontColorDialog = new ColorDialog();
            fontColorDialog.ShowHelp = false;
            fontColorDialog.AllowFullOpen = false;
            fontColorDialog.AnyColor = false;
            fontColorDialog.FullOpen = false;
            fontColorDialog.SolidColorOnly = true;
            fontColorDialog.CustomColors = null;
            if (fontColorDialog.ShowDialog() == DialogResult.OK)
            {
                Color color = fontColorDialog.Color;
                // For colors without a known name, Color.Name is the ARGB value in hex, so the
                // leading "ff" alpha is removed. Example: "ff0080c0" becomes "0080c0".
                string colorString = color.Name.ToLower().StartsWith("ff") ? color.Name.Substring(2) : color.Name;
                DocumentExecCommand("forecolor", false, colorString);
                tsbFontColor.Tag = colorString;

                // Paints rows 12–15 of a 16-pixel-wide copy of the icon in the chosen color, so
                // the button shows the current color; the icon must be at least 16×16.
                Bitmap bimage = new Bitmap(tsbFontColor.Image);
                for (int x = 0; x < 16; x++)
                {
                    for (int y = 12; y < 16; y++)
                    {
                        bimage.SetPixel(x, y, color);
                    }
                }
                tsbFontColor.Image = bimage;
            }
        }
        private void tsbFontBold_Click(object sender, EventArgs e)
        {
            DocumentExecCommand("bold", false, null);
        }
        private void tsbFontItalic_Click(object sender, EventArgs e)
        {
            DocumentExecCommand("Italic", false, null);
        }
        private void tsbFontUnline_Click(object sender, EventArgs e)
        {
            DocumentExecCommand("Underline", false, null);
        }
        private void tsbJustifyLeft_Click(object sender, EventArgs e)
        {
            DocumentExecCommand("JustifyLeft", false, null);
        }
        private void tsbJustifyCenter_Click(object sender, EventArgs e)
        {
            DocumentExecCommand("JustifyCenter", false, null);
        }
        private void tsbJustifyRight_Click(object sender, EventArgs e)
        {
            DocumentExecCommand("JustifyRight", false, null);
        }
        private void tsbRule_Click(object sender, EventArgs e)
        {
            DocumentExecCommand("InsertHorizontalRule", false, null);
        }
        /// <summary>
        /// Switching to plain text disables the toolbar and rewrites the body with its own
        /// InnerText, which removes all formatting; switching back to HTML does not bring it back.
        /// </summary>
        private void cbHtml_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isHtml = this.IsHtml;
            tsHtml.Enabled = isHtml;
            if (!isHtml)
            {
                this.BodyText = this.BodyText;
            }
        }
        /// <summary>
        /// Files larger than AppSrv.FileMaxSize are refused with a warning; otherwise the upload is
        /// logged and started, and a link to the server's file page carrying the returned id is
        /// appended.
        /// </summary>
        private void tsbFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFile = new OpenFileDialog();
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                string filePath = OpenFile.FileName;
                FileInfo fInfo = new FileInfo(filePath);
                long filelength = fInfo.Length;

                // 判断文件大小不能大于20M
                if (filelength > AppSrv.FileMaxSize)
                {
                    MessageBox.Show("文件大小不能超过20M。", "上传文件失败", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }

                string fileLength = CommonSrv.FormatSizeToKB(filelength);
                string fileName = fInfo.Name;

                string did = AppSrv.FileUploadLog("10", filePath, "");
                AppSrv.FileUpDownStart(did);
                string fileHtml = "<a href='http://" + AppSrv.WebSrvSite + "/file.aspx?did=" + did + "' style='font-size:12pt;'  target='_blank' >" + fileName + " (" + fileLength + ")</a>";
                this.InsertHtml(fileHtml, true);
            }
        }
        /// <summary>
        /// The inserted img keeps the local path as its src and adds "?[id]" with the id from
        /// FileUploadLog.
        /// </summary>
        private void tsbImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog openImage = new OpenFileDialog();
            openImage.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
            if (openImage.ShowDialog() == DialogResult.OK)
            {
                string filePath = openImage.FileName;
                FileInfo fInfo = new FileInfo(filePath);
                long filelength = fInfo.Length;

                // 判断文件大小不能大于20M
                if (filelength > AppSrv.FileMaxSize)
                {
                    MessageBox.Show("图片大小不能超过20M。", "上传图片失败", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                }

                string fileName = fInfo.Name;

                string did = AppSrv.FileUploadLog("10", filePath, "");
                AppSrv.FileUpDownStart(did);
                string imageHtml = "<img alt=\"" + fileName + "\" src=\"" + filePath + "?[" + did + "]\" />";
                this.InsertHtml(imageHtml, true);
            }
        }

        /// <summary>
        /// With editing on, Ctrl+V runs KeyPaster; with editing off it raises the EventKeyV
        /// command. Ctrl+S or Alt+S raises EventKeyS.
        /// </summary>
        private void webBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                if (this.IsEditable)
                {
                    this.KeyPaster();
                }
                else
                    ExecCommand("EventKeyV", "");
            }
            else if ((e.Control || e.Alt) && e.KeyCode == Keys.S)
            {
                ExecCommand("EventKeyS", "");
            }
        }

        /// <summary>
        /// Focuses whichever editor exists.
        /// </summary>
        public void BodyFocus()
        {
            if (tbText != null) tbText.Focus();
            if (webBrowser.Document != null && webBrowser.Document.Body != null)
            {
                webBrowser.Document.Body.Focus();
            }
        }

        /// <summary>
        /// 粘贴文件或图片
        /// </summary>
        public void KeyPaster()
        {

            // File lists are checked before images, and clipboard text is not handled here. An
            // oversized file returns at once, so files later in the list are skipped while earlier
            // ones stay inserted.
            if (Clipboard.ContainsFileDropList())
            {
                // 支持上传文件
                foreach (string filePath in Clipboard.GetFileDropList())
                {
                    // 判断是否是文件
                    if (!System.IO.File.Exists(filePath)) continue;

                    // 获取文件信息
                    FileInfo fInfo = new FileInfo(filePath);
                    // Entries that are not existing files, such as folders, were already skipped
                    // by the Exists check.
                    long filelength = new FileInfo(filePath).Length;

                    // 判断文件大小不能大于20M
                    if (filelength > AppSrv.FileMaxSize)
                    {
                        MessageBox.Show("文件大小不能超过20M。", "上传文件失败", MessageBoxButtons.OK, MessageBoxIcon.Warning); return;
                    }

                    string fileLength = CommonSrv.FormatSizeToKB(filelength);
                    string fileName = fInfo.Name;

                    string did = AppSrv.FileUploadLog("10", filePath, "");
                    AppSrv.FileUpDownStart(did);
                    string fileHtml = "<a href='http://" + AppSrv.WebSrvSite + "/file.aspx?did=" + did + "' style='font-size:12pt;'  target='_blank' >" + fileName + " (" + fileLength + ")</a>";
                    this.InsertHtml(fileHtml, true);
                }
            }
            else if (Clipboard.ContainsImage())
            {
                Image image = Clipboard.GetImage();
                // The clipboard image is written to a new file under AppSrv.AppCachePath, named
                // from a new GUID, so it can be logged and uploaded like a file.
                string imagefilePath = AppSrv.AppCachePath + AppSrv.NewGuid + ".png";
                image.Save(imagefilePath, ImageFormat.MemoryBmp);

                string did = AppSrv.FileUploadLog("10", imagefilePath, "");
                AppSrv.FileUpDownStart(did);
                string imageHtml = "<img alt=\"图片.bmp\" src=\"" + imagefilePath + "?[" + did + "]\" />";
                this.InsertHtml(imageHtml, true);
            }
        }

        /// <summary>
        /// Public so page script can call it through window.external; the key handler also uses it
        /// for shortcut commands.
        /// </summary>
        public void ExecCommand(string commandName, string commandArg)
        {
            HtmlCommandEventArgs mcel = new HtmlCommandEventArgs();
            mcel.CommandName = commandName;
            mcel.CommandArg = commandArg;
            this.OnHtmlCommand(mcel);
        }
        /// <summary>
        /// With no handlers attached the command is dropped.
        /// </summary>
        protected virtual void OnHtmlCommand(HtmlCommandEventArgs e)
        {
            // 当网页js脚指向 window.external.ExecCommand() 会触发该窗口父对象的HtmlCommand事件
            if (HtmlCommand != null)
            {
                {
                    HtmlCommand(this, e);
                }
            }
        }

        /// <summary>
        /// Disposes designer components; the controls in Controls are disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Builds the toolbar, browser and format combo. The controls are added in this order so
        /// the toolbar takes the top edge and the browser fills the rest, while cbHtml stays
        /// anchored over the toolbar's right end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsHtml = new System.Windows.Forms.ToolStrip();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.tsbFile = new System.Windows.Forms.ToolStripButton();
            this.tsbImage = new System.Windows.Forms.ToolStripButton();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tscbFontName = new System.Windows.Forms.ToolStripComboBox();
            this.tscbFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.tsbFontColor = new System.Windows.Forms.ToolStripSplitButton();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFontBold = new System.Windows.Forms.ToolStripButton();
            this.tsbFontItalic = new System.Windows.Forms.ToolStripButton();
            this.tsbFontUnline = new System.Windows.Forms.ToolStripButton();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbJustifyLeft = new System.Windows.Forms.ToolStripButton();
            this.tsbJustifyCenter = new System.Windows.Forms.ToolStripButton();
            this.tsbJustifyRight = new System.Windows.Forms.ToolStripButton();
            this.tsbRule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.cbHtml = new MyComboBox();
            this.tsHtml.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsHtml
            // 
            this.tsHtml.BackColor = System.Drawing.Color.Transparent;
            this.tsHtml.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsHtml.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbUndo,
            this.tsbFile,
            this.tsbImage,
            this.tss1,
            this.tscbFontName,
            this.tscbFontSize,
            this.tsbFontColor,
            this.tss2,
            this.tsbFontBold,
            this.tsbFontItalic,
            this.tsbFontUnline,
            this.tss3,
            this.tsbJustifyLeft,
            this.tsbJustifyCenter,
            this.tsbJustifyRight,
            this.tsbRule,
            this.toolStripSeparator2});
            this.tsHtml.Location = new System.Drawing.Point(0, 0);
            this.tsHtml.Name = "tsHtml";
            this.tsHtml.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsHtml.Size = new System.Drawing.Size(524, 25);
            this.tsHtml.TabIndex = 0;
            this.tsHtml.Text = "toolStrip1";
            // 
            // tsbUndo
            // 
            this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndo.Enabled = false;
            this.tsbUndo.Image = global::GARDAREX.Win.Properties.Resources.ViewPannel;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(23, 22);
            this.tsbUndo.Text = "模板";
            this.tsbUndo.ToolTipText = "模板";
            this.tsbUndo.Click += new System.EventHandler(this.tsbUndo_Click);
            // 
            // tsbFile
            // 
            this.tsbFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFile.Image = global::GARDAREX.Win.Properties.Resources._990304;
            this.tsbFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFile.Name = "tsbFile";
            this.tsbFile.Size = new System.Drawing.Size(23, 22);
            this.tsbFile.Text = "文件";
            this.tsbFile.ToolTipText = "文件";
            this.tsbFile.Click += new System.EventHandler(this.tsbFile_Click);
            // 
            // tsbImage
            // 
            this.tsbImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbImage.Image = global::GARDAREX.Win.Properties.Resources.Picture;
            this.tsbImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImage.Name = "tsbImage";
            this.tsbImage.Size = new System.Drawing.Size(23, 22);
            this.tsbImage.Text = "图片";
            this.tsbImage.Click += new System.EventHandler(this.tsbImage_Click);
            // 
            // tss1
            // 
            this.tss1.AutoSize = false;
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 18);
            // 
            // tscbFontName
            // 
            this.tscbFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFontName.Name = "tscbFontName";
            this.tscbFontName.Size = new System.Drawing.Size(80, 25);
            this.tscbFontName.TextChanged += new System.EventHandler(this.tscbFontName_TextChanged);
            // 
            // tscbFontSize
            // 
            this.tscbFontSize.AutoSize = false;
            this.tscbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbFontSize.Items.AddRange(new object[] {
            "8",
            "10",
            "12",
            "14",
            "18",
            "24",
            "36"});
            this.tscbFontSize.Name = "tscbFontSize";
            this.tscbFontSize.Size = new System.Drawing.Size(41, 25);
            this.tscbFontSize.SelectedIndexChanged += new System.EventHandler(this.tscbFontSize_SelectedIndexChanged);
            // 
            // tsbFontColor
            // 
            this.tsbFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFontColor.Image = global::GARDAREX.Win.Properties.Resources.ColorFont;
            this.tsbFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFontColor.Name = "tsbFontColor";
            this.tsbFontColor.Size = new System.Drawing.Size(32, 22);
            this.tsbFontColor.Tag = "Red";
            this.tsbFontColor.Text = "字体颜色";
            this.tsbFontColor.ButtonClick += new System.EventHandler(this.tsbFontColor_ButtonClick);
            this.tsbFontColor.DropDownOpening += new System.EventHandler(this.tsbFontColor_Click);
            // 
            // tss2
            // 
            this.tss2.AutoSize = false;
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 18);
            // 
            // tsbFontBold
            // 
            this.tsbFontBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFontBold.Image = global::GARDAREX.Win.Properties.Resources.Bold;
            this.tsbFontBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFontBold.Name = "tsbFontBold";
            this.tsbFontBold.Size = new System.Drawing.Size(23, 22);
            this.tsbFontBold.Text = "粗体";
            this.tsbFontBold.Click += new System.EventHandler(this.tsbFontBold_Click);
            // 
            // tsbFontItalic
            // 
            this.tsbFontItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFontItalic.Image = global::GARDAREX.Win.Properties.Resources.Italic;
            this.tsbFontItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFontItalic.Name = "tsbFontItalic";
            this.tsbFontItalic.Size = new System.Drawing.Size(23, 22);
            this.tsbFontItalic.Text = "斜体";
            this.tsbFontItalic.Click += new System.EventHandler(this.tsbFontItalic_Click);
            // 
            // tsbFontUnline
            // 
            this.tsbFontUnline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFontUnline.Image = global::GARDAREX.Win.Properties.Resources.FontUnline;
            this.tsbFontUnline.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbFontUnline.Name = "tsbFontUnline";
            this.tsbFontUnline.Size = new System.Drawing.Size(23, 22);
            this.tsbFontUnline.Text = "下画线";
            this.tsbFontUnline.Click += new System.EventHandler(this.tsbFontUnline_Click);
            // 
            // tss3
            // 
            this.tss3.AutoSize = false;
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size(6, 18);
            // 
            // tsbJustifyLeft
            // 
            this.tsbJustifyLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbJustifyLeft.Image = global::GARDAREX.Win.Properties.Resources.JustifyLeft;
            this.tsbJustifyLeft.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbJustifyLeft.Name = "tsbJustifyLeft";
            this.tsbJustifyLeft.Size = new System.Drawing.Size(23, 22);
            this.tsbJustifyLeft.Text = "左对齐";
            this.tsbJustifyLeft.Click += new System.EventHandler(this.tsbJustifyLeft_Click);
            // 
            // tsbJustifyCenter
            // 
            this.tsbJustifyCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbJustifyCenter.Image = global::GARDAREX.Win.Properties.Resources.JustifyCenter;
            this.tsbJustifyCenter.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbJustifyCenter.Name = "tsbJustifyCenter";
            this.tsbJustifyCenter.Size = new System.Drawing.Size(23, 22);
            this.tsbJustifyCenter.Text = "居中对齐";
            this.tsbJustifyCenter.Click += new System.EventHandler(this.tsbJustifyCenter_Click);
            // 
            // tsbJustifyRight
            // 
            this.tsbJustifyRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbJustifyRight.Image = global::GARDAREX.Win.Properties.Resources.JustifyRight;
            this.tsbJustifyRight.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbJustifyRight.Name = "tsbJustifyRight";
            this.tsbJustifyRight.Size = new System.Drawing.Size(23, 22);
            this.tsbJustifyRight.Text = "右对齐";
            this.tsbJustifyRight.Click += new System.EventHandler(this.tsbJustifyRight_Click);
            // 
            // tsbRule
            // 
            this.tsbRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRule.Image = global::GARDAREX.Win.Properties.Resources.HorizontalRule;
            this.tsbRule.ImageTransparentColor = System.Drawing.Color.White;
            this.tsbRule.Name = "tsbRule";
            this.tsbRule.Size = new System.Drawing.Size(23, 22);
            this.tsbRule.Text = "水平线";
            this.tsbRule.Click += new System.EventHandler(this.tsbRule_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 18);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 25);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(524, 202);
            this.webBrowser.TabIndex = 1;
            this.webBrowser.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser_PreviewKeyDown);
            // 
            // cbHtml
            // 
            this.cbHtml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHtml.CanReadOnly = true;
            this.cbHtml.DefaultItemList = "超文本=1|纯文本=0";
            this.cbHtml.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHtml.FormattingEnabled = true;
            this.cbHtml.Location = new System.Drawing.Point(457, 3);
            this.cbHtml.Name = "cbHtml";
            this.cbHtml.Size = new System.Drawing.Size(64, 20);
            this.cbHtml.TabIndex = 2;
            this.cbHtml.SelectedIndexChanged += new System.EventHandler(this.cbHtml_SelectedIndexChanged);
            // 
            // MyRichHtmlBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.cbHtml);
            this.Controls.Add(this.tsHtml);
            this.Name = "MyRichHtmlBox";
            this.Size = new System.Drawing.Size(524, 227);
            this.tsHtml.ResumeLayout(false);
            this.tsHtml.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
