/*
 * Shows a read-only preview card for one employee item. RebuildPage fetches the item body dataset
 * through AppSrv and fills the labels from the single aop_item row. It then binds the aop_itemman
 * rows to DbChildMan, which builds one contact card per row in DbChildMan_RowDataBound. Clicks on
 * those cards, their icons and the name link go to the shared FormItem, the message forms or the
 * chat window. They use the _ItemID, _ItemType and _ItemPath that RebuildPage last stored.
 * RebuildPage runs on Load and can be called again to show another item.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 员工(Ba2/Ba5)预览页：员工资料和联系方式名片
    /// </summary>
    public partial class PageItemEmp : MyControl, IPageItem
    {
        string _ItemID = "";
        string _ItemPath = "";
        /// <summary>
        /// Starts as "Ba2" and is replaced by the row's type1_type, so a click before any
        /// successful load opens the item as that type.
        /// </summary>
        string _ItemType = "Ba2";

        /// <summary>
        /// Only stores the ID; the data is fetched when the control loads.
        /// </summary>
        public PageItemEmp(string itemID)
        {
            InitializeComponent();
            _ItemID = itemID;
        }

        private void PageItemEmp_Load(object sender, EventArgs e)
        {
            RebuildPage(_ItemID);
        }

        public void RebuildPage(string itemID)
        {
            _ItemID = itemID;
            base.AppDataSet = AppSrv.ItemDataGet("aop_itembody", new object[] { _ItemID });
            // Only exactly one aop_item row fills the page. A null dataset or zero or several rows
            // leave the labels, cards and the other fields as the previous load set them.
            if (base.AppDataSet != null && base.AppDataSet.Tables["aop_item"].Rows.Count == 1)
            {
                DataRow rItem = base.AppDataSet.Tables["aop_item"].Rows[0];
                _ItemType = rItem["type1_type"].ToString();
                pImage.Image = ResSrv.GetImageFromType(_ItemType);
                DbItemName.Text = rItem["item_name"].ToString();
                DbItemType.Text = rItem["type1_name"].ToString();
                DbItemCode.Text = rItem["item_code"].ToString();
                string sex = rItem["item_sex"].ToString();
                // item_sex "1" shows 男 and "0" shows 女; anything else, including a null value that
                // converts to an empty string, shows nothing.
                DbItemSex.Text = sex == "1" ? "男" : sex == "0" ? "女" : "";
                // Values that are not DateTime, or fall in year 1900 or earlier, show empty. With
                // item_ca "0" a lunar marker is appended, so 1985-03-02 becomes "1985-03-02 (阴历)".
                DbItemDay.Text = rItem["item_day"] is DateTime && ((DateTime)rItem["item_day"]).Year > 1900
                    ? ((DateTime)rItem["item_day"]).ToString("yyyy-MM-dd") + (rItem["item_ca"].ToString() == "0" ? " (阴历)" : "") : "";
                // _ItemPath keeps the full path including the employee and goes unchanged to the
                // mail and SMS forms. For example, with a path of A\B\Li the label shows A\B, and
                // a path without a backslash is shown whole.
                _ItemPath = rItem["item_path2"].ToString();
                // The department is the path above the employee.
                DbItemPath.Text = _ItemPath.Contains("\\") ? _ItemPath.Substring(0, _ItemPath.LastIndexOf('\\')) : _ItemPath;
                DbItemOwnName.Text = rItem["item_ownname"].ToString();
                DbItemDesc.Text = rItem["item_desc"].ToString();

                // Unbinding first drops the cards of the previously shown item before the new
                // aop_itemman rows are bound.
                DbChildMan.UnBindData();
                DbChildMan.BindData(base.AppDataSet.Tables["aop_itemman"], "", "itemman_no");
            }
        }

        private Control DbChildMan_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            // Nine itemman_ columns fill the card, with an empty last argument. Every card reports
            // to one shared click handler, which tells the card from its icons by the sender.
            PageChildMan pageChildMan = new PageChildMan(e.DataRow["itemman_name"].ToString(), e.DataRow["itemman_busname"].ToString(), e.DataRow["itemman_tel"].ToString(), e.DataRow["itemman_mobi"].ToString(), e.DataRow["itemman_fax"].ToString(), e.DataRow["itemman_mail"].ToString(), e.DataRow["itemman_msn"].ToString(), e.DataRow["itemman_qq"].ToString(), e.DataRow["itemman_desc"].ToString(), "");
            pageChildMan.ItemClicked += new EventHandler(DbChildMan_ItemClicked);
            return pageChildMan;
        }

        /// <summary>
        /// The card name opens the employee; the mail, SMS and chat icons start a message to it as
        /// the folder menu does. Phone and fax have no function here.
        /// </summary>
        private void DbChildMan_ItemClicked(object sender, EventArgs e)
        {
            FormItem formItem = AppShareForm as FormItem;
            Control icon = sender as Control;
            try
            {
                // The card itself is tested first; icons are matched only by their control Name.
                if (sender is PageChildMan)
                {
                    if (formItem != null) { formItem.ItemOpen(_ItemType, _ItemID); }
                }
                else if (icon != null && icon.Name == "bSendMail")
                {
                    // The mail and SMS forms get a type ID looked up for E01 or E03 through
                    // TypeIDGet, and the employee ID as both first and last ID argument.
                    new FormItemMail(AppSrv.ItemDataScalar("TypeIDGet", "E01"), _ItemID, _ItemPath, _ItemID).Show(formItem);
                }
                else if (icon != null && icon.Name == "bSendMobi")
                {
                    new FormItemSms(AppSrv.ItemDataScalar("TypeIDGet", "E03"), _ItemID, _ItemPath, _ItemID).Show(formItem);
                }
                else if (icon != null && icon.Name == "bSendIm" && AppSrv.AppFrame is FormFrame)
                {
                    ((FormFrame)AppSrv.AppFrame).FormChat.ChatCreate(AppSrv.ItemDataScalar("itemman", _ItemID, "itemman_mail"));
                }
                else
                {
                    // Reached for every other icon, such as phone and fax, and for bSendIm when
                    // the application frame is not a FormFrame.
                    base.MessageBoxShow("抱歉,当前功能暂时未开通!", false);
                }
            }
            catch (Exception ex)
            {
                // An exception from the lookups or from creating a form is shown to the user
                // instead of leaving the event handler.
                base.MessageBoxShow(ex.Message, false);
            }
        }

        /// <summary>
        /// Does the same as a click on the contact card; nothing happens when the shared form is
        /// not a FormItem.
        /// </summary>
        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormItem formItem = AppShareForm as FormItem;
            if (formItem != null)
            {
                formItem.ItemOpen(_ItemType, _ItemID);
            }
        }
    }
}
