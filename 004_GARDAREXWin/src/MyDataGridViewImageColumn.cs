/*
 * An image column that carries a permission type, a flag for joining form-wide read-only control,
 * and a header image, all copied in Clone. BindData resolves DataPropertyName to a column of the
 * given table. It makes the column read-only when DataColumnSrv reports the column as not
 * editable, and shows no image for null values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using GARDAREX.Common;

namespace GARDAREX.Win
{
    /// <summary>
    /// 扩展DataGridViewImageColumn
    /// </summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public class MyDataGridViewImageColumn : DataGridViewImageColumn, IGridColumn, ICommonControl
    {
        #region 属性
        /// <summary>
        /// Defaults to Edit; in this class the value is only stored and cloned.
        /// </summary>
        private RightType _RightType = RightType.Edit;
        /// <summary>
        /// 定义当前控件权限类型
        /// </summary>
        [DefaultValue(RightType.Edit)]
        [Category("GARDAREX")]
        [Description("定义当前控件所属的权限")]
        [DisplayName("3.RightType")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        private bool _CanReadOnly = false;
        /// <summary>
        /// 设置窗体打开后，当前控件的ReadOnly是否可以被窗体集中改变
        /// </summary>
        [DefaultValue(false)]
        [Category("GARDAREX")]
        [Description("定义当前控件是否参与只读控制中")]
        [DisplayName("4.CanReadOnly")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        #region 支持CanReadOnly属性的关键成员
        /// <summary>
        /// 是否已经控制了只读状态
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// 集中控制当前控件的只读状态
        /// 由窗体调用
        /// </summary>
        /// <param name="readOnly"></param>
        public void SetReadOnly(bool readOnly)
        {
            // Only the first call decides whether this column takes part; from then on every call
            // copies readOnly straight onto ReadOnly when the column takes part.
            if (!_ReadOnly)
            {
                _ReadOnly = true;
                // For example, with CanReadOnly true and ReadOnly false, SetReadOnly(true) sets
                // ReadOnly and a later SetReadOnly(false) clears it. If ReadOnly is already true
                // at the first call, for instance after BindData, CanReadOnly becomes false and no
                // later call changes ReadOnly.
                if (ReadOnly)
                    _CanReadOnly = false;
            }
            if (_CanReadOnly)
            {
                ReadOnly = readOnly;
            }
        }
        #endregion 支持CanReadOnly属性的关键成员
        #endregion 属性
        /// <summary>
        /// 克隆本身
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The base clone copies only the base column's properties, so the custom ones are
            // copied here by hand. If the base returns another type, a plain base clone is
            // returned instead.
            MyDataGridViewImageColumn control = base.Clone() as MyDataGridViewImageColumn;
            if (control == null)
            {
                return base.Clone();
            }
            else
            {
                control.HeadImage = HeadImage;

                control.RightType = RightType;
                control.CanReadOnly = CanReadOnly;

                return control;
            }
        }

        /// <summary>
        /// 设置控件集中的ReadOnly是否允许被窗体控制
        /// </summary>
        /// <param name="iForm"></param>
        public virtual void FormLoad(IForm iForm)
        {
        }

        #region 属性
        /// <summary>
        /// 绑定的源数据表
        /// </summary>
        [Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }
        /// <summary>
        /// Grid的Head图象
        /// </summary>
        [Category("GARDAREX")]
        [Description("设置标题图象")]
        [DisplayName("1.HeadImage")]
        public Image HeadImage
        {
            get { return _HeadImage; }
            set { _HeadImage = value; }
        }
        #endregion
        #region 成员
        private Image _HeadImage = null;
        #endregion 成员
        #region 集成实现接口 IGridColumn
        private DataColumn _BindColumn = null;

        public void BindData(DataTable dataTable)
        {
            //判断是否有数据绑定
            string field = DataPropertyName;
            // A column with no DataPropertyName is left unbound and unchanged.
            if (field == "") return;

            //判断是否已有字段
            if (!dataTable.Columns.Contains(field))
            {
                // A field missing from the table fails at once, with its name in the message.
                throw (new Exception("绑定的字段不存在:" + field));
            }
            _BindColumn = dataTable.Columns[field];

            //设置栏位属性
            DataColumnSrv dataColumnSrv = new DataColumnSrv(_BindColumn);
            // A column that DataColumnSrv marks as not editable is forced read-only. This also
            // stops SetReadOnly from changing it on the first call.
            if (!dataColumnSrv.IsEdit)
            {
                ReadOnly = true;
            }

            // Null cell values then show no image instead of the column's default placeholder.
            this.DefaultCellStyle.NullValue = null;
        }
        #endregion 集成实现接口 IGridColumn
    }
}
