/*
 * Defines a DataGridView column whose cells are DataGridViewOptionBoxCell, adding a header image,
 * a RightType and opt-in read-only control. BindData ties the column to the DataTable column named
 * by DataPropertyName. It makes the column read-only when DataColumnSrv reports it not editable
 * and applies the column's display format. A column reacts to SetReadOnly only when CanReadOnly is
 * set, which here defaults to false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    public class MyDataGridViewOptionBoxColumn : DataGridViewColumn,IGridColumn,ICommonControl
    {
        private RightType _RightType = RightType.None;
        private bool _CanReadOnly = false;
        private bool _ReadOnly = false;

        public MyDataGridViewOptionBoxColumn()
            : base(new DataGridViewOptionBoxCell())
        {

        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            set
            {
                // A null template is accepted. Otherwise the template's type must be one that a
                // DataGridViewOptionBoxCell can be assigned to, or InvalidCastException is thrown.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(DataGridViewOptionBoxCell)))
                {
                    throw new InvalidCastException("Must be a DataGridViewExtDataBoxCell");
                }
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            MyDataGridViewOptionBoxColumn c= base.Clone() as MyDataGridViewOptionBoxColumn;
            if (c == null)
            {
                return base.Clone();
            }
            else
            {
                // The base clone does not carry these properties of this class, so they are copied
                // here. BindColumn is not copied and stays null until BindData runs on the copy.
                c.HeadImage = this.HeadImage;
                c.RightType = this.RightType;
                c.CanReadOnly = this.CanReadOnly;
                return c;
            }
        }

        #region ICommonControl 成员

        [DefaultValue(RightType.None)]
        [Category("GARDAREX"), DisplayName("3.RightType")]
        [Description("定义当前控件所属的权限")]
        public GARDAREX.Common.RightType RightType
        {
            get
            {
                return _RightType;
            }
            set
            {
                _RightType=value;
            }
        }

        [DefaultValue(false)]
        [Category("GARDAREX"), DisplayName("4.CanReadOnly")]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get
            {
                return _CanReadOnly;
            }
            set
            {
                _CanReadOnly=value;
            }
        }

        /// <summary>
        /// Only a column with CanReadOnly takes part. The first call sets the _ReadOnly flag unless the
        /// column is already read-only, and while the flag is set readOnly is applied to ReadOnly.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_CanReadOnly)
                return;
            if (!_ReadOnly)
            {
                // A column already read-only at the first call returns with _ReadOnly still false.
                // Every later call then returns here too, and the column stays read-only.
                if (ReadOnly)
                    return;
                _ReadOnly = true;
            }
            if(_ReadOnly){
                ReadOnly=readOnly;
            }
        }

        public virtual void FormLoad(IForm iForm)
        {

        }
        #endregion

        #region IGridColumn 成员

        [Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }

        [Category("GARDAREX"), DisplayName("1.HeadImage")]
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

        private Image _HeadImage = null;
        private DataColumn _BindColumn=null;

        public void BindData(DataTable dataTable)
        {
            string sBindName = this.DataPropertyName;
            // A column with no DataPropertyName is left as is; a name missing from the table
            // throws with that name.
            if (sBindName == "")
                return;

            if (!dataTable.Columns.Contains(sBindName))
            {
                throw new Exception("绑定的字段不存在:" + sBindName);
            }

            _BindColumn = dataTable.Columns[sBindName];
            DataColumnSrv dataColumnSrv = new DataColumnSrv(_BindColumn);
                   
                    
                    // With ReadOnly true and _ReadOnly false, a later SetReadOnly call finds the
                    // column read-only and leaves it so, whatever the form's read-only state.
                    if(!dataColumnSrv.IsEdit){
                        this.ReadOnly=true;
                        _ReadOnly = false;
                    }
                    // An empty DataFormat keeps the cell style's existing format.
                    if (dataColumnSrv.DataFormat != "")
                    {
                        this.DefaultCellStyle.Format = dataColumnSrv.DataFormat;
                    }
            
        }

        #endregion
    }
}
