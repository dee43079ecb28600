/*
 * Adds data binding and read-only control to a NumericUpDown. BindData either binds Value to the
 * named column through the form's binding source for BindTableName or, in Text mode, shows the
 * column's caption. FormLoad must run first, because BindData does nothing without the form. When
 * a binding fails, it reloads the value from the source and the form shows the error for this
 * control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Resources;
using System.Drawing.Design;
using GARDAREX.Common;
using System.Data;

namespace GARDAREX.Win
{
    public class MyNumericUpDown : NumericUpDown, ICommonControl,IOneColumn
    {
        private IForm _iForm = null;

        private RightType _RightType = RightType.None;
        /// <summary>
        /// Defaults to true, so each instance takes part in read-only control unless excluded in
        /// the designer or by SetReadOnly's first call.
        /// </summary>
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;
  
        #region ICommonControl 成员

        [DefaultValue(true)]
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
                _CanReadOnly = value;
            }
        }

        [Category("GARDAREX"), DisplayName("5.RightType")]
        [DefaultValue(RightType.None)]
        [Description("定义当前控件所属的权限")]
        public RightType RightType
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

        public void SetReadOnly(bool readOnly)
        {
            // The first call records the start state: a control already disabled or read-only at
            // that point is dropped from read-only control, and later calls never change it.
            if (!_ReadOnly)
            {
                if (!this.Enabled)
                    _CanReadOnly = false;
                if (this.ReadOnly)
                    _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.ReadOnly=readOnly;
            }
        }
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }

        #endregion
        #region IControlDataSource 成员

        [Browsable(false)]
        public DataColumn BindColumn 
        {
            get { return _BindColumn; }
        }

        private string _BindTableName = "";
        [DefaultValue("")]
        [Category("GARDAREX"), DisplayName("1.BindTableName")]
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

        private string _BindColumnName = "";
        [DefaultValue("")]
        [Category("GARDAREX"), DisplayName("2.BindColumnName")]
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        public string BindColumnName
        {
            get
            {
                return _BindColumnName;
            }
            set
            {
                _BindColumnName = value;
            }
        }

        private DataBindType _BindType = DataBindType.Value;
        [Browsable(false)]
        [DefaultValue(DataBindType.Value)]
        [Category("GARDAREX"), DisplayName("3.BindType")]
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        public DataBindType BindType
        {
            get
            {
                return _BindType;
            }
            set
            {
                _BindType = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get
            {
                return this.Value; 
            }
            set
            {
                // The value must be a boxed decimal, since unboxing an int or double throws
                // InvalidCastException. Value itself throws ArgumentOutOfRangeException outside
                // Minimum to Maximum.
                this.Value = (decimal)value;
            }
        }

        private System.Data.DataColumn _BindColumn=null;

        public void BindData(System.Data.DataSet dataSet)
        {
            // Without a form, or without both names set, the control stays unbound and no
            // exception is thrown.
            if (_iForm == null || BindTableName == "" || BindColumnName == "") return;

            if (!dataSet.Tables.Contains(BindTableName))
            {
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            _BindColumn=dataSet.Tables[BindTableName].Columns[BindColumnName];
            DataColumnSrv dataColumnSrv = new DataColumnSrv(_BindColumn);
            if (BindType == DataBindType.Text)
            {
                this.Text = AppSrv.Trans(dataColumnSrv.Caption);
            }
            else
            {
                // Formatting is enabled, so the binding converts between the column's type and the
                // decimal Value.
                Binding bind = new Binding("Value", _iForm.AppBindingSources[BindTableName], BindColumnName, true);  //for numericUpDown
                bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                bind.Format += new ConvertEventHandler(bind_Format);
                bind.Parse += new ConvertEventHandler(bind_Parse);
                // Existing bindings are cleared first, since a second binding on Value would make
                // DataBindings.Add throw when BindData runs again.
                this.DataBindings.Clear();
                this.DataBindings.Add(bind);
            }
            // Non-editable columns make the control read-only. If SetReadOnly's first call comes
            // after this, it sees ReadOnly and drops the control from read-only control, so it
            // stays read-only.
            if (!dataColumnSrv.IsEdit)
            {
                this.ReadOnly = true;
            }
        }

        void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // ReadValue puts the source's value back into the control, so the rejected entry is
            // discarded before the message is shown.
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                //出现异常。控件将取原来的值
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.Exception.Message);
            }
            else if (e.BindingCompleteState == BindingCompleteState.DataError)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.ErrorText);
            }
            else
            {
            }
        }

        void bind_Parse(object sender, ConvertEventArgs e)
        {
        }

        void bind_Format(object sender, ConvertEventArgs e)
        {
        }

        public void UnBindData()
        {
            // Clearing the bindings leaves the last value in the control and BindColumn still set.
            this.DataBindings.Clear();
        }
        #endregion
    }
}
