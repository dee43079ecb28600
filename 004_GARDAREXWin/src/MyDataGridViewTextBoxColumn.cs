/*
 * Defines a DataGridView text column that carries extra settings (a header image, a right type and
 * a read-only opt-in) and ties itself to the DataTable column named by DataPropertyName. BindData
 * must run first to capture that DataColumn and apply its editability and format. SetReadOnly then
 * checks the same column through DataColumnSrv, so a column not marked editable is never made
 * writable again. Clone copies the extra settings because the base clone knows nothing of them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Web.Services.Protocols;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data.SqlClient;
using System.ComponentModel.Design;

namespace GARDAREX.Win 
{
    [DesignTimeVisible(false)]
    [ToolboxItem(false)]
    public class MyDataGridViewTextBoxColumn : DataGridViewTextBoxColumn, IGridColumn, ICommonControl
    {
        /// <summary>
        /// The clone is cast to this column type and the custom properties are copied to it.
        /// </summary>
        public override object Clone()
        {
            // When the base clone is not of this type, a second, plain base clone is returned
            // without the extra settings.
            MyDataGridViewTextBoxColumn dNewColumn = base.Clone() as MyDataGridViewTextBoxColumn;
            if (dNewColumn == null)
            {
                return base.Clone();
            }
            dNewColumn.HeadImage = this.HeadImage;
            dNewColumn.RightType = this.RightType;
            dNewColumn.CanReadOnly = this.CanReadOnly;
            return dNewColumn;
        }

        

        /// <summary>
        /// Only stored and copied by Clone; nothing in this class reads it.
        /// </summary>
        GARDAREX.Common.RightType _RightType = RightType.None;                      //定义该控件所属的权限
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

        private bool _CanReadOnly = false;                                              //当前控件是否参与只读控制
        private bool _ReadOnly = false;                                                 //当前控件是否已被设置成只读
        /// <summary>
        /// 当前控件是否参与只读控制
        /// </summary>
        [DisplayName("4.CanReadOnly")]
        [Category("GARDAREX")]
        [DefaultValue(false)]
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
        /// 设置是否只读
        /// </summary>
        /// <param name="readOnly">只读属性控制位</param>
        public void SetReadOnly(bool readOnly)
        {
            // Columns that have not opted in ignore every read-only request.
            if (_CanReadOnly == false) return;
            // A request to make the column writable is refused when the bound data column is not
            // marked editable, so the read-only state forced by BindData survives. With no bound
            // column this check is skipped.
            if (readOnly == false && _BindColumn != null && new DataColumnSrv(_BindColumn).IsEdit == false) return;
            // _ReadOnly is true after the first call that gets past the guards, so every accepted
            // call copies readOnly straight into ReadOnly.
            if (_ReadOnly == false)
            {
                if (this.ReadOnly == true) _ReadOnly = false;
                _ReadOnly = true;
            }

            if (_ReadOnly == true)
            {
                this.ReadOnly = readOnly;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="iForm"></param>
        public virtual void FormLoad(IForm iForm)
        {
        }

		private Image _HeadImage = null;                                             //标题图形
		private DataColumn _BindColumn = null;                                       //绑定的数据列
        /// <summary>
        /// 绑定的数据列
        /// </summary>
        [Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }
       
        /// <summary>
        /// 标题图象
        /// </summary>
        [Category("GARDAREX")]
        [DisplayName("1.HeadImage")]
        [Description("设置标题图象")]
        public Image HeadImage
        {
            get
            {
                return _HeadImage;
            }
            set
            {
                _HeadImage = value;
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="dataTable">绑定的数据表</param>
        public void BindData(DataTable dataTable)
        {
            string dataPropertyName = this.DataPropertyName;
            // A column with an empty DataPropertyName is left untouched, and BindColumn keeps its
            // earlier value.
            if (dataPropertyName == "") return;
            // A name that is not in the table stops binding with an exception instead of leaving
            // the column half bound.
            if (!dataTable.Columns.Contains(dataPropertyName))
            {
                throw new Exception("绑定的字段不存在:" + dataPropertyName);
            }

            _BindColumn = dataTable.Columns[dataPropertyName];

            GARDAREX.Common.DataColumnSrv dataColumnSrv = new DataColumnSrv(_BindColumn);

            // This only ever forces read-only; a column marked editable keeps whatever ReadOnly
            // value it already had.
            if (dataColumnSrv.IsEdit == false)
            {
                this.ReadOnly = true;
            }

            // An empty format leaves the cell style's existing format in place.
            if (dataColumnSrv.DataFormat != "")
            {
                this.DefaultCellStyle.Format = dataColumnSrv.DataFormat;
            }
        }
        
    }


}
