/*
 * A tool strip that makes tab-style buttons a mutually exclusive group. Once FormLoad hooks its
 * events, adding a tagged tab button puts a separator tagged tag+"__1" before it and appends a
 * hidden overlay button tagged tag+"__3". Clicking a tab button checks it, unchecks the others and
 * shows only its own overlay. Clicking an overlay removes the button, its separator and the
 * overlay together. The tag strings are the only link between the three items.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    /// <summary>
    /// 带页签按钮
    /// </summary>
    public class MyToolStrip : ToolStrip, ICommonControl
    {
        public MyToolStrip() { }
        private IForm _iForm = null;
        private RightType _RightType = 0;
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;
        #region ICommonControl 成员
        [DefaultValue(RightType.None)]
        [Description("定义当前控件所属的权限")]
        [DisplayName("5.RightType")]
        [Category("GARDAREX")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

       [DefaultValue(true)]
        [Description("定义当前控件是否参与只读控制中")]
        [DisplayName("4.CanReadOnly")]
        [Category("GARDAREX")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        /// <summary>
        /// The first call settles once whether the strip takes part: if it is disabled at that
        /// moment it stays out of read-only control. Otherwise Enabled is set to !readOnly on this
        /// and every later call.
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

        /// <summary>
        /// The item handlers are attached only here. Items added before FormLoad get no separator
        /// or overlay, and each further call attaches the handlers again.
        /// </summary>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;

            ItemAdded += new ToolStripItemEventHandler(MyToolStrip_ItemAdded);

            ItemRemoved += new ToolStripItemEventHandler(MyToolStrip_ItemRemoved);

            ItemClicked +=new ToolStripItemClickedEventHandler(MyToolStrip_ItemClicked);

        }
        #endregion

        #region 事件

        /// <summary>
        /// 给带页签的按钮 增加一个 __1 的分隔线和一个 __3 的控件。
        /// 用于覆盖选中区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MyToolStrip_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            // Only MyToolStripButton items with TabButton set and a tag are decorated. The
            // separator inserted below is not a MyToolStripButton, so its own ItemAdded pass does
            // nothing.
            MyToolStripButton myToolStripButton = e.Item as MyToolStripButton;
            if (myToolStripButton != null && myToolStripButton.TabButton)
            {
                if (myToolStripButton.Tag != null)
                {
                    String tag = myToolStripButton.Tag as String;

                    // Inserting the separator at the button's own index pushes the button one
                    // place right, so the separator ends up just before it.
                    Int32 index = this.Items.IndexOf(myToolStripButton);

                    //分隔线
                    ToolStripSeparator separator = new ToolStripSeparator();
                    separator.Tag = tag + "__1";
                    separator.Margin = new Padding(0, 6, 0, 6); //不添加Left的Margin,是为了当第一个带页签的按钮为‘最大化’时
                    //分隔符正常显示
                    this.Items.Insert(index, separator);


                    //按钮自身
                    myToolStripButton.CheckOnClick = true;
                    myToolStripButton.Margin = new Padding(0, 2, 0, 5);
                    myToolStripButton.Padding = new Padding(5, 0, 0, 0);
                    myToolStripButton.ImageAlign = ContentAlignment.MiddleRight;
                    myToolStripButton.TextAlign = ContentAlignment.MiddleRight;
                    myToolStripButton.Font = new Font("宋体", 9F);


                    //覆盖区
                    MyToolStripButton label = new MyToolStripButton("", Properties.Resources._990209);
                    label.Tag = tag + "__3";
                    label.ImageScaling = ToolStripItemImageScaling.None;
                    label.Margin = new Padding(0, 5, 0, 7);
                    label.Visible = false;

                    // The overlay is appended at the end of the strip, not beside its button, and
                    // stays hidden until SwitchChecked shows it.
                    this.Items.Add(label);

                    // A button that is added already checked takes over the group at once: the
                    // others are unchecked and its overlay is shown.
                    if (myToolStripButton.Checked)
                        SwitchChecked(myToolStripButton, true);
                }
            }
        }
        void MyToolStrip_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {
        }
        /// <summary>
        /// 按下选项框 执行切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MyToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            MyToolStripButton myToolStripButton = e.ClickedItem as MyToolStripButton;
            if (myToolStripButton != null && myToolStripButton.Tag != null)
            {
                string tag = myToolStripButton.Tag.ToString();
                int count = this.Items.Count;
                // Clicking a "__3" item strips the suffix and removes the items whose tag is the
                // rest, or the rest plus "__1" or "__3".
                if (tag.EndsWith("__3"))
                {
                    tag = tag.Substring(0, tag.Length - 3);

                    //如果同时包含该tag的控件 则进行移除
                    for (int i = count - 1; i >= 0; i--)
                    {
                        // Going from the last index down keeps the indices still to visit valid
                        // after each RemoveAt. count was taken before any removal.
                        if (this.Items[i].Tag != null
                            && (this.Items[i].Tag.ToString() == tag
                                || this.Items[i].Tag.ToString() == tag + "__1"
                                || this.Items[i].Tag.ToString() == tag + "__3"))
                        {
                            this.Items.RemoveAt(i);
                        }
                    }
                }
                //需要带互斥的功能
                else if (myToolStripButton.CheckOnClick)
                {
                    // Only buttons that check on click act as tabs. Clicking one makes it the
                    // single checked button of the group.
                    SwitchChecked(myToolStripButton, true);
                }
            }
        }

        /// <summary>
        /// Only the given button is checked among all CheckOnClick MyToolStripButtons, and only the
        /// overlay whose tag is its tag plus "__3" is shown. With tabs "A" and "B", passing A
        /// checks A, unchecks B, shows "A__3" and hides "B__3". The button's Tag must be non-null,
        /// because ToString is called on it.
        /// </summary>
        public void SwitchChecked(MyToolStripButton toolStripButton, bool Checked)
        {
            int count = this.Items.Count;
            string tag = toolStripButton.Tag.ToString();
            for (int i = 0; i < count; i++)
            {
                MyToolStripButton tag_button = this.Items[i] as MyToolStripButton;
                if (tag_button != null && tag_button.CheckOnClick == true)
                {
                    tag_button.Checked = (tag_button == toolStripButton ? true : false);
                }
                if (tag_button != null && tag_button.Tag!=null && tag_button.Tag.ToString().EndsWith("__3"))
                {
                    tag_button.Visible = (tag_button.Tag.ToString() == tag + "__3" ? true : false);
                }
            }
        }
        #endregion

    }
}
