/*
 * Extends the grid so it binds to a DataView built from a table plus fixed filter and sort, and
 * lets IGridColumn columns read display settings from the bound table. It can also group rows.
 * Grouping adds helper columns prefixed __selmebex__ to the table, adds one header row per group
 * value, and sorts so each header comes before its detail rows. The click, paint and header-sort
 * handlers read the same helper columns to draw header bands, expand or collapse groups and keep
 * groups together when sorting. FormLoad must run first, because row entry and column generation
 * depend on what it sets.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using GARDAREX.Common;
using GARDAREX.Win.Properties;

namespace GARDAREX.Win
{
    /// <summary>
    /// 可绑定的,自动加入当前数据表中字段属性的表格控件.
    /// </summary>
    public class MyDataGridView : DataGridView, IGrid, ICommonControl
    {
        #region IGrid Members
        /// <summary>
        /// Owning form, set only by FormLoad; while it is null, row entry does not move the
        /// application's binding sources.
        /// </summary>
        IForm _iForm = null;

        private bool _BindAutoColumns = false;
        /// <summary>
        /// 是否自动产生列.在列集合可视编辑器未区分自动列与固定列,当属性为True时,将会清空列集合,
        /// 给人一种不太友好的操作体验,建议先行用列集合可视编辑器来定义列,如果还有漏列字段,
        /// 最后转换此属性为True,来添加其余自动列.
        /// </summary>
        [Description("绑定时是否自动产生列"), DisplayName("4.BindAutoColumns"), Category("GARDAREX"), DefaultValue(false)]
        public bool BindAutoColumns
        {
            get
            {
                return this._BindAutoColumns;
            }
            set
            {
                this._BindAutoColumns = value;
            }
        }

        ImageList _ColumnImageList = null;
        /// <summary>
        /// 定义当前控件选定列的资源.
        /// </summary>
        [Description("字段中可引用的图片资源"), DisplayName("5.ColumnImageList"), Category("GARDAREX")]
        public System.Windows.Forms.ImageList ColumnImageList
        {
            get { return this._ColumnImageList; }
            set { this._ColumnImageList = value; }
        }

        string _BindTableName = "";
        /// <summary>
        /// 定义当前控件绑定的表名.
        /// </summary>
        [Description("定义控件绑定到来源数据中的表名"), DisplayName("1.BindTableName"), Category("GARDAREX"), DefaultValue("")]
        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }

        string _FixRowFilter = "";
        /// <summary>
        /// 定义当前控件的固定条件.
        /// </summary>
        [Description("定义控件绑定到来源数据中的固定过滤表达式"), DisplayName("2.FixRowFilter"), Category("GARDAREX"), DefaultValue("")]
        public string FixRowFilter
        {
            get { return _FixRowFilter; }
            set { _FixRowFilter = value; }
        }

        string _FixRowSort = "";
        /// <summary>
        /// 定义当前控件的固定排序.
        /// </summary>
        [Description("定义控件绑定到来源数据中的固定排序"), DisplayName("3.FixRowSort"), Category("GARDAREX"), DefaultValue("")]
        public string FixRowSort
        {
            get { return _FixRowSort; }
            set { _FixRowSort = value; }
        }

        /// <summary>
        /// Set by every BindData overload that gets a table. AddRow, InsertRow, SelectRow and the
        /// filter-string BindData work on this table, not on whatever DataSource currently holds.
        /// </summary>
        DataTable _BindTable = null;
        /// <summary>
        /// 绑定的数据表
        /// </summary>
        [Browsable(false)]
        public System.Data.DataTable BindTable
        {
            get { return this._BindTable; }
        }

        bool _DisplayRowNumber = false;
        /// <summary>
        /// 定义当前控件的是否需要产生行号.
        /// </summary>
        [Description("当前控件自动在行标题中产生行号"), DisplayName("8.DisplayRowNumber"), Category("GARDAREX"), DefaultValue(false)]
        public bool DisplayRowNumber
        {
            get { return _DisplayRowNumber; }
            set { _DisplayRowNumber = value; }
        }

        private RightType _RightType = RightType.None;
        /// <summary>
        /// 设定当前权限.
        /// </summary>
        [Description("定义当前控件所属的权限"), DisplayName("2.RightType"), Category("GARDAREX"), DefaultValue(RightType.None)]
        public RightType RightType { get { return this._RightType; } set { this._RightType = value; } }

        private bool _CanReadOnly = true;
        /// <summary>
        /// 设定当前控件是否参与只读控制
        /// </summary>
        [Description("定义当前控件是否参与只读控制中"), DisplayName("3.CanReadOnly"), Category("GARDAREX"), DefaultValue(true)]
        public bool CanReadOnly { get { return this._CanReadOnly; } set { this._CanReadOnly = value; } }

        private bool _ReadOnly = false;
        /// <summary>
        /// On the first call only, the control opts out of read-only control for good if it is
        /// disabled or already ReadOnly at that moment. Later calls change ReadOnly only when it is
        /// still opted in. Example: a grid that is ReadOnly on the first SetReadOnly(false) stays
        /// ReadOnly on every later call.
        /// </summary>
        public void SetReadOnly(bool readOnly) //设置只读
        {
            if (!_ReadOnly)
            {
                if (this.Enabled == false) _CanReadOnly = false;
                if (this.ReadOnly == true) _CanReadOnly = false;

                _ReadOnly = true;
            }

            if (_CanReadOnly == true)
            {
                this.ReadOnly = readOnly;
            }
        }

        /// <summary>
        /// 在确定分组字段之前,可在此事件中修改分组字段及分组标题
        /// </summary>
        [Category("GARDAREX"), Description("在确定分组字段之前,可在此事件中修改分组字段及分组标题")]
        public event PreGroupByEventHandler PreGroupBy;
        /// <summary>
        /// 在确定单元格显示之前,是否修改单元格值
        /// </summary>
        [Category("GARDAREX"), Description("在确定单元格显示之前,是否修改单元格值")]
        public event PreCellFormattingHandler PreCellFormatting;


        public MyDataGridView()
        {
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MyDataGridView_CellPainting);
            this.CellFormatting += new DataGridViewCellFormattingEventHandler(MyDataGridView_CellFormatting);
            this.CellParsing += new DataGridViewCellParsingEventHandler(MyDataGridView_CellParsing);
            this.RowPostPaint += new DataGridViewRowPostPaintEventHandler(MyDataGridView_RowPostPaint);
            this.RowEnter += new DataGridViewCellEventHandler(MyDataGridView_RowEnter);
            this.DataError += new DataGridViewDataErrorEventHandler(MyDataGridView_DataError);
            this.CellMouseClick += new DataGridViewCellMouseEventHandler(MyDataGridView_CellMouseClick);
            this.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(MyDataGridView_ColumnHeaderMouseClick);
        }

        /// <summary>
        /// Copies BindAutoColumns into AutoGenerateColumns only here. A later change to
        /// BindAutoColumns has no effect until FormLoad runs again.
        /// </summary>
        public virtual void FormLoad(IForm iForm)
        {
            this._iForm = iForm;

            this.AutoGenerateColumns = this.BindAutoColumns;
        }


        /// <summary>
        /// Commits check box and combo box edits as soon as the cell becomes dirty, so the bound
        /// value changes without waiting for the cell to lose focus. Other column types keep the
        /// normal commit on leaving the cell.
        /// </summary>
        void MyDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.IsCurrentCellDirty)
            {
                if (CurrentCell.OwningColumn is DataGridViewCheckBoxColumn)
                {
                    this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
                else if (CurrentCell.OwningColumn is DataGridViewComboBoxColumn)
                {
                    this.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }
        }

        /// <summary>
        /// Keeps the form's binding sources on the same DataRow as the grid. Header and index
        /// checks skip the column header row, unbound rows and grids that have no bound table.
        /// </summary>
        void MyDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (_iForm == null || e.RowIndex < 0) return;

            DataRowView r = this.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (r != null && this.BindTable != null)
            {
                _iForm.AppBindingSources.MoveRow(r.Row, false);
            }
        }


        /// <summary>
        /// Sorts by the clicked column inside each group, rather than across the whole view, and
        /// handles only columns whose SortMode is Programmatic, which the grouping BindData sets.
        /// </summary>
        void MyDataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                DataGridViewColumn cl = Columns[e.ColumnIndex];
                if (cl.SortMode != DataGridViewColumnSortMode.Programmatic) return;

                // The direction flips from the current glyph. Ascending becomes descending, and
                // any other state (none or descending) becomes ascending.
                SortOrder so = SortOrder.Ascending;
                string obsb = "ASC";
                if (cl.HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                {
                    so = SortOrder.Descending;
                    obsb = "DESC";
                }

                DataView dv = this.DataSource as DataView;
                if (dv == null) return;

                // Sorting first by group value and then by the helper sort key keeps each header
                // row (sort "0") above its detail rows (sort "1"). The clicked column then orders
                // rows only within a group. Example: clicking an ascending "qty" gives
                // "__selmebex__value  ,__selmebex__sort ASC, qty DESC".
                dv.Sort = "__selmebex__value  ,__selmebex__sort ASC, " + cl.DataPropertyName + " " + obsb;

                if (so == SortOrder.Ascending)
                {
                    cl.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else
                {
                    cl.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }
            }
        }

        /// <summary>
        /// Expands or collapses a group when its header row is clicked on the expand icon in the
        /// first visible column. The hit box of 6 to 17 by 7 to 18 pixels is measured within the
        /// cell and matches where RowPostPaint draws the icon.
        /// </summary>
        void MyDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The first visible column by display order (Columns.GetFirstColumn answers null under Mono).
            if (e.RowIndex > -1 && e.ColumnIndex == this.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).First().Index && this.Rows[e.RowIndex].DataBoundItem is DataRowView)
            {
                DataRowView r = (DataRowView)this.Rows[e.RowIndex].DataBoundItem;
                if (r.DataView.Table.Columns.Contains("__selmebex__kind") && r.DataView.Table.Columns.Contains("__selmebex__expand"))
                {
                    DataGridViewRow row = this.Rows[e.RowIndex];
                    // Detail rows have kind "0" and never toggle. Only header rows, with kind "1",
                    // go on.
                    if (r["__selmebex__kind"].ToString() == "0") return;

                    {

                        if (e.X >= 6 && e.X <= 17 && e.Y >= 7 && e.Y <= 18)
                        {
                            bool isExpand = r["__selmebex__expand"].ToString() == "1" ? true : false;

                            // The flag is stored in the data row so RowPostPaint picks the
                            // matching icon on the next repaint.
                            r["__selmebex__expand"] = isExpand ? "0" : "1";
                            string vlu = r["__selmebex__value"].ToString();

                            isExpand = !isExpand;

                            int c = this.Rows.Count;
                            Cursor.Current = Cursors.WaitCursor;

                            // Walks down from the clicked header and shows or hides every row up
                            // to the next header row, with kind "1". For the last group it walks
                            // to the end of the grid. This depends on the view order placing each
                            // group's details right after its header.
                            for (int i = e.RowIndex + 1; i < c; i++)
                            {
                                row = this.Rows[i];
                                if (row.Cells["__selmebex__kind"].Value.ToString() == "1")
                                {
                                    break;
                                }
                                row.Visible = isExpand;
                            }
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints group header rows as one band across all visible columns, with lines, the expand
        /// icon and the text "title ( count )", and then returns. All other rows can get a row
        /// number in the row header instead.
        /// </summary>
        void MyDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex > -1 && Rows[e.RowIndex].DataBoundItem is DataRowView)
            {
                DataRowView r = (DataRowView)this.Rows[e.RowIndex].DataBoundItem;
                if (r.DataView.Table.Columns.Contains("__selmebex__kind") && r.DataView.Table.Columns.Contains("__selmebex__expand") && r.DataView.Table.Columns.Contains("__selmebex__text"))
                {
                    DataGridViewRow row = this.Rows[e.RowIndex];
                    if (r["__selmebex__kind"].ToString() == "1")
                    {
                        string expand = r["__selmebex__expand"].ToString();
                        // The visible columns' width summed here: Columns.GetColumnsWidth(Visible) answers 0 under Mono.
                        Rectangle rect = new Rectangle((RowHeadersVisible ? RowHeadersWidth : 0), e.RowBounds.Top, this.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) - this.HorizontalScrollingOffset + 1, e.RowBounds.Height);

                        if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                        {
                            // Both gradient colours are the same, so the band is a plain fill. It
                            // uses the selection colour when the row is selected and WhiteSmoke
                            // when it is not.
                            using (Brush brush2 = new LinearGradientBrush(rect, this.DefaultCellStyle.SelectionBackColor, this.DefaultCellStyle.SelectionBackColor, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                            {
                                e.Graphics.FillRectangle(brush2, rect);
                            }
                        }
                        else
                        {
                            using (Brush brush2 = new LinearGradientBrush(rect, Color.WhiteSmoke, Color.WhiteSmoke, LinearGradientMode.Horizontal))
                            {
                                e.Graphics.FillRectangle(brush2, rect);
                            }
                        }

                        SolidBrush forebrush = null;
                        Pen pen = null;
                        Bitmap img = null;
                        try
                        {
                            pen = new Pen(Color.FromArgb(224, 224, 224));
                            pen.Width = 1f;
                            // The top line is skipped on the first row so it does not draw over
                            // the column headers.
                            if (e.RowIndex != 0)
                            {
                                e.Graphics.DrawLine(pen, rect.X, rect.Top, rect.X + rect.Width, rect.Top);
                            }
                            e.Graphics.DrawLine(pen, rect.X, rect.Bottom - 1, rect.X + rect.Width, (rect.Bottom - 1));

                            // The icon follows the stored expand flag: "1" draws the expanded
                            // image and anything else draws the collapsed one. It sits 20 pixels
                            // above the row's bottom, which is the area the click handler tests.
                            img = expand == "1" ? Resources.Expanded : Resources.Collapsed;
                            img.MakeTransparent(Color.White);
                            e.Graphics.DrawImage(img, rect.X + 4 - this.HorizontalScrollingOffset, rect.Bottom - 20);

                            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                            {
                                // the grid's own style, as the fill above: Mono leaves the row's inherited SelectionForeColor empty
                                forebrush = new SolidBrush(this.DefaultCellStyle.SelectionForeColor);
                            }
                            else
                            {
                                forebrush = new SolidBrush(Color.Navy);
                            }

                            string str = r["__selmebex__text"].ToString();
                            // The count shown is the group's detail-row total, stored on the
                            // header row by the grouping BindData. Example: title "North" with
                            // count 3 shows "North ( 3 )".
                            str = str + " ( " + r["__selmebex__count"].ToString() + " )";

                            Rectangle textBounds = rect;
                            textBounds.X = (RowHeadersVisible ? RowHeadersWidth : 0) + textBounds.X + 30 - this.HorizontalScrollingOffset;//文本显示位置
                            textBounds.Y = textBounds.Bottom - 20;
                            textBounds.Height = 20;

                            Font rowFont = new Font(e.InheritedRowStyle.Font ?? this.Font, FontStyle.Regular);
                            e.Graphics.DrawString(str, rowFont, forebrush, textBounds);
                        }
                        finally
                        {
                            forebrush.Dispose();

                            pen.Dispose();
                            img.Dispose();
                        }

                        // The focus rectangle is drawn by hand because the band covers the cells
                        // that would normally show it.
                        if (this.CurrentCellAddress.Y == e.RowIndex)
                        {
                            e.DrawFocus(rect, true);
                        }
                        // Returning here means a header row never also gets a row number.
                        return;
                    }
                }
            }

            // Row numbers are one-based view positions (index 4 shows "5"), centred in the row
            // header. The blank new-row line at the bottom gets none.
            if (this.RowHeadersVisible && this.DisplayRowNumber && e.RowIndex > -1)
            {
                if (e.IsLastVisibleRow && this.Rows[e.RowIndex].IsNewRow) return;
                string strRowNumber = (e.RowIndex + 1).ToString();
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                Rectangle bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, this.RowHeadersWidth, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, strRowNumber, new Font(e.InheritedRowStyle.Font ?? this.Font, FontStyle.Regular), bounds, Color.Black, flags);
            }
        }




        /// <summary>
        /// Data errors on a cell show as that cell's error text. Errors without a column go to the
        /// owning form's notify box, or are dropped if the control has no form.
        /// </summary>
        void MyDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.ColumnIndex > -1)
            {
                this.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = AppSrv.Trans("无效值");
            }
            else
            {
                IForm f = AppSrv.GetForm(this);
                if (f != null) f.NotifyBoxShow(this, AppSrv.Trans("无效值"));
            }
        }

        #region 绑定数据 及 可引用的公式函数
        /// <summary>
        /// 从已选定的行中删除行.如果未选定行,则删除当前行.
        /// </summary>
        public void DeleteRow()
        {
            // With no rows selected, only the current row is removed. Bound rows go through
            // DataRowView.Delete, which marks the DataRow deleted, so the CurrentRows view hides
            // it while the table keeps it until changes are accepted. Unbound rows are removed
            // from the grid directly.
            if (SelectedRows.Count == 0)
            {
                DataGridViewRow row = CurrentRow;
                if (row != null && row.IsNewRow == false)
                {
                    if (row.DataBoundItem != null)
                    {
                        DataRowView dbi = row.DataBoundItem as DataRowView;
                        if (dbi != null)
                        {
                            dbi.Delete();
                            return;
                        }
                    }
                    this.Rows.Remove(row);
                }
            }
            else
            {
                foreach (object item in SelectedRows)
                {
                    DataGridViewRow row = (DataGridViewRow)item;
                    if (row.DataBoundItem != null)
                    {
                        DataRowView dbi = row.DataBoundItem as DataRowView;
                        if (dbi != null)
                        {
                            dbi.Delete();
                            continue;//继续下一个循环
                        }
                    }

                    // The new-row placeholder cannot be removed from the grid, so it is skipped
                    // when it is part of the selection.
                    if (row.IsNewRow == false)
                    {
                        this.Rows.Remove(row);
                    }
                }
            }
        }

        /// <summary>
        /// 添加行,如果绑定数据表,则添加的行与绑定表数据定义一致
        /// </summary>
        public void AddRow()
        {
            // A bound grid adds the row to the table, and the row appears only if it passes the
            // view's filter. An unbound grid adds one blank grid row.
            if (this._BindTable != null)
            {
                DataRow dr = _BindTable.NewRow();

                _BindTable.Rows.Add(dr);//记录有变化
            }
            else
            {
                this.Rows.Add(1);
            }
        }

        /// <summary>
        /// 插入行,如果绑定数据表,则插入的行与绑定表数据定义一致
        /// </summary>
        public void InsertRow()
        {
            DataGridViewRow row = CurrentRow;

            // Nothing is inserted while the new-row placeholder is current.
            if (row != null && row.IsNewRow) return;

            if (row == null)
            {
                this.AddRow();
            }
            else
            {
                if (_BindTable != null)
                {
                    DataRowView dbi = row.DataBoundItem as DataRowView;
                    // The new DataRow goes at the current row's position in the table's Rows
                    // collection. Where it shows in the grid still depends on the view's sort and
                    // filter.
                    int index = _BindTable.Rows.IndexOf(dbi.Row);
                    DataRow drw = _BindTable.NewRow();

                    _BindTable.Rows.InsertAt(drw, index);
                }
                else
                {
                    int index = CurrentRow.Index;
                    Rows.Insert(index, 1);
                }
            }
        }



        /// <summary>
        /// 绑定数据集
        /// </summary>
        /// <param name="dataSet"></param>
        public void BindData(System.Data.DataSet dataSet)
        {
            // An empty BindTableName turns binding from a DataSet into a no-op. A name missing
            // from the DataSet throws.
            if (this.BindTableName == "") return;//为空也不做任何控制

            //如果需要绑定则检查存在性,不存在途出错
            if (!dataSet.Tables.Contains(this.BindTableName))
            {
                throw new Exception("绑定的表名不存在:" + this.BindTableName);
            }

            DataTable dataTable = dataSet.Tables[this.BindTableName];
            this.BindData(dataTable);
        }

        /// <summary>
        /// 按照给定条件绑定数据.不适合参照表
        /// </summary>
        /// <param name="relationWhere"></param>
        public void BindData(string relationWhere)
        {
            // Combines the given condition with the fixed filter. Example: "a=1" with FixRowFilter
            // "b=2" gives "(a=1) AND (b=2)". An empty condition uses the fixed filter alone. It
            // needs a table from an earlier bind, and it drops FixRowSort because the sort passed
            // is empty.
            if (relationWhere == "")
                relationWhere = this.FixRowFilter;
            else
                if (this.FixRowFilter != "") relationWhere = "(" + relationWhere + ") AND (" + FixRowFilter + ")";

            BindData(new DataView(_BindTable, relationWhere, "", DataViewRowState.CurrentRows));
        }

        /// <summary>
        /// 绑定数据表
        /// </summary>
        /// <param name="dataTable"></param>
        public void BindData(DataTable dataTable)
        {
            // Applies FixRowFilter and FixRowSort, and shows only current rows, so deleted rows
            // drop out of the grid.
            this.BindData(new DataView(dataTable, this.FixRowFilter, this.FixRowSort, DataViewRowState.CurrentRows));
        }

        /// <summary>
        /// 绑定数据视图
        /// </summary>
        /// <param name="dataView"></param>
        public void BindData(DataView dataView)
        {
            //根据源表自动绑定列
            DataTable srvTable = dataView.Table;
            // Every bind path ends here. The table is recorded and the IGridColumn columns take
            // their appearance from it before DataSource is set, so they are configured when the
            // grid first displays the rows.
            _BindTable = srvTable;
            if (srvTable != null)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    IGridColumn iGridColumn = column as IGridColumn;
                    if (iGridColumn != null)
                    {
                        iGridColumn.BindData(srvTable);//自动取得源表的外观信息(不修改源表信息)
                    }
                }
            }
            this.DataSource = dataView;
        }

        /// <summary>
        /// Lets a handler supply the group title and change the group value through the ref
        /// argument. A null result means the title column is used instead.
        /// </summary>
        protected virtual object OnPreGroupBy(DataRow dataRow, string groupByColumn, ref object groupByValue)
        {
            if (this.PreGroupBy != null)
            {
                return PreGroupBy(dataRow, groupByColumn, ref groupByValue);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// With no handler the value passes through unchanged. Otherwise the handler's result
        /// replaces the displayed value.
        /// </summary>
        protected virtual object OnPreCellFormatting(DataRowView dataRowView, string dataColumnName, object value)
        {
            if (this.PreCellFormatting == null)
            {
                return value;
            }
            else
            {
                return PreCellFormatting(dataRowView, dataColumnName, value);
            }
        }

        /// <summary>
        /// 根据指定的表及汇总依据栏位绑定显示，最多只能汇总两层。
        /// </summary>
        /// <param name="dataTable">数据表</param>
        /// <param name="groupByColumn">分组依据，必须为字符型数据列(不为期日类型)</param>
        /// <param name="groupByTitle">汇总说明，必须为字符型数据列(不为期日类型)</param>
        /// <param name="sortOrder">汇总结果的排序，只对当前汇总排序有效，对于第二层汇总，只按照DataTable定义的排序绑定。</param>
        public void BindData(DataTable dataTable, string groupByColumn, string groupByTitle, SortOrder sortOrder)
        {
            // Turns a flat table into grouped form. Each unprocessed row becomes a detail row with
            // kind "0" and the group value, and each distinct value gets one header row with kind
            // "1", sort "0" and a row count. Example: values A, A, B, A, B give header A with
            // count 3 and header B with count 2, and the view lists A's header, three A rows, B's
            // header and two B rows.
            _BindTable = dataTable;
            // The helper columns are added only when none of them exist yet, so grouping the same
            // table again reuses them.
            if (dataTable.Columns.Contains("__selmebex__value") == false &&
                dataTable.Columns.Contains("__selmebex__text") == false &&
                dataTable.Columns.Contains("__selmebex__kind") == false &&
                dataTable.Columns.Contains("__selmebex__sort") == false &&
                dataTable.Columns.Contains("__selmebex__expand") == false)
            {
                DataColumn dc;
                dc = new DataColumn("__selmebex__value", typeof(string)); dc.DefaultValue = ""; dataTable.Columns.Add(dc);//汇总项
                dc = new DataColumn("__selmebex__text", typeof(string)); dc.DefaultValue = ""; dataTable.Columns.Add(dc);//汇总名
                dc = new DataColumn("__selmebex__kind", typeof(string)); dc.DefaultValue = ""; dataTable.Columns.Add(dc);//排序0标题行1统计汇总行
                dc = new DataColumn("__selmebex__sort", typeof(string)); dc.DefaultValue = "1"; dataTable.Columns.Add(dc);//次级排序
                dc = new DataColumn("__selmebex__expand", typeof(string)); dc.DefaultValue = "1"; dataTable.Columns.Add(dc);//是否展开
                dc = new DataColumn("__selmebex__count", typeof(int)); dc.DefaultValue = 0; dataTable.Columns.Add(dc);//数据计数
            }

            // A hidden grid column for the kind flag is needed because the expand handler reads it
            // through row.Cells["__selmebex__kind"].
            if (!this.Columns.Contains("__selmebex__kind"))
            {
                DataGridViewTextBoxColumn dgvTextCol;
                dgvTextCol = new DataGridViewTextBoxColumn();
                dgvTextCol.Name = "__selmebex__kind";
                dgvTextCol.DataPropertyName = "__selmebex__kind";
                dgvTextCol.Visible = false;
                this.Columns.Add(dgvTextCol);
            }

            Hashtable ht = new Hashtable();
            Hashtable htcount = new Hashtable();
            foreach (DataRow row in dataTable.Rows)
            {
                string kind = row["__selmebex__kind"].ToString();
                // Only rows with an empty kind are processed. Rows already grouped by an earlier
                // call, and header rows, are left alone, so regrouping counts only newly added
                // rows.
                if (kind == "")
                {
                    object vlue = row[groupByColumn];
                    object text = OnPreGroupBy(row, groupByColumn, ref vlue);
                    if (text == null)
                    {
                        text = row[groupByTitle];
                    }
                    // When sorting descending, an empty group value is replaced by a fixed string,
                    // so all such rows share one key and header.
                    if (vlue.ToString() == "" && sortOrder == SortOrder.Descending) vlue = "中中中中中中中中中中";
                    if (!ht.ContainsKey(vlue))
                    {
                        ht.Add(vlue, text); htcount.Add(vlue, 1);
                    }
                    else
                    {
                        htcount[vlue] = (int)htcount[vlue] + 1;
                    }
                    row["__selmebex__kind"] = "0";
                    row["__selmebex__value"] = vlue;//分组内用此字段汇总信息
                }
            }

            foreach (object key in ht.Keys)
            {
                // Looks for an existing header for this value, with quotes doubled so the filter
                // expression stays valid. If one exists, the new rows' count is added to its
                // count. Example: an existing count of 3 plus 2 new rows gives 5.
                DataRow[] rows = dataTable.Select("__selmebex__value='" + key.ToString().Replace("'", "''") + "' AND __selmebex__kind='1'");
                if (rows.Length == 0)
                {
                    DataRow row = dataTable.NewRow();
                    // New header rows need an item_id column in the table, and they get a fresh id
                    // from AppSrv.NewGuid.
                    row["item_id"] = AppSrv.NewGuid;
                    row["__selmebex__value"] = key;
                    row["__selmebex__kind"] = "1";
                    row["__selmebex__text"] = ht[key];
                    row["__selmebex__sort"] = "0";
                    row["__selmebex__expand"] = "1";
                    row["__selmebex__count"] = htcount[key];
                    dataTable.Rows.Add(row);
                }
                else
                {
                    rows[0]["__selmebex__count"] = (int)rows[0]["__selmebex__count"] + (int)htcount[key];
                }
            }

            // Accepting changes marks the helper values and header rows as unchanged. It also
            // commits any changes that were pending in the table before grouping.
            dataTable.AcceptChanges();

            // Visible, sortable columns that are bound to a field switch to Programmatic sorting
            // so header clicks go through the group-keeping sort. Columns without a field become
            // NotSortable.
            foreach (DataGridViewColumn dgvColumn in this.Columns)
            {
                if (!dgvColumn.Visible || dgvColumn.SortMode == DataGridViewColumnSortMode.NotSortable)
                {

                }
                else if (dgvColumn.DataPropertyName == null || dgvColumn.DataPropertyName == "")
                {
                    dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                else
                {
                    dgvColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                }
            }
            string so = sortOrder == SortOrder.Descending ? "DESC" : "ASC";
            // Sorting by group value and then by the helper sort key puts each header row (sort
            // "0") above its details (default "1"). The chosen direction applies only to the group
            // order.
            BindData(new DataView(dataTable, "", "__selmebex__value " + so + " , __selmebex__sort ASC", DataViewRowState.CurrentRows));
        }

        /// <summary>
        /// 解除绑定.
        /// </summary>
        public void UnBindData()
        {
            // Clears only the control's property bindings. DataSource and the bound table stay as
            // they are.
            this.DataBindings.Clear();
            if (this.BindTable != null)
            {
            }
        }

        /// <summary>
        /// Header cells of columns that have a HeadImage become fixed, non-resizable, 20-pixel icon
        /// columns. The image is centred by offsetting 8 pixels from the middle. Example: a cell at
        /// X 100 that is 20 wide draws the image at X 102. Setting Handled stops the normal header
        /// text from being painted.
        /// </summary>
        void MyDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                DataGridViewColumn c = Columns[e.ColumnIndex];
                IGridColumn ig = c as IGridColumn;
                if (ig != null && ig.HeadImage != null)
                {
                    c.Width = 20;

                    c.Resizable = DataGridViewTriState.False;

                    Bitmap bmp = new Bitmap(ig.HeadImage);
                    bmp.MakeTransparent(Color.White);

                    Rectangle r = e.CellBounds;
                    e.PaintBackground(r, true);
                    e.Graphics.DrawImage(bmp, r.X + r.Width / 2 - 8, r.Y + r.Height / 2 - 8);
                    e.Handled = true;
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Fills a new grid row with each bound DataColumn's DefaultValue, matched by
        /// DataPropertyName. It does nothing when the source is not a DataView.
        /// </summary>
        void MyDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (this.DataSource == null) return;
            DataView dv = this.DataSource as DataView;
            if (dv == null) return;
            DataTable dt = dv.Table;
            if (dt == null) return;
            foreach (DataGridViewColumn c in Columns)
            {
                if (dt.Columns.Contains(c.DataPropertyName))
                {
                    e.Row.Cells[c.Name].Value = dt.Columns[c.DataPropertyName].DefaultValue;
                }
            }
        }

        void MyDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            DataGridViewColumn cl = Columns[e.ColumnIndex];

            // Exceptions from the pre-format handler are swallowed, and the unchanged value is
            // then shown.
            try
            {
                e.Value = OnPreCellFormatting(this.Rows[e.RowIndex].DataBoundItem as DataRowView, cl.DataPropertyName, e.Value);
            }
            catch { }

            // Image columns turn the stored value into a picture. The value is first mapped
            // through the bound column's BoxListItem list, with "*" as the fallback entry, and
            // then used as a key into ColumnImageList. Example: value "1" mapped to "ok" shows the
            // image keyed "ok". A missing key or a missing list shows no image.
            if (cl is MyDataGridViewImageColumn)
            {
                if (e.Value is System.Drawing.Image || e.Value is System.Drawing.Icon) return;
                MyDataGridViewImageColumn iCol = cl as MyDataGridViewImageColumn;
                if (this.ColumnImageList != null && e.Value != null)
                {
                    if (iCol.BindColumn != null)
                    {
                        DataColumnSrv dcs = new DataColumnSrv(iCol.BindColumn);
                        string vl = e.Value.ToString();
                        if (string.IsNullOrEmpty(dcs.BoxListItem) == false)
                        {
                            HashItemSrv hi = new HashItemSrv(dcs.BoxListItem, true);
                            vl = hi.GetText(vl);
                            if (string.IsNullOrEmpty(vl))
                            {
                                vl = hi.GetText("*");
                            }
                            if (string.IsNullOrEmpty(vl) == false) e.Value = vl;
                        }
                    }
                    if (this.ColumnImageList.Images.ContainsKey(e.Value.ToString()))
                    {
                        e.Value = this.ColumnImageList.Images[e.Value.ToString()];
                        return;
                    }
                }
                e.Value = null;
            }
        }

        void MyDataGridView_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;

            // Decimal cells accept percent and per-mille suffixes: "15%" is stored as 0.15 and
            // "5‰" as 0.005. Text before the suffix that is not a number makes decimal.Parse throw
            // from this handler.
            if (e.Value != null && e.DesiredType == typeof(decimal))
            {
                string s = e.Value.ToString();
                if (s.EndsWith("%"))
                {
                    e.Value = decimal.Parse(s.Substring(0, s.Length - 1)) / 100M;
                }
                else if (s.EndsWith("‰"))
                {
                    e.Value = decimal.Parse(s.Substring(0, s.Length - 1)) / 1000M;
                }
                e.ParsingApplied = true;
            }
        }
        #endregion 绑定数据 及 可引用的公式函数

        public void EndRowEdit()
        {
            // The grid edit must end first so the typed value reaches the DataRowView. Ending the
            // row edit then commits it to the DataRow.
            EndEdit();
            if (CurrentRow == null) return;

            DataRowView drv = CurrentRow.DataBoundItem as DataRowView;
            if (drv == null) return;

            drv.EndEdit();//结束编辑，并会提交到绑定的数据表中.
        }

        public void Sort(string sortString)
        {
            // Sorts the grid rows with a comparer built from the sort string, rather than changing
            // the DataView's sort.
            Sort(new MyDataGridViewMulCompare(sortString));
        }

        public void SelectRow(params object[] pKeys)
        {
            if (this._BindTable == null) return;
            try
            {
                // Find looks up rows by the table's primary key. A table without one, or keys of
                // the wrong number or type, throws, and the catch leaves the selection unchanged.
                // A key that is not found clears the selection and selects nothing.
                DataRow dr = this._BindTable.Rows.Find(pKeys);

                foreach (DataGridViewRow row in this.Rows)
                {
                    row.Selected = false;
                }
                foreach (DataGridViewRow row in this.Rows)
                {
                    DataRowView dv = row.DataBoundItem as DataRowView;
                    if (dv != null && dv.Row == dr)
                    {
                        row.Selected = true;
                        // Moving the current cell to the row's first cell also scrolls it into
                        // view and fires row entry, which syncs the form's binding sources.
                        this.CurrentCell = row.Cells[0];
                        break;
                    }
                }
            }
            catch { }
            return;
        }

        [Browsable(false)]
        public List<DataRow> SelectedDataRows
        {
            // Returns one entry per selected grid row, in SelectedRows order, with null for rows
            // that have no DataRowView behind them. No selection gives an empty list.
            get
            {
                List<DataRow> drs = new List<DataRow>();
                int c = this.SelectedRows.Count;
                if (c < 1) return drs;
                try
                {
                    for (int i = 0; i < c; i++)
                    {
                        DataRowView drv = this.SelectedRows[i].DataBoundItem as DataRowView;
                        drs.Add(drv == null ? null : drv.Row);
                    }
                }
                catch { }
                return drs;
            }
        }
        #endregion
    }
}
