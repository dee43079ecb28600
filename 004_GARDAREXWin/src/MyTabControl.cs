/*
 * Extends TabControl with the shared read-only and right-type settings and with a record of which
 * tab pages have been shown. FormLoad must run first: it creates the list of shown pages, adds the
 * page selected at load, and in owner-draw fixed mode shrinks the tab strip and takes over
 * painting. Each later selection adds the newly selected page, so TabPageIsLoad tells callers
 * whether a page has been selected since FormLoad.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using GARDAREX.Common;

namespace GARDAREX.Win 
{
    public class MyTabControl : TabControl, ICommonControl
    {
        private IForm _iForm = null;                                                                  //当前所属的主窗体

        private GARDAREX.Common.RightType _RightType = RightType.None;                        //定义该控件所属的权限
        private bool _CanReadOnly = false;                                              //当前控件是否参与只读控制
        private bool _ReadOnly = false;                                              //当前控件是否已被设置成只读






        /// <summary>
        /// 当前控件是否参与只读控制
        /// </summary>
        [DisplayName("1.CanReadOnly")]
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
        /// 定义该控件所属的权限
        /// </summary>
        [DisplayName("2.RightType")]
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
            // On the first call, a control that is already disabled leaves read-only control for
            // good, so SetReadOnly never enables a tab control that was disabled elsewhere.
            // Otherwise read-only disables the whole control.
            if (_ReadOnly == false)
            {
                if (this.Enabled == false) _CanReadOnly = false;
                _ReadOnly = true;
            }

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

            // Each call to FormLoad starts the record afresh.
            _LoadTabPages = new List<TabPage>();
            if(_LoadTabPages.Contains(this.SelectedTab) == false) _LoadTabPages.Add(this.SelectedTab);

            // With OwnerDrawFixed, fixed sizing and an ItemSize height of 1 collapse the tab
            // headers. User painting sends drawing through OnPaint, with double buffering.
            if (DrawMode == TabDrawMode.OwnerDrawFixed)
            {
                this.SizeMode = TabSizeMode.Fixed;
                this.ItemSize = new Size(0, 1);

                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }


        }
        private List<TabPage> _LoadTabPages = null;
        /// <summary>
        /// 已装载的子页面
        /// </summary>
        public List<TabPage> LoadTabPages
        {
            get
            {
                return _LoadTabPages;
            }
        }
        /// <summary>
        /// 当前TabPage是否已被装载
        /// </summary>
        /// <param name="tabPage">指定的TabPage</param>
        /// <returns>如已被装载则返回真,否则返回假</returns>
        public bool TabPageIsLoad(TabPage tabPage)
        {
            return _LoadTabPages.Contains(tabPage);
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Pages are recorded only outside design mode and only once each.
            if (!DesignMode && _LoadTabPages.Contains(this.SelectedTab) == false)
                _LoadTabPages.Add(this.SelectedTab);
              

            
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The client area is filled with the parent's background colour, or white when there
            // is no parent, before base painting draws on top.
            e.Graphics.FillRectangle(this.Parent == null ?
                Brushes.White : new SolidBrush(this.Parent.BackColor), ClientRectangle);
            

            base.OnPaint(e);
        }
    }

}
