/*
 * A mail-compose dialog that builds a message for a flow document whose id is given to the
 * constructor. The Load handler fills the sender-account drop-down and preselects the row flagged
 * as the default. OnPostLoad, overridden from the base form, loads the flow: its page HTML goes
 * into the body, its name into the title, and its step-one auditors into the To box. The chosen
 * account is kept in tsMailEma.Tag, and each attachment's full path is kept in its list item's
 * Tag. The Send button runs MailSend, which checks the account and addresses, writes the formatted
 * addresses back and totals a payload length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public class FormNewFlow : MyForm
    {
        /// <summary>
        /// Owns imageList1, which is built with this container, so Dispose releases it together
        /// with the container.
        /// </summary>
        private IContainer components;
        private Label lLine;
        private MyButton bMailTo;
        private MyPanel pHead;
        private ToolStrip tsHead;
        private ToolStripSplitButton tsMailEma;
        private MyTextBox DbMailCc;
        private MyButton bMailCc;
        private MyButton bMailAtta;
        private Label label1;
        private MyButton bSend;
        private FlowLayoutPanel flowLayoutPanel1;
        private MyPanel panel1;
        private MyPanel panel2;
        private MyPanel panel3;
        private MyPanel panel4;
        private MyListView lvAttachment;
        private ImageList imageList1;
        public MyRichHtmlBox DbMailBody;
        public MyTextBox DbMailSubject;
        private MyTextBox DbMailTo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks four panels (To, Cc, attachments, subject) inside flowLayoutPanel1 below pHead,
        /// and lets the body fill the rest. The To and Cc buttons start disabled and both boxes
        /// start read-only. The To text therefore comes from OnPostLoad, and the Cc box only shows
        /// a notice.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lLine = new Label();
            DbMailBody = new MyRichHtmlBox();
            bMailTo = new MyButton();
            pHead = new MyPanel();
            tsHead = new ToolStrip();
            tsMailEma = new ToolStripSplitButton();
            DbMailCc = new MyTextBox();
            bMailCc = new MyButton();
            bMailAtta = new MyButton();
            DbMailSubject = new MyTextBox();
            label1 = new Label();
            bSend = new MyButton();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panel1 = new MyPanel();
            DbMailTo = new MyTextBox();
            panel2 = new MyPanel();
            panel3 = new MyPanel();
            lvAttachment = new MyListView();
            imageList1 = new ImageList(components);
            panel4 = new MyPanel();
            pHead.SuspendLayout();
            tsHead.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // lLine
            // 
            lLine.BackColor = SystemColors.InactiveCaption;
            lLine.FlatStyle = FlatStyle.Flat;
            lLine.Location = new Point(-444, 135);
            lLine.Name = "lLine";
            lLine.Size = new Size(10, 1);
            lLine.TabIndex = 18;
            // 
            // DbMailBody
            // 
            DbMailBody.BodyHtml = "<DIV>\r\n<DIV><FONT size=2></DIV></DIV></FONT>";
            DbMailBody.BodyText = null;
            DbMailBody.CanReadOnly = true;
            DbMailBody.Dock = DockStyle.Fill;
            DbMailBody.DocumentText = "<html><body style=\"MARGIN: 3px;\"><div><div><FONT size=2></div></div></body></html>";
            DbMailBody.IsEditable = true;
            DbMailBody.Location = new Point(0, 155);
            DbMailBody.Name = "DbMailBody";
            DbMailBody.Size = new Size(868, 431);
            DbMailBody.TabIndex = 17;
            DbMailBody.ToolBarEnabled = true;
            DbMailBody.ToolBarVisible = true;
            // 
            // bMailTo
            // 
            bMailTo.CanReadOnly = true;
            bMailTo.Enabled = false;
            bMailTo.Location = new Point(12, 2);
            bMailTo.Margin = new Padding(0);
            bMailTo.MouseDownImage = null;
            bMailTo.MouseEnterImage = null;
            bMailTo.Name = "bMailTo";
            bMailTo.Selected = false;
            bMailTo.Size = new Size(75, 26);
            bMailTo.TabIndex = 6;
            bMailTo.Text = "收件人...";
            bMailTo.TransparentColor = Color.Transparent;
            bMailTo.UseVisualStyleBackColor = true;
            bMailTo.Click += bMailTo_Click;
            // 
            // pHead
            // 
            pHead.BackColor = Color.FromArgb(191, 219, 255);
            pHead.BackgroundImage = (Image)Properties.Resources._990107;
            pHead.BackgroundImageLayout = ImageLayout.Stretch;
            pHead.BorderColor = Color.White;
            pHead.CanReadOnly = true;
            pHead.Controls.Add(tsHead);
            pHead.Dock = DockStyle.Top;
            pHead.Location = new Point(0, 0);
            pHead.MouseDownImage = null;
            pHead.MouseEnterImage = null;
            pHead.Name = "pHead";
            pHead.Size = new Size(868, 31);
            pHead.TabIndex = 19;
            pHead.TransparentColor = Color.Transparent;
            // 
            // tsHead
            // 
            tsHead.AutoSize = false;
            tsHead.BackColor = Color.Transparent;
            tsHead.BackgroundImageLayout = ImageLayout.None;
            tsHead.Dock = DockStyle.None;
            tsHead.Font = new Font("宋体", 10F);
            tsHead.Items.AddRange(new ToolStripItem[] {
            tsMailEma});
            tsHead.LayoutStyle = ToolStripLayoutStyle.Flow;
            tsHead.Location = new Point(3, 4);
            tsHead.Name = "tsHead";
            tsHead.RenderMode = ToolStripRenderMode.System;
            tsHead.Size = new Size(487, 36);
            tsHead.TabIndex = 12;
            tsHead.Text = "toolStrip1";
            // 
            // tsMailEma
            // 
            tsMailEma.Font = new Font("宋体", 9F);
            tsMailEma.Image = (Image)Properties.Resources._990211;
            tsMailEma.ImageTransparentColor = Color.Magenta;
            tsMailEma.Name = "tsMailEma";
            tsMailEma.Size = new Size(85, 20);
            tsMailEma.Text = "发送账户";
            tsMailEma.ToolTipText = "指定发送账户";
            tsMailEma.DropDownItemClicked += tsMailEma_DropDownItemClicked;
            // 
            // DbMailCc
            // 
            DbMailCc.AcceptsReturn = true;
            DbMailCc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbMailCc.BackColor = SystemColors.InactiveCaptionText;
            DbMailCc.CanReadOnly = true;
            DbMailCc.ForeColor = SystemColors.ControlDark;
            DbMailCc.Location = new Point(98, 3);
            DbMailCc.Multiline = true;
            DbMailCc.Name = "DbMailCc";
            DbMailCc.ReadOnly = true;
            DbMailCc.Size = new Size(644, 23);
            DbMailCc.TabIndex = 22;
            DbMailCc.Text = " (流程单据不能定义抄送)";
            DbMailCc.TextChanged += textBox_TextChanged;
            // 
            // bMailCc
            // 
            bMailCc.CanReadOnly = true;
            bMailCc.Enabled = false;
            bMailCc.Location = new Point(12, 2);
            bMailCc.Margin = new Padding(0);
            bMailCc.MouseDownImage = null;
            bMailCc.MouseEnterImage = null;
            bMailCc.Name = "bMailCc";
            bMailCc.Selected = false;
            bMailCc.Size = new Size(75, 26);
            bMailCc.TabIndex = 21;
            bMailCc.Text = "抄  送...";
            bMailCc.TransparentColor = Color.Transparent;
            bMailCc.UseVisualStyleBackColor = true;
            bMailCc.Click += bMailCc_Click;
            // 
            // bMailAtta
            // 
            bMailAtta.CanReadOnly = true;
            bMailAtta.Location = new Point(12, 2);
            bMailAtta.Margin = new Padding(0);
            bMailAtta.MouseDownImage = null;
            bMailAtta.MouseEnterImage = null;
            bMailAtta.Name = "bMailAtta";
            bMailAtta.Selected = false;
            bMailAtta.Size = new Size(75, 26);
            bMailAtta.TabIndex = 23;
            bMailAtta.Text = "附  件...";
            bMailAtta.TransparentColor = Color.Transparent;
            bMailAtta.UseVisualStyleBackColor = true;
            bMailAtta.Click += bMailAtta_Click;
            // 
            // DbMailSubject
            // 
            DbMailSubject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbMailSubject.CanReadOnly = true;
            DbMailSubject.Location = new Point(98, 3);
            DbMailSubject.Multiline = true;
            DbMailSubject.Name = "DbMailSubject";
            DbMailSubject.Size = new Size(644, 23);
            DbMailSubject.TabIndex = 25;
            DbMailSubject.TextChanged += textBox_TextChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(16, 6);
            label1.Name = "label1";
            label1.Size = new Size(41, 12);
            label1.TabIndex = 26;
            label1.Text = "主题：";
            // 
            // bSend
            // 
            bSend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bSend.CanReadOnly = true;
            bSend.Location = new Point(765, 48);
            bSend.MouseDownImage = null;
            bSend.MouseEnterImage = null;
            bSend.Name = "bSend";
            bSend.Selected = false;
            bSend.Size = new Size(75, 49);
            bSend.TabIndex = 28;
            bSend.Text = "合并发送";
            bSend.TransparentColor = Color.Transparent;
            bSend.UseVisualStyleBackColor = true;
            bSend.Click += bSend_Click;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(panel1);
            flowLayoutPanel1.Controls.Add(panel2);
            flowLayoutPanel1.Controls.Add(panel3);
            flowLayoutPanel1.Controls.Add(panel4);
            flowLayoutPanel1.Dock = DockStyle.Top;
            flowLayoutPanel1.Location = new Point(0, 31);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(868, 124);
            flowLayoutPanel1.TabIndex = 29;
            // 
            // panel1
            // 
            panel1.AutoSize = true;
            panel1.BorderColor = Color.White;
            panel1.CanReadOnly = true;
            panel1.Controls.Add(DbMailTo);
            panel1.Controls.Add(bMailTo);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 3);
            panel1.Margin = new Padding(0, 3, 0, 0);
            panel1.MouseDownImage = null;
            panel1.MouseEnterImage = null;
            panel1.Name = "panel1";
            panel1.Size = new Size(748, 29);
            panel1.TabIndex = 0;
            panel1.TransparentColor = Color.Transparent;
            // 
            // DbMailTo
            // 
            DbMailTo.AcceptsReturn = true;
            DbMailTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbMailTo.CanReadOnly = true;
            DbMailTo.Location = new Point(98, 3);
            DbMailTo.Multiline = true;
            DbMailTo.Name = "DbMailTo";
            DbMailTo.ReadOnly = true;
            DbMailTo.Size = new Size(644, 23);
            DbMailTo.TabIndex = 31;
            DbMailTo.TextChanged += textBox_TextChanged;
            // 
            // panel2
            // 
            panel2.AutoSize = true;
            panel2.BorderColor = Color.White;
            panel2.CanReadOnly = true;
            panel2.Controls.Add(bMailCc);
            panel2.Controls.Add(DbMailCc);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 32);
            panel2.Margin = new Padding(0);
            panel2.MouseDownImage = null;
            panel2.MouseEnterImage = null;
            panel2.Name = "panel2";
            panel2.Size = new Size(756, 29);
            panel2.TabIndex = 1;
            panel2.TransparentColor = Color.Transparent;
            // 
            // panel3
            // 
            panel3.AutoSize = true;
            panel3.BorderColor = Color.White;
            panel3.CanReadOnly = true;
            panel3.Controls.Add(lvAttachment);
            panel3.Controls.Add(bMailAtta);
            panel3.Dock = DockStyle.Top;
            panel3.Location = new Point(0, 61);
            panel3.Margin = new Padding(0);
            panel3.MouseDownImage = null;
            panel3.MouseEnterImage = null;
            panel3.Name = "panel3";
            panel3.Size = new Size(745, 31);
            panel3.TabIndex = 2;
            panel3.TransparentColor = Color.Transparent;
            // 
            // lvAttachment
            // 
            lvAttachment.Alignment = ListViewAlignment.Default;
            lvAttachment.AutoArrange = false;
            lvAttachment.BackColor = SystemColors.InactiveCaptionText;
            lvAttachment.CanReadOnly = true;
            lvAttachment.HideSelection = false;
            lvAttachment.Location = new Point(98, 3);
            lvAttachment.MultiSelect = false;
            lvAttachment.Name = "lvAttachment";
            lvAttachment.OriginalSelectedIndex = -1;
            lvAttachment.Size = new Size(644, 25);
            lvAttachment.SmallImageList = imageList1;
            lvAttachment.TabIndex = 30;
            lvAttachment.UseCompatibleStateImageBehavior = false;
            lvAttachment.View = System.Windows.Forms.View.SmallIcon;
            lvAttachment.DoubleClick += lvAttachment_DoubleClick;
            lvAttachment.KeyUp += lvAttachment_KeyUp;
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth8Bit;
            imageList1.ImageSize = new Size(16, 16);
            imageList1.TransparentColor = Color.Transparent;
            // 
            // panel4
            // 
            panel4.AutoSize = true;
            panel4.BorderColor = Color.White;
            panel4.CanReadOnly = true;
            panel4.Controls.Add(label1);
            panel4.Controls.Add(DbMailSubject);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 92);
            panel4.Margin = new Padding(0,0,0,3);
            panel4.MouseDownImage = null;
            panel4.MouseEnterImage = null;
            panel4.Name = "panel4";
            panel4.Size = new Size(756, 29);
            panel4.TabIndex = 3;
            panel4.TransparentColor = Color.Transparent;
            // 
            // FormNewFlow
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.InactiveCaptionText;
            ClientSize = new Size(868, 586);
            Controls.Add(bSend);
            Controls.Add(lLine);
            Controls.Add(DbMailBody);
            Controls.Add(flowLayoutPanel1);
            Controls.Add(pHead);
            HelpButton = true;
            MinimizeBox = false;
            Name = "FormFlowNew";
            Text = "新邮件";
            Load += FormMailNew_Load;
            pHead.ResumeLayout(false);
            tsHead.ResumeLayout(false);
            tsHead.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #region 构造函数
        /// <summary>
        /// Set once by the constructor and read by OnPostLoad to fetch the flow.
        /// </summary>
        private string _FlowID = "";
        /// <summary>
        /// 新建流程邮件
        /// </summary>
        /// <param name="flowID">流程的ID</param>
        public FormNewFlow(string flowID)
        {
            InitializeComponent();

            this._FlowID = flowID;
        }
        #endregion

        #region Form_Load：加载账户列表
        /// <summary>
        /// 完成操作：1.载入帐户下拉列表
        /// </summary>
        private void FormMailNew_Load(object sender, EventArgs e)
        {
            //载入账户
            DataSet dsEmasign = AppSrv.ItemDataGet("aop_emasign");
            string eDefault;
            string eAccount;
            // Every account row is added to the drop-down. When several rows have ema_default "1",
            // the last one wins. With rows a(0) and b(1), the button ends up showing b and Tag
            // holds "b". With no default row, Tag stays null until the user picks an account.
            foreach (DataRow dr in dsEmasign.Tables[0].Rows)
            {
                eDefault = dr["ema_default"].ToString();
                eAccount = dr["ema_account"].ToString();
                tsMailEma.DropDownItems.Add(eAccount, Properties.Resources._990211);
                if (eDefault == "1")
                {
                    tsMailEma.Text = "发送账户 " + eAccount;
                    tsMailEma.Tag = eAccount;
                }
            }
        }
        #endregion

        #region OnPostLoad():后期加载
        /// <summary>
        /// 后期加载，获取流程单据内容及第一步审核人
        /// </summary>
        protected override void OnPostLoad(EventArgs e)
        {
            // Reads row 0 of table 0, so the flow must return at least one header row.
            DataSet dsFlow = AppSrv.GodFlowGet(_FlowID);
            DbMailBody.BodyHtml = dsFlow.Tables[0].Rows[0]["flow_page"].ToString();
            Text = "新建 " + dsFlow.Tables[0].Rows[0]["flow_name"].ToString();

            string mat_var;

            // Each step-"1" row appends ";" plus its auditor. From an empty box, auditors x@a and
            // y@b give ";x@a;y@b". The leading ';' is dropped later by MailSend's split with
            // RemoveEmptyEntries.
            foreach (DataRow dr in dsFlow.Tables[1].Rows)
            {
                if (dr["flow1_step"].ToString() == "1")
                {
                    mat_var = dr["flow1_audit"].ToString();

                    DbMailTo.Text = DbMailTo.Text + ";" + mat_var;
                }
            }
        }
        #endregion

        #region tsMailEma_DropDownItemClicked：指定发邮件账户
        /// <summary>
        /// Keeps the picked account in Tag, which MailSend reads as the sender.
        /// </summary>
        private void tsMailEma_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsMailEma.Tag = e.ClickedItem.Text;
            tsMailEma.Text = "发送账户 " + e.ClickedItem.Text;
        }
        #endregion

        #region 收件人
        //收件人
        private void bMailTo_Click(object sender, EventArgs e)
        {
            // Each returned address is joined with "; ", and no separator is added when the box is
            // empty. Text "a@x" plus a pick of b@y gives "a@x; b@y".
            FormListMan dlg = new FormListMan("itemman_mail");
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                List<string> mailAddrs = dlg.Message as List<string>;
                foreach (string mailAddr in mailAddrs)
                {
                    DbMailTo.Text = (DbMailTo.Text == "" ? "" : (DbMailTo.Text + "; ")) + mailAddr.ToString();
                }
                DbMailTo.Text = DbMailTo.Text;
            }
        }
        #endregion

        #region 抄送
        //抄送
        private void bMailCc_Click(object sender, EventArgs e)
        {
            FormListMan dlg = new FormListMan("itemman_mail");
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                List<string> mailAddrs = dlg.Message as List<string>;
                foreach (string mailAddr in mailAddrs)
                {
                    DbMailCc.Text = (DbMailTo.Text == "" ? "" : (DbMailTo.Text + "; ")) + mailAddr.ToString();
                }
                DbMailCc.Text = DbMailTo.Text;
            }
        }
        #endregion

        #region 附件
        //添加附件
        private void bMailAtta_Click(object sender, EventArgs e)
        {
            // Icons are keyed by file extension, so files of the same type share one image. The
            // item shows the name and size, and its Tag keeps the path used by the double-click
            // handler.
            OpenFileDialog dlgf = new OpenFileDialog();

            if (dlgf.ShowDialog() == DialogResult.OK)
            {
                string filePath = dlgf.FileName;
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
                string fileSizeKb = CommonSrv.FormatSizeToKB(new System.IO.FileInfo(filePath).Length);

                // Adding an existing key again would duplicate the entry, so the icon is added
                // once per extension.
                if (!imageList1.Images.ContainsKey(fileInfo.Extension))
                    imageList1.Images.Add(fileInfo.Extension, CommonSrv.GetFileSmallIcon(dlgf.FileName));
                ListViewItem lvi = new ListViewItem(fileInfo.Name + "(" + fileSizeKb + ")", fileInfo.Extension);
                lvi.Tag = filePath;
                lvAttachment.Items.Add(lvi);
            }
        }
        #endregion

        #region 附件双击：打开文件
        //双击在默认应用程序中打开附件
        private void lvAttachment_DoubleClick(object sender, EventArgs e)
        {
            // Opens the file only for a single selected item whose path still exists, using the
            // shell's associated program.
            if (lvAttachment.SelectedItems.Count == 1)
            {
                string filePath = lvAttachment.SelectedItems[0].Tag.ToString();
                if (System.IO.File.Exists(filePath))
                {
                    System.Diagnostics.Process.Start(filePath);
                }
            }
        }
        #endregion

        #region 附件键盘Del：删除附件
        //按Del件删除附件
        private void lvAttachment_KeyUp(object sender, KeyEventArgs e)
        {
            // Removes only the list entry; the file on disk is untouched.
            if (e.KeyCode == Keys.Delete && lvAttachment.SelectedItems.Count == 1)
            {
                lvAttachment.SelectedItems[0].Remove();
            }
        }
        #endregion

        #region textBox_TextChanged:地址输入框
        //地址输入框 TextChanged 事件
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            MyTextBox txt = sender as MyTextBox;
            if (txt != null)
            {
                // Under five lines the box grows to 8 + 15 per line, so three lines give 53 px. At
                // five or more it keeps its height and shows a vertical scrollbar.
                int lines = txt.TrueLines;
                if (lines < 5)
                {
                    txt.Height = 8 + lines * 15;
                    txt.ScrollBars = ScrollBars.None;
                }
                else
                {
                    txt.ScrollBars = ScrollBars.Vertical;
                    txt.ScrollToCaret();
                }
            }
        }
        #endregion

        #region 合并发送
        private void bSend_Click(object sender, EventArgs e)
        {
            MailSend("2", "2");
        }
        #endregion

        #region 函数名：MailSend 发送邮件
        /// <summary>
        /// 发送邮件
        /// </summary>
        private void MailSend(string mailBox, string mailWay)
        {
            // Tag is null until a default row was loaded or the user picked an account.
            if (tsMailEma.Tag == null)
            {
                MessageBoxShow("请指定发送账户", false);
                return;
            }
            string eAccount = tsMailEma.Tag.ToString();
            string eTo = DbMailTo.Text;
            // While the Cc box is read-only it contributes nothing, so its notice text is never
            // checked as an address.
            string eCc = DbMailCc.ReadOnly ? "" : DbMailCc.Text;

            if ((eTo + eCc).Trim() == "")
            {
                MessageBoxShow("邮件地址中不能为空", false);
                return;
            }

            // Splits on ';' and ',' and requires '@' in each piece. Input ";x@a;y@b" plus ";"
            // gives x@a and y@b. A piece of only spaces is kept and rejected.
            string[] eAddress = (eTo.Trim() + ";" + eCc.Trim()).Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string addr in eAddress)
            {
                if (!addr.Contains("@"))
                {
                    MessageBoxShow("存在不合法的邮件地址：" + addr, false);
                    return;
                }
            }
            // The formatted forms are written back to the boxes so the user sees what is used.
            eTo = CommonSrv.FormatMailAddr(eTo);
            eCc = CommonSrv.FormatMailAddr(eCc);

            DbMailTo.Text = eTo;
            if (!DbMailCc.ReadOnly) DbMailCc.Text = eCc;

            //增加数据总包大小
            long len = 200 + 50;
            string bodyType = "1";
            string bodyHtml = DbMailBody.DocumentText;
            string bodyText = DbMailBody.BodyText;
            len += eTo.Length + eCc.Length + (bodyType == "1" ? bodyHtml.Length : bodyText.Length);
        }
        #endregion

    }
}
