/*
 * Extends ToolStripButton with the shared read-only and right-type settings and makes buttons that
 * use CheckOnClick behave as a group. Every constructor hooks Click to CheckClick. CheckClick
 * leaves only the clicked button checked among the MyToolStripButtons on the same tool strip that
 * also use CheckOnClick. TabButton is only stored; nothing here reads it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using GARDAREX.Common;

namespace GARDAREX.Win 
{
    public class MyToolStripButton :ToolStripButton, ICommonControl
    {
        #region 按钮属性


        private bool _TabButton = false;                                                //定义当前控件是否是扩展的标签按钮       

        /// <summary>
        /// 定义当前控件是否是扩展的标签按钮
        /// </summary>
        [DisplayName("3.TabButton")]
        [Category("GARDAREX")]
        [DefaultValue(false)]
        [Description("定义当前控件是否是扩展的标签按钮")]
        public bool TabButton{
            get
            {
                return _TabButton;
            }
            set
            {
                _TabButton = value;
            }
        }
        #endregion

        private IForm _iForm = null;                                                    //当前所属的主窗体


        private GARDAREX.Common.RightType _RightType = RightType.None;                         //定义该控件所属的权限
        private bool _CanReadOnly = true;                                               //当前控件是否参与只读控制
        private bool _ReadOnly = false;                                                 //当前控件是否已被设置成只读

        /// <summary>
        /// 当前控件是否参与只读控制
        /// </summary>
        [DisplayName("1.CanReadOnly")]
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
            // A button that is already disabled at the first call is dropped from read-only
            // control. Otherwise read-only disables the button.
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
        }


        /// <summary>
        /// All three constructors attach the same handler, so grouping works however the button is
        /// created.
        /// </summary>
        public MyToolStripButton()
            : base()
        {
            this.Click += new EventHandler(MyToolStripButton_Click);
        }

        public MyToolStripButton(string text)
            : base(text)
        {
            this.Click += new EventHandler(MyToolStripButton_Click);
        }

        public MyToolStripButton(string text, Image image)
            : base(text, image)
        {
            this.Click += new EventHandler(MyToolStripButton_Click);
        }

        void MyToolStripButton_Click(object sender, EventArgs e)
        {
            CheckClick();
        }

        public void CheckClick()
        {
            // Buttons without CheckOnClick never affect other buttons, and a button not yet placed
            // on a strip has no group to update.
            if (CheckOnClick == false) return;
            if (Parent == null) return;
            // Other item types, and MyToolStripButtons without CheckOnClick, are left unchanged.
            // ToolStripButton toggles Checked before it raises Click, so clicking an already
            // checked button would uncheck it; setting the state here keeps the clicked button
            // checked.
            foreach (ToolStripItem item in Parent.Items)
            {
                MyToolStripButton m_ts = item as MyToolStripButton;
                if (m_ts != null)
                {
                    if (m_ts.CheckOnClick)
                    {
                        m_ts.Checked = item == this;
                    }
                }
            }
        }
    }

}
