/*
 * A WinForms chat page that shows the members and message history of one chat, picked out of a
 * shared DataSet by its chat code. The constructor builds the layout and keeps the owning form.
 * ChatCode must be set before ChatJoin is called, because ChatJoin keeps only rows whose code
 * matches it. ChatJoin fills the member list, and MailList later reads the addresses back from
 * that list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public class PageItemChat : MyControl
    {
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private Button bSend;
        private MyListView lvMan;
        private MyRichHtmlBox RichBody;
        private MyRichHtmlBox DbChatBody;
        private MyLabel myLabel1;
        private Button button2;
        private Button button3;
        private MyTextBox myTextBox1;

        /// <summary>
        /// Disposes the designer container, which holds the image list, and then lets the base
        /// control release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageItemChat));
            this.imageList1 = new ImageList(this.components);
            this.bSend = new Button();
            this.lvMan = new MyListView();
            this.RichBody = new MyRichHtmlBox();
            this.DbChatBody = new MyRichHtmlBox();
            this.myLabel1 = new MyLabel();
            this.button2 = new Button();
            this.button3 = new Button();
            this.myTextBox1 = new MyTextBox();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "990319.png");
            this.imageList1.Images.SetKeyName(1, "990320.png");
            this.imageList1.Images.SetKeyName(2, "990321.png");
            this.imageList1.Images.SetKeyName(3, "990322.png");
            this.imageList1.Images.SetKeyName(4, "990323.png");
            // 
            // bSend
            // 
            this.bSend.Location = new Point(418, 265);
            this.bSend.Name = "bSend";
            this.bSend.Size = new Size(75, 39);
            this.bSend.TabIndex = 0;
            this.bSend.Text = "发送";
            this.bSend.UseVisualStyleBackColor = true;
            this.bSend.Click += new EventHandler(this.bSend_Click);
            // 
            // lvMan
            // 
            this.lvMan.CanReadOnly = true;
            this.lvMan.Location = new Point(441, 68);
            this.lvMan.Name = "lvMan";
            this.lvMan.OriginalSelectedIndex = -1;
            this.lvMan.Size = new Size(181, 190);
            this.lvMan.SmallImageList = this.imageList1;
            this.lvMan.TabIndex = 1;
            this.lvMan.UseCompatibleStateImageBehavior = false;
            this.lvMan.View = View.List;
            // 
            // RichBody
            // 
            this.RichBody.BodyHtml = "<DIV>\r\n<DIV><FONT size=2></DIV></DIV></FONT>";
            this.RichBody.BodyText = "";
            this.RichBody.CanReadOnly = true;
            this.RichBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV><FONT size=2></DIV></DIV></FONT></BODY></html>";
            this.RichBody.IsEditable = true;
            this.RichBody.IsHtml = false;
            this.RichBody.Location = new Point(3, 198);
            this.RichBody.Name = "RichBody";
            this.RichBody.Size = new Size(409, 183);
            this.RichBody.TabIndex = 16;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            // 
            // DbChatBody
            // 
            this.DbChatBody.BodyHtml = "<DIV>\r\n<DIV><FONT size=2></DIV></DIV></FONT>";
            this.DbChatBody.BodyText = "";
            this.DbChatBody.CanReadOnly = true;
            this.DbChatBody.DocumentText = "<html><body style=\"MARGIN: 3px;\"><div><div><FONT size=2></div></div></body></html>";
            this.DbChatBody.IsEditable = false;
            this.DbChatBody.IsHtml = false;
            this.DbChatBody.Location = new Point(3, 44);
            this.DbChatBody.Name = "DbChatBody";
            this.DbChatBody.Size = new Size(394, 132);
            this.DbChatBody.TabIndex = 17;
            this.DbChatBody.ToolBarEnabled = true;
            this.DbChatBody.ToolBarVisible = false;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = SystemColors.InactiveCaptionText;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new Point(441, 43);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(178, 23);
            this.myLabel1.TabIndex = 18;
            this.myLabel1.Text = "会话成员";
            this.myLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Location = new Point(547, 265);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 19;
            this.button2.Text = "邀请";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new Point(418, 310);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "文件...";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // myTextBox1
            // 
            this.myTextBox1.CanReadOnly = true;
            this.myTextBox1.Location = new Point(32, 3);
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new Size(297, 21);
            this.myTextBox1.TabIndex = 21;
            // 
            // PageItemChat
            // 
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.DbChatBody);
            this.Controls.Add(this.RichBody);
            this.Controls.Add(this.lvMan);
            this.Controls.Add(this.bSend);
            this.Name = "PageItemChat";
            this.Size = new Size(622, 397);
            this.Load += new EventHandler(this.PageItemChat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private string _ChatCode = "";
        public string ChatCode
        {
            get { return _ChatCode; }
            set { _ChatCode = value; }
        }
        private string _ChatName = "";
        public string ChatName
        {
            get { return _ChatName; }
            set { _ChatName = value; }
        }
        private int _ChatNo;
        public int ChatNo
        {
            get { return _ChatNo; }
            set { _ChatNo = value; }
        }
        public string MailList
        {
            get
            {
                string list = "";
                foreach (ListViewItem item in lvMan.Items)
                {
                    // Joins the item tags with commas and no trailing separator. For example, tags
                    // "a@x" and "b@y" give "a@x,b@y", and an empty list gives "". Every item needs
                    // a non-null Tag, and ChatJoin sets it to the member's email.
                    list = (list == "" ? "" : list + ",") + item.Tag.ToString();
                }
                return list;
            }
        }
        private FormItemChat _FormChat;

        public PageItemChat(FormItemChat formChat)
        {
            InitializeComponent();

            _FormChat = formChat;
        }

        private void PageItemChat_Load(object sender, EventArgs e)
        {
        }


        public void ChatCreate(string mailList)
        {
        }
        public void ChatJoin(DataSet dataSetChat)
        {
            // Clearing first means that calling ChatJoin again replaces the members instead of
            // adding duplicates.
            lvMan.Items.Clear();
            foreach (DataRow row in dataSetChat.Tables[0].Rows)
            {
                string code = row["chat_code"].ToString();
                if (code == ChatCode)
                {
                    string god = row["chat_god"].ToString();
                    string name = row["chat_name"].ToString();
                    string ema = row["chat_godema"].ToString();
                    string ali = row["chat_godali"].ToString();
                    string sta = row["chat_godsta"].ToString();

                    // Status "1", "2" and "3" map to images 1 to 3, and any other value maps to 4.
                    // For example, "5" or "" shows image 4.
                    ListViewItem lv = new ListViewItem(ali + "<" + ema + ">", sta == "1" ? 1 : (sta == "2" ? 2 : (sta == "3" ? 3 : 4)));
                    lv.Name = god;
                    lv.Tag = ema;
                    // Each matching row overwrites ChatName, so the last member row decides it.
                    ChatName = name;
                    lvMan.Items.Add(lv);
                }
            }
            // History is read only when the set has exactly two tables.
            if (dataSetChat.Tables.Count == 2)
            {
                foreach (DataRow row in dataSetChat.Tables[1].Rows)
                {
                    string code = row["chat1_code"].ToString();
                    if (code == ChatCode)
                    {
                        string body = row["chat1_body"].ToString();
                        string from = row["chat1_date"].ToString();
                        // The cast needs a boxed int column. Once the loop ends, ChatNo holds the
                        // number of the last matching message.
                        ChatNo = (int)row["chat1_no"];

                        DbChatBody.InsertHtml(ResSrv.ChatHtml(body), true);
                    }
                }
            }
        }

        private void bSend_Click(object sender, EventArgs e)
        {
        }
    }
}
