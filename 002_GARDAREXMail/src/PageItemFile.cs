/*
 * Shows a read-only preview of one file item of type E09. RebuildPage loads the item body dataset,
 * fills the info labels from the single aop_item row and lets ResSrv.AttachmentBuild fill
 * lvAttachment from the same dataset. The open and save buttons and the context menu all go
 * through FileAction, which hands the list to ResSrv. Double-click and the name link call ResSrv
 * and FormItem directly. The buttons are enabled only while the list holds one finished item.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 文件(E09)预览页：文件信息，打开或另存
    /// </summary>
    public partial class PageItemFile : MyControl, IPageItem
    {
        /// <summary>
        /// The only state kept; the path and dates live only in the labels.
        /// </summary>
        string _ItemID = "";

        public PageItemFile(string itemID)
        {
            InitializeComponent();
            _ItemID = itemID;
        }

        private void PageItemFile_Load(object sender, EventArgs e)
        {
            RebuildPage(_ItemID);
        }

        public void RebuildPage(string itemID)
        {
            _ItemID = itemID;
            // The type code E09 is passed along with the ID as a second query parameter.
            base.AppDataSet = AppSrv.ItemDataGet("aop_itembody", new object[] { _ItemID, "E09" });
            // Zero or several rows, or a null dataset, leave the labels, the list and the button
            // states from the previous load.
            if (base.AppDataSet != null && base.AppDataSet.Tables["aop_item"].Rows.Count == 1)
            {
                DataRow rItem = base.AppDataSet.Tables["aop_item"].Rows[0];
                string name = rItem["item_name"].ToString();
                pImage.Image = ResSrv.GetImageFromType("E09");
                DbItemName.Text = name;
                // The size is formatted only when stored as an int; any other type, including
                // null, shows empty.
                DbItemSize.Text = rItem["item_size"] is int ? CommonSrv.FormatSizeToKB((int)rItem["item_size"]) : "";
                string path = rItem["item_path2"].ToString();
                DbItemPath.Text = path.Contains("\\") ? path.Substring(0, path.LastIndexOf('\\')) : path;
                DbItemFirstUser.Text = rItem["item_firstuser"].ToString();
                // Dates show to the minute; values that are not DateTime show empty.
                DbItemFirstDate.Text = rItem["item_firstdate"] is DateTime ? ((DateTime)rItem["item_firstdate"]).ToString("yyyy-MM-dd HH:mm") : "";
                DbItemLastUser.Text = rItem["item_lastuser"].ToString();
                DbItemLastDate.Text = rItem["item_lastdate"] is DateTime ? ((DateTime)rItem["item_lastdate"]).ToString("yyyy-MM-dd HH:mm") : "";
                DbItemDesc.Text = rItem["item_desc"].ToString();

                // aop_res holds the stored file itself; an unfinished upload shows its percentage.
                ResSrv.AttachmentBuild(lvAttachment, base.AppDataSet);
                // Exactly one list item counts as a file; with zero or several, both buttons stay
                // disabled.
                bool hasFile = lvAttachment.Items.Count == 1;
                if (hasFile)
                {
                    lvAttachment.Items[0].Selected = true;
                }
                // The item's Name is removed from its text before searching for "%", so a percent
                // sign in the file name itself is not taken as an unfinished upload. For example,
                // "a%b.doc" with text "a%b.doc" leaves "" and counts as uploaded.
                bool isUploaded = hasFile && !lvAttachment.Items[0].Text.Replace(lvAttachment.Items[0].Name, "").Contains("%");
                bOpen.Enabled = isUploaded;
                bSave.Enabled = isUploaded;
            }
        }

        /// <summary>
        /// Open and save act on the one file of the list, so it is selected first.
        /// </summary>
        private void FileAction(bool isOpen)
        {
            // Returns silently unless the list holds exactly one item, so disabled states need no
            // second check here.
            if (lvAttachment.Items.Count != 1)
            {
                return;
            }
            lvAttachment.Items[0].Selected = true;
            try
            {
                if (isOpen)
                {
                    ResSrv.AttachmentOpen(lvAttachment);
                }
                else
                {
                    ResSrv.AttachmentSave(lvAttachment);
                }
            }
            catch (Exception ex)
            {
                // Failures show a prefix for open (打开失败) or save-as (另存失败) followed by the
                // exception message.
                base.MessageBoxShow((isOpen ? "打开失败：" : "另存失败：") + ex.Message, false);
            }
        }

        private void bOpen_Click(object sender, EventArgs e)
        {
            FileAction(true);
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            FileAction(false);
        }

        private void cmsAtta_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is hidden before the action so it does not stay visible while the file is
            // opened or saved.
            cmsAtta.Hide();
            // Any clicked item other than tsmAttaOpen, that is tsmAttaSave, means save.
            FileAction(e.ClickedItem == tsmAttaOpen);
        }

        private void lvAttachment_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Goes straight to ResSrv without FileAction, so there is no single-item check and
                // no forced selection.
                ResSrv.AttachmentDoubleClick(lvAttachment);
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, false);
            }
        }

        /// <summary>
        /// Opens the file the way the list does: transfer dialog while unfinished, else cache or download.
        /// </summary>
        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormItem formItem = AppShareForm as FormItem;
            if (formItem != null)
            {
                // Always opens with the fixed type E09 and the stored ID, not with a type read
                // from the row.
                formItem.ItemOpen("E09", _ItemID);
            }
        }
    }
}
