/*
 * Shows one item, looked up by its ID, as a user control whose toolbar switches between tabs: a
 * report page, a page of up to six contact cards, a comment page, and extra web pages that each
 * item defines. On Load, RebuildPage fetches the item's data set through AppSrv and fills the
 * header and report. It then shows one card panel per contact row, tears down the tagged extra
 * tabs and buttons, and recreates them from the item row's columns. tsMenu_ItemClicked maps the
 * three designer buttons to their tab pages, while each added button selects its own page through
 * a closure. Both methods read the data set kept in the base class's AppDataSet.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using GARDAREX.Win;
using GARDAREX.Mail.Properties;

namespace GARDAREX.Mail
{
    public partial class PageItemDoc : MyControl, IPageItem
    {
        /// <summary>
        /// The current item ID. The constructor sets it and every RebuildPage call replaces it, so
        /// the Load handler rebuilds whichever ID was stored last.
        /// </summary>
        string _ItemID = "";

        /// <summary>
        /// Only stores the ID; no data is fetched until the control's Load event runs RebuildPage.
        /// </summary>
        public PageItemDoc(string itemID)
        {
            InitializeComponent();
            _ItemID = itemID;
        }

        private void PageItemDoc_Load(object sender, EventArgs e)
        {
            // Load fires after InitializeComponent has run, so every designer control exists
            // before RebuildPage touches it.
            RebuildPage(_ItemID);
        }

        /// <summary>
        /// Can be called again with another ID to reuse the control, because the tagged extra tabs
        /// are removed before new ones are added. If the data set is null or the item table does
        /// not hold exactly one row, nothing on the page changes and the previous item's content
        /// stays on screen.
        /// </summary>
        public void RebuildPage(string itemID)
        {
            _ItemID = itemID;
            base.AppDataSet = AppSrv.ItemDataGet("aop_itembody", new object[] { _ItemID });

            //基础信息
            if (base.AppDataSet != null && base.AppDataSet.Tables["aop_item"].Rows.Count == 1)
            {
                DataRow rItem = base.AppDataSet.Tables["aop_item"].Rows[0];

                string type = rItem["item_type"].ToString();
                this.pImage.Image = ResSrv.GetImageFromType(type);

                string name = rItem["item_name"].ToString();
                DbItemName.Text = name;
                DbItemDesc.Text = rItem["item_desc"].ToString();

                string doc = rItem["item_body"].ToString();
                // Commas in the code are turned into pipes before it is passed to the report, so
                // "a,b" becomes "a|b".
                string code = rItem["item_code"].ToString().Replace(",", "|");
                // The item's item_conn value is resolved through ItemDataScalar into the path that
                // the report refresh receives.
                string path = AppSrv.ItemDataScalar("item_conn", new object[] { rItem["item_conn"].ToString() });

                // The report is refreshed only when both the body and the resolved path are
                // non-empty; otherwise reportViewer1 keeps whatever it showed before.
                if (!string.IsNullOrEmpty(doc) && !string.IsNullOrEmpty(path))
                {
                    ResSrv.ReportRefresh(this.reportViewer1, doc, code, path);
                }

                //名片数据
                DataTable t = base.AppDataSet.Tables["aop_itemman"];
                // Only six card panels exist, so rows past the sixth are ignored; nine rows show
                // the first six. All panels are then hidden, so a rebuild with fewer contacts
                // leaves no earlier card showing.
                int count = t.Rows.Count;
                if (count > 6)
                {
                    count = 6;
                }

                //消隐所有名片
                pMan1.Visible = false;
                pMan2.Visible = false;
                pMan3.Visible = false;
                pMan4.Visible = false;
                pMan5.Visible = false;
                pMan6.Visible = false;

                //按照名片个数设定名片页是否显示
                tsbTab2.Visible = count == 0 ? false : true;
                tss2.Visible = count == 0 ? false : true;
                // If the card tab is selected but the new item has no contacts, its button has
                // just been hidden. Selection therefore moves back to the first tab, and tsbTab1
                // is checked so the toolbar matches.
                if (tabMain.SelectedIndex == 1 && count == 0)
                {
                    tsbTab1.CheckClick();
                    tabMain.SelectedIndex = 0;
                }

                //填充名片
                for (int i = 0; i < count; i++)
                {
                    // Row i fills panel i+1, and only a panel that receives a row is made visible
                    // again.
                    DataRow man = t.Rows[i];
                    if (i == 0)
                    {
                        pMan1.Visible = true;
                        DbItemManName1.Text = man["itemman_name"].ToString();
                        DbItemManTel1.Text = man["itemman_tel"].ToString();
                        DbItemManMobi1.Text = man["itemman_mobi"].ToString();
                        DbItemManFax1.Text = man["itemman_fax"].ToString();
                        DbItemManMail1.Text = man["itemman_mail"].ToString();
                        DbItemManQq1.Text = man["itemman_qq"].ToString();
                        DbItemManMsn1.Text = man["itemman_msn"].ToString();
                    }
                    else if (i == 1)
                    {
                        pMan2.Visible = true;
                        DbItemManName2.Text = man["itemman_name"].ToString();
                        DbItemManTel2.Text = man["itemman_tel"].ToString();
                        DbItemManMobi2.Text = man["itemman_mobi"].ToString();
                        DbItemManFax2.Text = man["itemman_fax"].ToString();
                        DbItemManMail2.Text = man["itemman_mail"].ToString();
                        DbItemManQq2.Text = man["itemman_qq"].ToString();
                        DbItemManMsn2.Text = man["itemman_msn"].ToString();
                    }
                    else if (i == 2)
                    {
                        pMan3.Visible = true;
                        DbItemManName3.Text = man["itemman_name"].ToString();
                        DbItemManTel3.Text = man["itemman_tel"].ToString();
                        DbItemManMobi3.Text = man["itemman_mobi"].ToString();
                        DbItemManFax3.Text = man["itemman_fax"].ToString();
                        DbItemManMail3.Text = man["itemman_mail"].ToString();
                        DbItemManQq3.Text = man["itemman_qq"].ToString();
                        DbItemManMsn3.Text = man["itemman_msn"].ToString();
                    }
                    else if (i == 3)
                    {
                        pMan4.Visible = true;
                        DbItemManName4.Text = man["itemman_name"].ToString();
                        DbItemManTel4.Text = man["itemman_tel"].ToString();
                        DbItemManMobi4.Text = man["itemman_mobi"].ToString();
                        DbItemManFax4.Text = man["itemman_fax"].ToString();
                        DbItemManMail4.Text = man["itemman_mail"].ToString();
                        DbItemManQq4.Text = man["itemman_qq"].ToString();
                        DbItemManMsn4.Text = man["itemman_msn"].ToString();
                    }
                    else if (i == 4)
                    {
                        pMan5.Visible = true;
                        DbItemManName5.Text = man["itemman_name"].ToString();
                        DbItemManTel5.Text = man["itemman_tel"].ToString();
                        DbItemManMobi5.Text = man["itemman_mobi"].ToString();
                        DbItemManFax5.Text = man["itemman_fax"].ToString();
                        DbItemManMail5.Text = man["itemman_mail"].ToString();
                        DbItemManQq5.Text = man["itemman_qq"].ToString();
                        DbItemManMsn5.Text = man["itemman_msn"].ToString();
                    }
                    else if (i == 5)
                    {
                        pMan6.Visible = true;
                        DbItemManName6.Text = man["itemman_name"].ToString();
                        DbItemManTel6.Text = man["itemman_tel"].ToString();
                        DbItemManMobi6.Text = man["itemman_mobi"].ToString();
                        DbItemManFax6.Text = man["itemman_fax"].ToString();
                        DbItemManMail6.Text = man["itemman_mail"].ToString();
                        DbItemManQq6.Text = man["itemman_qq"].ToString();
                        DbItemManMsn6.Text = man["itemman_msn"].ToString();
                    }
                }

                //删除附属页和随带功能
                //移除附属页
                count = tabMain.TabPages.Count;
                // Walks backwards so that removing a page does not shift the indexes still to be
                // visited. Any page with a non-null Tag is treated as an added page; the three
                // designer pages have no Tag, so they stay.
                for (int i = count - 1; i >= 0; i--)
                {
                    TabPage tabPage = tabMain.TabPages[i];
                    if (tabPage.Tag != null)
                    {
                        tabMain.TabPages.Remove(tabPage);
                        tabPage.Dispose();
                    }
                }

                //移除附属功能
                count = tsMenu.Items.Count;
                // The same backward removal for toolbar items: the separators and buttons added
                // below carry a Tag and the designer items do not.
                for (int i = count - 1; i >= 0; i--)
                {
                    ToolStripItem item = tsMenu.Items[i];
                    if (item.Tag != null)
                    {
                        tsMenu.Items.Remove(item);
                        item.Dispose();
                    }
                }

                //增强附属页
                for (int i = 1; i < 6; i++)
                {
                    // Reads five numbered column sets, suffixes 1 through 5, from the item row;
                    // DataRow indexing throws if one of these columns is absent.
                    string modeName = rItem["type_tabname" + i.ToString()].ToString();
                    string modeMode = rItem["type_tabmode" + i.ToString()].ToString();
                    string modeUrl = rItem["type_tabpage" + i.ToString()].ToString();
                    string modeConn = rItem["type_tabconn" + i.ToString()].ToString();
                    string modeRights = rItem["type_tabright" + i.ToString()].ToString();

                    // A column set produces a tab only when both its name and its URL are
                    // non-empty.
                    if (modeName != "" && modeUrl != "")
                    {
                        if (!modeUrl.ToLower().StartsWith("http://") && !modeUrl.ToLower().StartsWith("https://"))
                        {
                            modeUrl = "http://" + modeUrl;
                        }

                        TabPage tabPage = new TabPage();
                        tabPage.Name = "tabPageTag" + i.ToString();
                        // This Tag marks the page for removal on the next rebuild; the removal
                        // loops only test for non-null, so the value itself is not compared.
                        tabPage.Tag = "99e8**tag";
                        this.tabMain.TabPages.Add(tabPage);
                        WebBrowser web = new WebBrowser();
                        web.Dock = DockStyle.Fill;
                        web.Url= new System.Uri(modeUrl);
                        tabPage.Controls.Add(web);

                        ToolStripSeparator tsLine = new ToolStripSeparator();
                        tsLine.Tag = "99e8**tag";
                        this.tsMenu.Items.Add(tsLine);
                        MyToolStripButton tsbTab = new MyToolStripButton(modeName, Resources._990361);
                        tsbTab.Tag = "99e8**tag";
                        tsbTab.TextAlign = ContentAlignment.MiddleCenter;
                        tsbTab.ImageAlign = ContentAlignment.MiddleCenter;
                        // The width grows by 20 pixels per character plus 30, so a four-character
                        // name gives 110. AutoSize is turned off next so that this width holds.
                        tsbTab.Width = (30 + tsbTab.Text.Length * 20);
                        tsbTab.AutoSize = false;
                        tsbTab.CheckOnClick = true;
                        // The closure captures this iteration's tabPage, so each added button
                        // selects its own page by name.
                        tsbTab.Click += delegate(object sender1, EventArgs e1)
                            {
                                this.tabMain.SelectTab(tabPage.Name);
                            };
                        this.tsMenu.Items.Add(tsbTab);
                    }
                }
            }
        }

        /// <summary>
        /// Handles only the three designer buttons; clicks on added buttons match no branch here
        /// and rely on their own Click handlers.
        /// </summary>
        private void tsMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsbTab1)
            {
                tabMain.SelectTab(tabPage1);

                if (base.AppDataSet != null && base.AppDataSet.Tables["aop_item"].Rows.Count == 1)
                {
                    DataRow rItem = base.AppDataSet.Tables["aop_item"].Rows[0];
                    // Reads the description again from the stored data set each time the first tab
                    // is shown, without fetching new data.
                    DbItemDesc.Text = rItem["item_desc"].ToString();
                }
            }
            else if (e.ClickedItem == tsbTab2)
            {
                tabMain.SelectTab(tabPage2);
            }
            else if (e.ClickedItem == tsbTab3)
            {
                bool isLoad = tabMain.TabPageIsLoad(tabPage3);
                tabMain.SelectTab(tabPage3);
            }
        }
    }
}
