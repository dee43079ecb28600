/*
 * Shows one list row with an icon, a subject link, a user line and a date line, all filled once by
 * the constructor. Clicking the subject link raises ItemClicked with this control as sender and
 * the link event data as arguments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;
using GARDAREX.Db;
using GARDAREX.Mail.Properties;

namespace GARDAREX.Mail
{
  /// <summary>
  /// 分页子页面
  /// </summary>
  public partial class PageChildBlog : UserControl
  {
    /// <summary>
    /// 当项目单击后触发
    /// </summary>
    [Description("当项目单击后触发")]
    [Category("框架")]
    public event EventHandler ItemClicked;

    /// <summary>
    /// 项目行的颜色
    /// </summary>
    [Description("项目行的颜色")]
    [Category("框架")]
    public Color RowBackColor
    {
      // The colour is set only on the inner panel, so the surrounding group box keeps its
      // transparent background.
      set { pItemChild.BackColor = value; }
      get { return pItemChild.BackColor; }
    }

    public PageChildBlog(string itemName, Image itemImage, string itemLogUser, string itemLogDate,bool isNoRead,bool isWarn)
    {
      InitializeComponent();

      // A null or empty subject falls back to the same default text the designer sets.
      DbItemName.Text = string.IsNullOrEmpty(itemName) ? "无主题" : itemName;
      DbItemImag.Image = itemImage;
      DbItemLogDate.Text = itemLogDate;
      DbItemLogUser.Text = itemLogUser;
      if (isNoRead) DbItemName.Font = new Font("宋体", 9F, FontStyle.Bold);
      // Warned rows are red whether read or not; unread rows are also bold, so one row can be
      // both.
      DbItemName.ForeColor = isWarn ? Color.Red : Color.FromArgb(0, 0, 192);
    }

    private void DbItemName_Click(object sender, EventArgs e)
    {
      OnItemClicked(e);
    }

    private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      OnItemClicked(e);
    }

    /// <summary>
    /// 项目单击触发事件
    /// </summary>
    /// <param name="e">包含事件数据</param>
    protected virtual void OnItemClicked(EventArgs e)
    {
      if (ItemClicked != null)
      {
        ItemClicked(this, e);
      }
    }
  }
}
