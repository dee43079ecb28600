using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 来电/去电弹屏：显示号码和通讯录中对应的联系人，可打开本次通话记录
    /// </summary>
    public partial class FormMsgTel : MyForm
    {
        private string _TelType = "R";
        private string _TelNumber = "";
        private string _TelID = "";
        private string _TelItem = "";
        private string _TelName = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="telType">R 呼入，S 呼出</param>
        /// <param name="telNumber">对方号码</param>
        public FormMsgTel(string telType, string telNumber)
        {
            InitializeComponent();
            _TelType = telType;
            _TelNumber = telNumber;

            // Placed flush with the bottom-right corner of the working area, like FormNotifyBox.
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            this.SetDesktopLocation(rect.Width - this.Width, rect.Height - this.Height);

            string telText = _TelType == "R" ? "来电" : "去电";
            this.Text = telText + "提醒" + DateTime.Now.ToString(" HH:mm");
            this.lTelNumber.Text = telText + "：" + (_TelNumber == "" ? "(未知号码)" : _TelNumber);

            // The caller is looked up here, because PhoneSrv reads TelSubject and TelItem right
            // after construction to log the call. The first card with this number wins.
            DataTable tMan = null;
            try
            {
                if (_TelNumber != "")
                {
                    DataSet ds = AppSrv.ItemManGet(_TelNumber);
                    if (ds != null && ds.Tables.Count > 0) tMan = ds.Tables[0];
                }
            }
            catch { }
            if (tMan != null && tMan.Rows.Count > 0)
            {
                DataRow dr = tMan.Rows[0];
                _TelItem = dr["itemman_item"].ToString();
                _TelName = dr["itemman_name"].ToString();
                this.lTelName.Text = _TelName;
                this.lTelBus.Text = tMan.Columns.Contains("itemman_busname") ? dr["itemman_busname"].ToString() : "";
                this.lTelNote.Text = tMan.Rows.Count > 1 ? "通讯录中共有 " + tMan.Rows.Count + " 个联系人使用此号码" : "";
            }
            else
            {
                this.lTelName.Text = "陌生号码";
                this.lTelBus.Text = "";
                this.lTelNote.Text = "此号码不在通讯录中";
            }
        }

        /// <summary>通话流水号，有了它才能打开通话记录</summary>
        public string TelID
        {
            set
            {
                _TelID = value;
                this.linkTelRec.Enabled = !string.IsNullOrEmpty(_TelID);
            }
        }

        /// <summary>通话主题，如 "来电：张三(13900000000)"</summary>
        public string TelSubject
        {
            get
            {
                return (_TelType == "R" ? "来电：" : "去电：") + (_TelName == "" ? _TelNumber : _TelName + "(" + _TelNumber + ")");
            }
        }

        /// <summary>号码所属的项目(联系人所在的客户或联系人)，未找到为空</summary>
        public string TelItem
        {
            get { return _TelItem; }
        }

        /// <summary>
        /// Opens the call record (notes, attachments, recording) of this call.
        /// </summary>
        private void linkTelRec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_TelID == "") return;
            FormNewTel formNewTel = new FormNewTel(_TelID);
            formNewTel.Show();
        }
    }
}
