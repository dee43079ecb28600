/*
 * Fills a read-only two-column grid with label and value pairs for one item row. RebuildPage reads
 * the row's item_type and uses it to get the type, column and tab definitions from the AppSrv
 * caches. It then builds a fresh table of label, value, group and order, and binds it grouped by
 * group and sorted by order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;
using GARDAREX.Db;

namespace GARDAREX.Mail
{
  /// <summary>
  /// 分页子页面
  /// </summary>
  public partial class PageChildItem : MyControl
  {
    public PageChildItem()
    {
      InitializeComponent();
    }

    /// <summary>
    /// 重新生成页面样式
    /// </summary>
    /// <param name="dataRowItem">项目数据行</param>
    public void RebuildPage(DataRow dataRowItem)
    {
      string itemType = dataRowItem["item_type"].ToString();

      string type1Type = "";      //1级类型
      string type1Name = "";      //1级名称

      DataTable dt1 = AppSrv.ItemTypeCacheGet(itemType);

      // With no type row, type1Type stays empty, so neither fixed block below runs and only the
      // custom columns are listed.
      if (dt1 != null && dt1.Rows.Count > 0)
      {
        type1Type = dt1.Rows[0]["type1_type"].ToString();
        type1Name = dt1.Rows[0]["type1_name"].ToString();
      }

      DataTable dtItemTypeCol = AppSrv.ItemTypeColCacheGet(itemType, null);       //表属性定义
      DataTable dtItemTypeTab = AppSrv.ItemTypeTabCacheGet(itemType);             //表格明细定义

      // item_group is the grouping key and item_no the sort key passed to BindData below.
      DataTable dtGrd = DataTableSrv.NewDataTable("aop_item", new string[] { "item_id", "item_name", "item_group", "(int)item_no" });

      #region 取明细表数据
      // The B10 and B11 branches add identical rows, all in the default group with order 0, so
      // they sort ahead of any tab with a positive number.
      if (type1Type == "B10")
      {
        dtGrd.Rows.Add(new object[] { type1Name + "名称：", dataRowItem["item_name"].ToString(), "默认", 0 });
        dtGrd.Rows.Add(new object[] { type1Name + "代码：", dataRowItem["item_code"].ToString(), "默认", 0 });
        dtGrd.Rows.Add(new object[] { "序号：", dataRowItem["item_no"].ToString(), "默认", 0 });
        dtGrd.Rows.Add(new object[] { "备注：", dataRowItem["item_desc"].ToString(), "默认", 0 });
      }
      else if (type1Type == "B11")
      {
        dtGrd.Rows.Add(new object[] { type1Name + "名称：", dataRowItem["item_name"].ToString(), "默认", 0 });
        dtGrd.Rows.Add(new object[] { type1Name + "代码：", dataRowItem["item_code"].ToString(), "默认", 0 });
        dtGrd.Rows.Add(new object[] { "序号：", dataRowItem["item_no"].ToString(), "默认", 0 });
        dtGrd.Rows.Add(new object[] { "备注：", dataRowItem["item_desc"].ToString(), "默认", 0 });
      }

      //显示1级类型的自定义列
      foreach (DataRow dtRow in dtItemTypeCol.Rows)
      {
        string typecolName = dtRow["typecol_name"].ToString();
        string typecolColumn = dtRow["typecol_column"].ToString();
        string typecolTab = dtRow["typecol_tab"].ToString();
        string typecolFormat = dtRow["typecol_format"].ToString();
        string typecolDbType = dtRow["typecol_dbtype"].ToString();
        string typetabName = "默认";
        int typetabNo = 0;
        // A column with no tab, or whose tab key is not found in the tab table's primary key,
        // stays in the default group with order 0.
        if (!string.IsNullOrEmpty(typecolTab))
        {
          DataRow drTypeTab = dtItemTypeTab.Rows.Find(typecolTab);
          if (drTypeTab != null)
          {
            typetabName = drTypeTab["typetab_name"].ToString();
            typetabNo = (int)drTypeTab["typetab_no"];
          }
        }

        // Any failure for one column, such as a missing item column or a value that cannot be
        // converted or formatted, drops only that column's row.
        try
        {
          string typecolValue = dataRowItem[typecolColumn].ToString();

          if (!string.IsNullOrEmpty(typecolFormat))
          {
            // The codes 2, 3 and 4 map to Int32, Decimal and DateTime, and anything else to
            // String. For example, format N2 builds the pattern {0:N2}.
            string dbtype = typecolDbType == "2" ? "System.Int32" : typecolDbType == "3" ? "System.Decimal" : typecolDbType == "4" ? "System.DateTime" : "System.String";
            typecolValue = String.Format("{0:" + typecolFormat + "}", CommonSrv.GetValue(dbtype, typecolValue));
          }

          dtGrd.Rows.Add(new object[] { typecolName + "：", typecolValue, typetabName, typetabNo });
        }
        catch { }
      }
      #endregion

      dgvItem.AutoGenerateColumns = dgvItem.BindAutoColumns;
      // Rows sharing an item_no keep the order in which they were added before sorting.
      dgvItem.BindData(dtGrd, "item_no", "item_group", SortOrder.Ascending);
    }
  }
}
