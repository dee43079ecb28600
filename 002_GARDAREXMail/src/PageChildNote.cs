/*
 * Fills one note row from its constructor arguments, putting them into the title link, body and
 * user labels, date label and image built by the designer. Clicking the title link goes through
 * OnItemClicked and raises ItemClicked with this control as sender. RowBackColor reads and writes
 * the inner panel's background color.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    public partial class PageChildNote : UserControl
    {
        public PageChildNote(string itemName, string itemBody, Image itemImage, string itemLogUser, string itemLogDate, bool isNoRead, bool isWarn)
        {
            InitializeComponent();

            // A null or empty title falls back to the designer's default title text.
            DbItemName.Text = string.IsNullOrEmpty(itemName) ? "无主题" : itemName;
            // Only the text returned by ExtractText is checked, so a body that comes back empty
            // also shows the dotted placeholder.
            itemBody = CommonSrv.ExtractText(itemBody, 100);
            DbItemBody.Text = string.IsNullOrEmpty(itemBody) ? ".............................." : itemBody;
            DbItemImag.Image = itemImage;
            DbItemLogDate.Text = itemLogDate;
            DbItemLogUser.Text = itemLogUser;
            if (isNoRead)
            {
                // Unread items get a bold title; read items keep the designer's font.
                DbItemName.Font = new Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            }
            // The warning color applies whether or not the item is read.
            DbItemName.ForeColor = isWarn ? Color.Red : Color.FromArgb(0, 0, 192);
        }

        private EventHandler itemClicked;
        [Category("框架"), Description("当项目单击后触发")]
        public event EventHandler ItemClicked
        {
            // Combines the new handler with a snapshot of the field and stores it only if the
            // field still holds that snapshot, otherwise retries, so concurrent subscriptions are
            // not lost.
            add
            {
                EventHandler handler2;
                EventHandler current = this.itemClicked;
                do
                {
                    handler2 = current;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler2, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.itemClicked, handler3, handler2);
                }
                while (current != handler2);

            }
            // Same retry loop using Delegate.Remove.
            remove
            {
                EventHandler handler2;
                EventHandler current = this.itemClicked;
                do
                {
                    handler2 = current;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler2, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.itemClicked, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        [Category("框架"), Description("项目行的颜色")]
        public Color RowBackColor
        {
            get
            {
                return pItemChild.BackColor;
            }
            set
            {
                pItemChild.BackColor = value;
            }
        }

        private void DbItemName_Click(object sender, EventArgs e)
        {
            this.OnItemClicked(e);
        }

        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.OnItemClicked(e);
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        protected virtual void OnItemClicked(EventArgs e)
        {
            if (this.itemClicked != null)
            {
                this.itemClicked(this, e);
            }
        }
    }
}
