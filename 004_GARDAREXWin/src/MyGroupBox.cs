/*
 * A group box takes part in the form's read-only control by toggling Enabled, with a permission
 * tag and the form it belongs to; it binds no data.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;
namespace GARDAREX.Win
{
    /// <summary>
    /// 分组框,参与只读控制
    /// </summary>
    public class MyGroupBox : GroupBox, ICommonControl
    {
        private RightType _RightType = RightType.None;
        /// <summary>
        /// 当前控件所属的权限
        /// </summary>
        [Description("定义当前控件所属的权限")]
        [Category("GARDAREX")]
        [DisplayName("2.RightType")]
        [DefaultValue(RightType.None)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        private bool _CanReadOnly = true;
        /// <summary>
        /// 当前控件是否加入只读控制
        /// </summary>
        [Category("GARDAREX")]
        [DisplayName("1.CanReadOnly")]
        [DefaultValue(true)]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        /// <summary>
        /// Set true by the first SetReadOnly call. Only that call samples Enabled.
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// Same rule as MyPanel: a box disabled at the first call is never toggled.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                // A box found disabled at the first call drops out of read-only control, so later
                // calls leave Enabled alone.
                if (!this.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }
        /// <summary>
        /// Set only by FormLoad and not read anywhere in this class.
        /// </summary>
        private IForm _iForm = null;
        /// <summary>
        /// 窗体加载后调用
        /// </summary>
        /// <param name="iForm">调用的窗体</param>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }
    }
}
