/*
 * A tab page that joins the shared read-only and permission scheme. It holds a permission category
 * and a flag saying whether read-only switching applies, and it turns read-only on or off by
 * disabling or enabling itself; FormLoad only stores the form.
 */
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    /// <summary>
    /// 带页签按钮，可用于扩充Tab标签
    /// 自定义TabPage
    /// </summary>
    public class MyTabPage:TabPage,ICommonControl
    {
        public MyTabPage() { }
        private IForm _iForm = null;
        private RightType _RightType = 0;
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;
        #region ICommonControl 成员

        [DefaultValue(true)]
        [Description("定义当前控件是否参与只读控制中")]
        [DisplayName("1.CanReadOnly")]
        [Category("GARDAREX")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }


        [DefaultValue(RightType.None)]
        [Description("定义当前控件所属的权限")]
        [DisplayName("2.RightType")]
        [Category("GARDAREX")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// The check runs on the first call only: a page already disabled then leaves read-only
        /// control, so SetReadOnly won't change it again unless CanReadOnly is set back to true.
        /// After that, Enabled follows !readOnly.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (_ReadOnly == false)
            {
                if (this.Enabled == false)
                    _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly == true)
            {
                this.Enabled = !readOnly;
            }
        }

        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;

        }
        #endregion
    }
}
