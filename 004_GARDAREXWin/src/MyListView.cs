/*
 * Extends ListView to show the rows of a DataTable. Each ListView column's Name picks a data
 * column: the first fills the main item text and the rest fill the subitems, and each item's Tag
 * holds its DataRow. Every BindData overload ends in the DataView version, which rebuilds the
 * items and then subscribes to the table's row and column events, so later additions, deletions,
 * clears and field edits are mirrored in the list. UnBindData detaches those handlers before a new
 * table is bound. PreAddListViewItem and PreAddListViewSubItem are raised whenever an item or
 * subitem is built or refreshed, so handlers can adjust it. The class also stretches one chosen
 * column to fill the width, moves or deletes selected items, and draws images for subitem texts
 * written as {#name}.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Web.Services.Protocols;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data.SqlClient;

namespace GARDAREX.Win 
{
    /// <summary>
    /// 扩展的ListView控件
    /// </summary>
    public class MyListView : ListView, ICommonControl, IGrid
    {
        /// <summary>
        /// Stored by FormLoad; nothing else in this class reads it.
        /// </summary>
        private IForm _iForm = null;                                                                  //当前所属的主窗体
        private string _BindTableName = "";                                                           //绑定到来源数据中表的名称
        private string _FixRowFilter = "";                                                            //绑定到来源数据中的固定过滤表达式
        /// <summary>
        /// Set by BindData(DataView) and used again as the source when BindData(string) re-filters,
        /// so a table must be bound before that overload is called.
        /// </summary>
        private DataTable _BindTable = null;                                                          //绑定到来源数据中关联表的名称       

        /// <summary>
        /// A value of -1 turns off the fill behaviour. FillItemWidth ignores negative indices and
        /// indices past the last column.
        /// </summary>
        private int _FillItemIndex = -1;                                                              //全部填充的字段序号
        /// <summary>
        /// Updated on every selection change, including deselection, so it holds the index of the
        /// item whose selection state changed last.
        /// </summary>
        private int _OriginalSelectedIndex = -1;                                                      //单击选中的当前数据


        /// <summary>
        /// 在插入主项之前触发,用户可以修改当前项
        /// </summary>
        [Description("在插入主项之前触发,用户可以修改当前项")]
        [Category("框架")]
        public event PreAddListViewItemEventHandler PreAddListViewItem;
        /// <summary>
        /// 在插入子项之前触发,用户可以修改当前项
        /// </summary>
        [Description("在插入子项之前触发,用户可以修改当前项")]
        [Category("框架")]
        public event PreAddListViewSubItemEventHandler PreAddListViewSubItem;

        /// <summary>
        /// 全部填充的字段序号
        /// </summary>
        [DisplayName("1.FillItemIndex")]
        [Category("GARDAREX")]
        [DefaultValue(-1)]
        [Description("定义当前控件当风格为明细现时时,全部填充的字段序号")]
        public int FillItemIndex
        {
            get
            {
                return _FillItemIndex;
            }
            set
            {
                _FillItemIndex = value;
            }
        }

        /// <summary>
        /// 取用用户选中的行
        /// </summary>
        [Browsable(false)]
        public int OriginalSelectedIndex
        {
            get
            {
                return _OriginalSelectedIndex;
            }
            set
            {
                _OriginalSelectedIndex = value;
            }
        }
        
        



        private GARDAREX.Common.RightType _RightType = RightType.None;                      //定义该控件所属的权限
        private bool _CanReadOnly = true;                                              //当前控件是否参与只读控制
        private bool _ReadOnly = false;                                              //当前控件是否已被设置成只读

        /// <summary>
        /// 当前控件是否参与只读控制
        /// </summary>
        [DisplayName("2.CanReadOnly")]
        [Category("GARDAREX")]
        [DefaultValue(true)]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get
            {
                return _CanReadOnly;
            }
            set
            {
                _CanReadOnly = value;
            }
        }
        /// <summary>
        /// 定义该控件所属的权限
        /// </summary>
        [DisplayName("3.RightType")]
        [Category("GARDAREX")]
        [DefaultValue(GARDAREX.Common.RightType.None)]
        [Description("定义当前控件所属的权限")]
        public GARDAREX.Common.RightType RightType
        {
            get
            {
                return _RightType;
            }
            set
            {
                _RightType = value;
            }
        }
        /// <summary>
        /// 设置是否只读
        /// </summary>
        /// <param name="readOnly">只读属性控制位</param>
        public void SetReadOnly(bool readOnly)
        {
            // On the first call the control records whether it is already disabled. If it is, the
            // control leaves read-only control for good, so SetReadOnly never re-enables a list
            // that was disabled elsewhere.
            if (_ReadOnly == false)
            {
                if (this.Enabled == false) _CanReadOnly = false;
                _ReadOnly = true;
            }

            // Read-only is shown by disabling the whole list, which blocks all user interaction
            // with it.
            if (_CanReadOnly == true)
            {
                this.Enabled = !readOnly;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="iForm"></param>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }

        /// <summary>
        /// 绑定的数据表
        /// </summary>
        [Browsable(false)]
        public DataTable BindTable
        {
            get { return _BindTable; }
        }
        
        /// <summary>
        /// 当前容器绑定到来源数据的表名称,当有_BindTable时 _BindTableName将被忽略掉该属性
        /// </summary>
        [DisplayName("1.BindTableName")]
        [Category("GARDAREX")]
        [DefaultValue("")]
        [Description("定义控件绑定到来源数据中的表名")]
        public string BindTableName
        {
            get
            {
                return _BindTableName;
            }
            set
            {
                _BindTableName = value;
            }
        }

        /// <summary>
        /// 绑定时的固定过滤条件
        /// </summary>
        [DisplayName("2.FixRowFilter")]
        [Category("GARDAREX")]
        [DefaultValue("")]
        [Description("定义控件绑定到来源数据中的固定过滤表达式")]
        public string FixRowFilter
        {
            get
            {
                return _FixRowFilter;
            }
            set
            {
                _FixRowFilter = value;
            }
        }

        /// <summary>
        /// 选中项对应的数据行
        /// </summary>
        [Browsable(false)]
        public List<DataRow> SelectedDataRows
        {
            get
            {
                // Rows follow the order SelectedIndices reports. An item whose Tag is not a
                // DataRow adds a null entry.
                List<DataRow> dataRows = new List<DataRow>();
                for (int iCount = this.SelectedIndices.Count, i = 0; i < iCount; i++)
                {
                    DataRow dataRow = this.Items[this.SelectedIndices[i]].Tag as DataRow;
                    dataRows.Add(dataRow);
                }
                return dataRows;
            }
            
        }
   
        /// <summary>
        /// 按数据集,通过设置的表名称绑定
        /// </summary>
        public void BindData(DataSet dataSet)
        {
            // An empty BindTableName means the control is not bound through a data set, and the
            // call does nothing.
            if (this.BindTableName == "") return;

            // A table name missing from the data set raises an exception instead of being silently
            // ignored.
            if (!dataSet.Tables.Contains(this.BindTableName))
            {
                throw new Exception("绑定的表名不存在:" + this.BindTableName);
            }

            DataTable dataTable = dataSet.Tables[this.BindTableName];

            this.BindData(dataTable);
        }

        /// <summary>
        /// 绑定到指定的过滤条件上,根据主从表的过滤条件来绑定数据
        /// </summary>
        /// <param name="relationWhere">绑定的过滤表达式</param>
        public void BindData(string relationWhere)
        {
            // The fixed filter always applies. With no relation filter it is used alone; otherwise
            // both are combined with AND, so "ParentId=5" with "State=1" gives "(ParentId=5) AND
            // (State=1)".
            if (relationWhere == "")
            {
                relationWhere = this.FixRowFilter;
            }
            else if (this.FixRowFilter != "")
            {
                relationWhere = "(" + relationWhere + ") AND (" + this.FixRowFilter + ")";
            }
            // Re-filters the table from the previous binding. CurrentRows leaves out deleted rows.
            this.BindData(new DataView(_BindTable, relationWhere, "", DataViewRowState.CurrentRows));

        }
        /// <summary>
        /// 单独绑定到指定的表上
        /// </summary>
        public void BindData(DataTable dataTable)
        {
           // The fixed filter is applied even when a table is bound directly.
           this.BindData(new DataView(dataTable, this.FixRowFilter, "", DataViewRowState.CurrentRows));
        }
        /// <summary>
        /// 单独绑定到指定的表上
        /// </summary>
        public void BindData(DataView dataView)
        {
            DataTable dataTable = dataView.Table;

            string itemText = "";     //主项文本
            string subItemText = "";  //子项文本
            // UnBindData must run before _BindTable is replaced, because it detaches handlers from
            // BindTable, which still refers to the old table at this point. Without it, the old
            // table would keep changing this list.
            this.UnBindData();
            this.Items.Clear();
            this.Groups.Clear();
            _BindTable = dataTable;
            // columns is read once, so every row produces exactly that many cells. A column Name
            // that is not a column of the view's table makes the DataRowView indexer throw.
            for (int iCount = dataView.Count, columns = this.Columns.Count, i = 0; i < iCount; i++)
            {
                itemText = this.Columns[0].Name;
                object value = dataView[i][itemText];
                // DBNull values become an empty string through ToString.
                ListViewItem listViewItem = new ListViewItem(value.ToString());
                // The item's Name records the data column it shows; ColumnChanged and
                // RefreshListViewItem use it to find the item again.
                listViewItem.Name = itemText;
                AddListViewItemEventArgs m = new AddListViewItemEventArgs();
                m.DataRow = dataView[i].Row;
                m.ItemName = itemText;
                m.ListViewItem = listViewItem;
                // Handlers receive the item before it is added and may change its text or style.
                // Tag is set only afterwards, so they get the row through the event args instead.
                this.OnPreAddListViewItem(m);
                listViewItem.Tag = dataView[i].Row;
                if (columns > 1)
                {
                    ListViewItem.ListViewSubItem[] subItems =new ListViewItem.ListViewSubItem[columns - 1];
                    for (int j = 1; j < columns; j++)
                    {
                        subItemText = this.Columns[j].Name;
                        value = dataView[i][subItemText];
                        // Subitems are collected in an array and added together once each has
                        // passed through PreAddListViewSubItem.
                        subItems[j - 1] = new ListViewItem.ListViewSubItem(listViewItem, value.ToString());
                        subItems[j - 1].Name = subItemText;
                        AddListViewSubItemEventArgs m1 = new AddListViewSubItemEventArgs();
                        m1.DataRow = dataView[i].Row;
                        m1.ItemName = subItemText;
                        m1.listViewSubItem = subItems[j - 1];
                        this.OnPreAddListViewSubItem(m1);
                    }
                    listViewItem.SubItems.AddRange(subItems);
                }

                this.Items.Add(listViewItem);
            }
            // These subscriptions keep the list in step with later table changes until UnBindData
            // or the next BindData removes them.
            BindTable.RowDeleted += new DataRowChangeEventHandler(BindTable_RowDeleted);
            BindTable.RowChanged += new DataRowChangeEventHandler(dataTable_RowChanged);
            BindTable.TableCleared += new DataTableClearEventHandler(dataTable_TableCleared);
            BindTable.ColumnChanged += new DataColumnChangeEventHandler(dataTable_ColumnChanged);

        }

        /// <summary>
        /// ProposedValue carries the new field value. When the changed column is the one an item
        /// shows as its main text, that text is updated; otherwise the subitem with the matching
        /// name is updated. In both cases the pre-add events are raised again so custom styling is
        /// reapplied.
        /// </summary>
        void dataTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            AddListViewItemEventArgs m;
            AddListViewSubItemEventArgs m1;
            foreach (ListViewItem item in this.Items)
            {
                // Items are matched to rows by reference through Tag.
                if (item.Tag == e.Row)
                {
                    if (item.Name == e.Column.ColumnName)
                    {
                        item.Text = e.ProposedValue.ToString();
                        m = new AddListViewItemEventArgs();
                        m.DataRow = e.Row;
                        m.ItemName = e.Column.ColumnName;
                        m.ListViewItem = item;
                        this.OnPreAddListViewItem(m);
                    }
                    else if (item.SubItems.ContainsKey(e.Column.ColumnName))
                    {
                        foreach (ListViewItem.ListViewSubItem listViewSubItem in item.SubItems)
                        {
                            if (listViewSubItem.Name == e.Column.ColumnName)
                            {
                                listViewSubItem.Text = e.ProposedValue.ToString();
                                m1 = new AddListViewSubItemEventArgs();
                                m1.DataRow = e.Row;
                                m1.ItemName = e.Column.ColumnName;
                                m1.listViewSubItem = listViewSubItem;
                                this.OnPreAddListViewSubItem(m1);
                            }

                        }
                    }
                }

            }

        }

        /// <summary>
        /// Clearing the table removes every item, whatever filter was used when binding.
        /// </summary>
        void dataTable_TableCleared(object sender, DataTableClearEventArgs e)
        {
            Items.Clear();
        }

        void BindTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Items with no Tag are removed as well as the item for the deleted row.
            if (e.Action == DataRowAction.Delete)
            {
                foreach (ListViewItem item in Items)
                {
                    if (item.Tag == null || item.Tag == e.Row)
                    {
                        item.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Only additions are handled here; edits reach the list through ColumnChanged. A new row
        /// is built the same way as in BindData(DataView) and inserted at the top of the list. The
        /// fixed and relation filters are not checked here, so any row added to the table appears.
        /// </summary>
        void dataTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add)
            {
                string itemText = this.Columns[0].Name;
                object value = e.Row[itemText];
                ListViewItem listViewItem = new ListViewItem(value.ToString());
                listViewItem.Name = itemText;
                AddListViewItemEventArgs m = new AddListViewItemEventArgs();
                m.DataRow = e.Row;
                m.ItemName = itemText;
                m.ListViewItem = listViewItem;
                this.OnPreAddListViewItem(m);
                listViewItem.Tag = e.Row;
                int columns = this.Columns.Count;
                if (columns > 1)
                {
                    ListViewItem.ListViewSubItem[] subItems = new ListViewItem.ListViewSubItem[columns - 1];
                    string subItemText = "";
                    for (int j = 1; j < columns; j++)
                    {
                        subItemText = this.Columns[j].Name;
                        value = e.Row[subItemText];
                        subItems[j - 1] = new ListViewItem.ListViewSubItem(listViewItem, value.ToString());
                        subItems[j - 1].Name = subItemText;
                        AddListViewSubItemEventArgs m1 = new AddListViewSubItemEventArgs();
                        m1.DataRow = e.Row;
                        m1.ItemName = subItemText;
                        m1.listViewSubItem = subItems[j - 1];
                        this.OnPreAddListViewSubItem(m1);
                    }
                    listViewItem.SubItems.AddRange(subItems);
                }
                this.Items.Insert(0, listViewItem);                    
            }
        }
        /// <summary>
        /// 单独刷新某行的数据
        /// </summary>
        /// <param name="dataRow"></param>
        public void RefreshListViewItem(DataRow dataRow)
        {
            // Re-reads the row's current values into its item and subitems by name and raises the
            // pre-add events again. Names that are not columns of the row's table are skipped.
            AddListViewItemEventArgs m;
            AddListViewSubItemEventArgs m1;
            foreach (ListViewItem item in this.Items)
            {
                if (item.Tag == dataRow)
                {
                    if (dataRow.Table.Columns.Contains(item.Name))
                    {
                        item.Text = dataRow[item.Name].ToString();
                        m = new AddListViewItemEventArgs();
                        m.DataRow = dataRow;
                        m.ItemName = item.Name;
                        m.ListViewItem = item;
                        this.OnPreAddListViewItem(m);
                    }

                    foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                    {
                        if (dataRow.Table.Columns.Contains(subItem.Name))
                        {
                            subItem.Text = dataRow[subItem.Name].ToString();
                            m1 = new AddListViewSubItemEventArgs();
                            m1.DataRow = dataRow;
                            m1.ItemName = subItem.Name;
                            m1.listViewSubItem = subItem;
                            this.OnPreAddListViewSubItem(m1);
                        }
                        
                    }
                }
            }

        }
        /// <summary>
        /// 解除绑定
        /// </summary>
        public void UnBindData()
        {
            // Removing handlers with new delegate instances works because delegates compare equal
            // by target and method. Removing a handler that was never attached does nothing.
            this.DataBindings.Clear();
            //原来的表之间是否还绑定,如果还绑着则解除之
            if (BindTable != null)
            {
                BindTable.RowDeleted -= new DataRowChangeEventHandler(BindTable_RowDeleted);
                BindTable.RowChanged -= new DataRowChangeEventHandler(dataTable_RowChanged);
                BindTable.TableCleared -= new DataTableClearEventHandler(dataTable_TableCleared);
                BindTable.ColumnChanged -= new DataColumnChangeEventHandler(dataTable_ColumnChanged);
            }
        }

        /// <summary>
        /// 调用添加主项的修改委托
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPreAddListViewItem(AddListViewItemEventArgs e)
        {
            if (PreAddListViewItem != null)
            {
                PreAddListViewItem(this, e);
            }
        }
        protected virtual void OnPreAddListViewSubItem(AddListViewSubItemEventArgs e)
        {
            if (PreAddListViewSubItem != null)
            {
                PreAddListViewSubItem(this, e);
            }
        }
        public MyListView()
        {
            // These handlers stay attached for the control's lifetime. The size and column-width
            // handlers keep the fill column sized; the draw handlers only take effect when
            // OwnerDraw is on.
            this.SizeChanged += new System.EventHandler(MyListView_SizeChanged);
            this.ColumnWidthChanged += new ColumnWidthChangedEventHandler(MyListView_ColumnWidthChanged);
            this.DrawSubItem += new DrawListViewSubItemEventHandler(MyListView_DrawSubItem);
            this.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(MyListView_DrawColumnHeader);
            this.SetAutoSizeMode(AutoSizeMode.GrowOnly);
        }

        protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
        {
            base.OnItemSelectionChanged(e);
            _OriginalSelectedIndex = e.ItemIndex;
        }
        
        void MyListView_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            this.FillItemWidth(this.FillItemIndex);
        }

        void MyListView_SizeChanged(object sender, System.EventArgs e)
        {
            this.FillItemWidth(this.FillItemIndex);
        }

        /// <summary>
        /// 全部填充某列
        /// </summary>
        /// <param name="itemIndex">全部填充的字段序号</param>
        public void FillItemWidth(int itemIndex)
        {
            // Acts only in Details view and only for a non-negative index.
            if (this.View == View.Details && itemIndex > -1)
            {
                int columnWidth = 0;
                int columnCount = this.Columns.Count;
                if (itemIndex >= columnCount) return;
                // The fill column takes the width the other columns leave, less 5 pixels. With
                // Width 500 and other columns of 100 and 150, the fill column becomes 500 - 250 -
                // 5 = 245.
                for (int i = 0; i < columnCount; i++)
                {
                    if (i == itemIndex)
                    { }
                    else
                        columnWidth += this.Columns[i].Width;
                }
                // The handler is detached while the width is set, because the change raises
                // ColumnWidthChanged, which would call this method again.
                this.ColumnWidthChanged -= new ColumnWidthChangedEventHandler(MyListView_ColumnWidthChanged);
                 this.Columns[itemIndex].Width = this.Width - columnWidth-5;
                this.ColumnWidthChanged += new ColumnWidthChangedEventHandler(MyListView_ColumnWidthChanged);
            }
        }

        /// <summary>
        /// 上移ListView选中的行
        /// </summary>
        public void MoveUpSelectedItems()
        {
            // Works from the lowest selected index upward. Once a selected item is already at the
            // top, the whole move stops, so selections below it are not moved either.
            for (int iCount = this.SelectedIndices.Count, i = 0; i < iCount; i++)
            {
                int selectedIndex = this.SelectedIndices[i];
                if (selectedIndex == 0) return;

                ListViewItem listViewItem = this.Items[selectedIndex];
                this.Items.RemoveAt(selectedIndex);
                this.Items.Insert(selectedIndex - 1, listViewItem);
            }
        }

        /// <summary>
        /// 下移ListView选中的行
        /// </summary>
        public void MoveDownSelectedItems()
        {
            // Works from the last selected index backward, so moving one item does not shift the
            // items still to be moved. If the last selected item is already at the bottom, nothing
            // moves.
            int iCount = this.SelectedIndices.Count;
            for (int i = iCount - 1; i >= 0; i--)
            {
                int selectedIndex = this.SelectedIndices[i];
                if (selectedIndex == this.Items.Count - 1) return;

                ListViewItem listViewItem = this.Items[selectedIndex];
                this.Items.RemoveAt(selectedIndex);
                this.Items.Insert(selectedIndex + 1, listViewItem);
            }
        }

        /// <summary>
        /// 置顶ListView选中的行
        /// </summary>
        public void MoveTopSelectedItems()
        {
            // Works from the first selection downward, keeping the selected items in their order.
            int iCount = this.SelectedIndices.Count;
            // The indices are copied first because removing and inserting items changes
            // SelectedIndices. Earlier moves only shift items that lie above later indices, so
            // those indices stay valid: selections at 2 and 5 end at 0 and 1.
            int[] indices = new int[iCount];
            this.SelectedIndices.CopyTo(indices, 0);
            for (int i = 0; i < iCount; i++)
            {
                int selectedIndex = indices[i];
                if (selectedIndex == i) continue;

                ListViewItem listViewItem = this.Items[selectedIndex];
                this.Items.RemoveAt(selectedIndex);
                this.Items.Insert(i, listViewItem);
            }
        }

        /// <summary>
        /// 删除ListView选中的行
        /// </summary>
        public void DeleteSelectedItems()
        {
            int iCount = this.SelectedIndices.Count;
            // Deleting from the highest index down keeps the remaining indices valid. Only the
            // list items are removed; the bound DataRows are not touched.
            for (int i = iCount-1; i >=0; i--)
            {
                int selectedIndex = this.SelectedIndices[i];
                this.Items.RemoveAt(selectedIndex);
            }
            // After the deletion the first item is selected, if any items remain.
            if (this.Items.Count > 0)
            {
                this.Items[0].Selected = true;
            }
        }

        void MyListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Column headers are always drawn by the system.
            e.DrawDefault = true;
        }

        void MyListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Subitems whose text does not contain "{#", and items without an ImageList, are drawn
            // normally.
            if (e.Item.ImageList == null || e.SubItem == null || e.SubItem.Text == null || !e.SubItem.Text.Contains("{#"))
            {
                e.DrawDefault = true;
            }
            else if (e.SubItem.Text.StartsWith("{#") && e.SubItem.Text.EndsWith("}") && e.SubItem.Text.Length > 3)
            {
                // The text must have the exact form "{#name}"; Length > 3 rules out "{#}", which
                // has an empty name. For "{#ok}" (length 5), Substring(2, 2) gives "ok", which is
                // looked up as a key in the item's ImageList.
                string imgName = e.SubItem.Text.Substring(2, e.SubItem.Text.Length - 3);
                if (!e.Item.ImageList.Images.ContainsKey(imgName))
                {
                    e.DrawDefault = true;
                }
                else
                {
                    Image img = e.Item.ImageList.Images[imgName];
                    // The image is drawn at its own size, 3 pixels in from the cell's left edge,
                    // and the text is not drawn.
                    e.Graphics.DrawImage(img, new Point(e.Bounds.Left+3, e.Bounds.Top));
                }
            }
            else
            {
                e.DrawDefault = true;
            }

        }
    }


}
