/*
 * Shows a topmost popup at the bottom-right of the primary screen with a title stamped with the
 * current time, a subject, a body and an icon. It closes itself after losing focus: deactivation
 * starts the timer, activation stops it, and the first tick closes the form. Clicking the subject
 * opens the chat window only when the stored URL starts with "EventChat:".
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using GARDAREX.Win;
using GARDAREX.Common;
using GARDAREX.Db;


namespace GARDAREX.Mail
{
    public partial class FormNotifyBox : Form
    {
        public FormNotifyBox(string msgTitle, string msgSubject, string msgBody, ToolTipIcon msgIcon, string msgUrl)
        {
            InitializeComponent();

            int x, y;
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            Size size = rect.Size;
            // Subtracting the form size from the working-area size puts the form's right and
            // bottom edges on the working area's; for example, a 1920×1040 area and a 330×200 form
            // give (1590, 840).
            x = size.Width - this.Width;
            y = Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height;
            this.SetDesktopLocation(x, y);

            // The countdown only begins on the first Deactivate, so a popup that is never
            // activated stays open.
            timer1.Stop();

            this.Text = msgTitle + DateTime.Now.ToString(" HH:mm");
            this.msgSubject.Text = msgSubject;
            this.msgBody.Text = msgBody;
            // The URL is kept in the link's Tag for msgSubject_Click, and an empty or null URL
            // styles the subject as plain black text with an arrow cursor.
            this.msgSubject.Tag = msgUrl;
            if (string.IsNullOrEmpty(msgUrl))
            {
                this.msgSubject.Cursor = System.Windows.Forms.Cursors.Arrow;
                this.msgSubject.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
                this.msgSubject.LinkColor = Color.Black;
            }
            else
            {
                this.msgSubject.Cursor = System.Windows.Forms.Cursors.Hand;
                this.msgSubject.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                this.msgSubject.LinkColor = Color.FromArgb(0, 0, 255);
            }
            // Only Warning and Error get their own images, at indexes 2 and 3 of imageList1. Info,
            // None and any other value fall back to index 0.
            switch(msgIcon)
            {
                case ToolTipIcon.Warning:
                {
                    this.msgIcon.ImageIndex = 2;
                    break;
                }
                case ToolTipIcon.Error:
                {
                    this.msgIcon.ImageIndex = 3;
                    break;
                }
                default:
                {
                    this.msgIcon.ImageIndex = 0;
                    break;
                }
            }
        }

        private void pClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormNotifyBox_Activated(object sender, EventArgs e)
        {
            this.timer1.Stop();
        }

        private void FormNotifyBox_Deactivate(object sender, EventArgs e)
        {
            this.timer1.Start();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping the timer first means the form closes after a single tick.
            timer1.Stop();
            Close();
        }

        private void msgSubject_Click(object sender, EventArgs e)
        {
            string url = this.msgSubject.Tag as string;
            if (!string.IsNullOrEmpty(url) && url.StartsWith("EventChat:"))
            {
                // If AppSrv.AppFrame is null or not a FormFrame, the click does nothing.
                FormFrame formCtrl = Win.AppSrv.AppFrame as FormFrame;
                if (formCtrl != null)
                {
                    formCtrl.FormChat.Show();
                }
            }
        }
    }
}
