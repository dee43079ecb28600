/*
 * Builds one row showing an item's title link, icon, user and date, with the title bold when
 * unread and red when warned (dark blue otherwise). Clicking the title link raises ItemClicked
 * with this control as sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Db;

namespace GARDAREX.Mail
{
    public partial class PageChildFile : UserControl
    {
        public PageChildFile(string itemName, Image itemImage, string itemLogUser, string itemLogDate, bool isNoRead, bool isWarn)
        {
            InitializeComponent();
            // A null or empty name falls back to the same placeholder text the designer sets.
            DbItemName.Text = string.IsNullOrEmpty(itemName) ? "无主题" : itemName;
            DbItemImag.Image = itemImage;
            DbItemLogDate.Text = itemLogDate;
            DbItemLogUser.Text = itemLogUser;
            if (isNoRead) {
                // Only unread items get the bold font; read items keep the designer's default
                // font.
                DbItemName.Font = new Font("宋体", 9, FontStyle.Bold);
            }
            if (isWarn) {
                DbItemName.ForeColor = Color.Red;
            } else {
                DbItemName.ForeColor = Color.FromArgb(0, 0, 192);
            }
        }
        #region 父项横条区域

        [Category("框架"), Description("当项目单击后触发")]
        public event EventHandler ItemClicked;


        [Category("框架"), Description("项目行的颜色")]
        public Color RowBackColor
        {
            get { return pItemChild.BackColor; }
            set { pItemChild.BackColor = value; }
        }

        private void DbItemName_Click(object sender, EventArgs e)
        {
            OnItemClicked(e);
        }

        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnItemClicked(e);
        }

        protected virtual void OnItemClicked(EventArgs e)
        {
            // With no subscribers the click is simply ignored.
            if (ItemClicked != null)
                ItemClicked(this, e);
        }

        #endregion 
    }
}
