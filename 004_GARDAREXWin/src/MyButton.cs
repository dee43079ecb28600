/*
 * Turns a Button into one of a group of image buttons: pressing it marks it Selected and resets
 * every other MyButton under the same parent to its default image. Hovering shows MouseEnterImage,
 * or MouseDownImage when selected, and leaving restores the default unless the button is selected.
 * FormLoad must run first, because it records the default image (with TransparentColor applied)
 * and shows the starting image. SetReadOnly toggles Enabled for buttons that take part in
 * read-only control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

using System.ComponentModel.Design.Serialization;
using System.Security;
using System.Resources;
using System.Drawing.Design;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    public class MyButton : Button, ICommonControl
    {
        public MyButton()
        {
            this.MouseEnter += new EventHandler(MyButton_MouseEnter);
            this.MouseLeave += new EventHandler(MyButton_MouseLeave);
            this.MouseDown += new MouseEventHandler(MyButton_MouseDown);
        }

        private bool _Selected = false;
        [Category("GARDAREX"), DisplayName("4.Selected")]
        [Description("当前按钮是否选定状态")]
        public bool Selected
        {
            get
            {
                return _Selected;
            }
            set
            {
                _Selected= value;
            }
        } 

        /// <summary>
        /// Returning false keeps the button from drawing a focus rectangle over its images.
        /// </summary>
        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }

        private IForm _iForm = null;
        /// <summary>
        /// Set only in FormLoad. Before FormLoad runs, leaving an unselected button or pressing a
        /// sibling sets BackgroundImage to null.
        /// </summary>
        private Image _DefaultImage = null;
        
        [Browsable(false)]
        public Image DefaultBackgroundImage 
        {
            get
            {
                return _DefaultImage;
            }
        }

        private Image _MouseEnterImage = null;
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("GARDAREX"), DisplayName("1.MouseEnterImage")]
        [Description("光标进入图标")]
        public Image MouseEnterImage
        {
            get
            {
                // With no image set, the first read caches BackgroundImage as it is at that
                // moment, so later changes to BackgroundImage are not picked up.
                if (_MouseEnterImage == null)
                    _MouseEnterImage = this.BackgroundImage;

                // When TransparentColor is set, each read returns a new Bitmap copy with that
                // color made transparent; the stored image is not changed.
                if (_MouseEnterImage != null && TransparentColor.ToArgb() != Color.Transparent.ToArgb())
                {
                    Bitmap tmpBitMap = new Bitmap(_MouseEnterImage);
                    tmpBitMap.MakeTransparent(TransparentColor);
                    return tmpBitMap;
                }
                else
                    return _MouseEnterImage;
            }
            set
            {
                _MouseEnterImage = value;
            }
        }
        private Image _MouseDownImage = null;
        [Category("GARDAREX"), DisplayName("2.MouseDownImage")]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Description("光标按下图标")]
        public Image MouseDownImage
        {
            get
            {
                // Falls back to BackgroundImage and makes transparent copies the same way as
                // MouseEnterImage.
                if (_MouseDownImage == null)
                    _MouseDownImage = this.BackgroundImage;
                if (_MouseDownImage != null && TransparentColor.ToArgb() != Color.Transparent.ToArgb())
                {
                    Bitmap tmpBitMap = new Bitmap(_MouseDownImage);
                    tmpBitMap.MakeTransparent(TransparentColor);
                    return tmpBitMap;
                }
                else
                    return _MouseDownImage;
            }
            set
            {
                _MouseDownImage = value;
            }
        }

        /// <summary>
        /// Color.Transparent means no color is removed. Colors are compared by ToArgb, so any color
        /// whose ARGB equals that of Color.Transparent also counts as none.
        /// </summary>
        private Color _TransparentColor = Color.Transparent;
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("GARDAREX"), DisplayName("3.TransparentColor")]
        [Description("定义控件透明显示的颜色")]
        public Color TransparentColor
        {
            get
            {
                return _TransparentColor;
            }
            set
            {
                _TransparentColor = value;

            }
        }


        private void MyButton_MouseEnter(object sender, EventArgs e)
        {
            // A selected button shows its pressed image even while hovered, so the selection stays
            // visible.
            if (Selected)
            {
                this.BackgroundImage = MouseDownImage;
            }
            else
            {
                    this.BackgroundImage = MouseEnterImage;
            }
        }

        private void MyButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.Parent != null)
            {
                // Only MyButton siblings in the same parent are reset, so those buttons act as one
                // single-choice group; buttons in other containers keep their state.
                foreach (Control c in this.Parent.Controls)
                {
                    MyButton mybutton = c as MyButton;
                    if (mybutton != null && mybutton != this)
                    {
                        mybutton.Selected = false;
                        mybutton.BackgroundImage = mybutton.DefaultBackgroundImage;
                    }
                }
            }
            Selected = true;
            this.BackgroundImage=MouseDownImage;
        }

        private void MyButton_MouseLeave(object sender, EventArgs e)
        {
            if(!Selected)
                this.BackgroundImage = _DefaultImage;
        }

        #region ICommonControl 成员
        private bool _CanReadOnly = true;
        [Category("GARDAREX"), DisplayName("5.CanReadOnly")]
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

        private RightType _RightType = RightType.None;
        [Category("GARDAREX"), DisplayName("6.RightType")]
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

        private bool _ReadOnly = false;

        public void SetReadOnly(bool readOnly)
        {
            // The first call records the start state: a button already disabled or hidden at that
            // point is dropped from read-only control for good. For example, SetReadOnly(false)
            // will not enable a button that was disabled at design time.
            if (!_ReadOnly)
            {
                if (!Enabled)
                    _CanReadOnly = false;
                if (!Visible)
                    _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }

        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
            
            // The default image is the design-time BackgroundImage, replaced by a transparent copy
            // when TransparentColor is set.
            _DefaultImage = this.BackgroundImage;

            if (this.BackgroundImage != null&&this.TransparentColor.ToArgb() != Color.Transparent.ToArgb())
            {
                Bitmap tmpBitMap = new Bitmap(this.BackgroundImage);
                tmpBitMap.MakeTransparent(this.TransparentColor);
                _DefaultImage = tmpBitMap;
            }

            // For a selected button with no pressed image set, reading MouseDownImage here caches
            // the design-time BackgroundImage as the pressed image.
            this.BackgroundImage = Selected ? this.MouseDownImage : this.DefaultBackgroundImage;

            // Flat buttons stop using the visual-style back color, so BackColor shows, and they
            // get a fixed border color.
            if (this.FlatStyle == FlatStyle.Flat)
            {
                this.UseVisualStyleBackColor = false;
                this.FlatAppearance.BorderColor = Color.FromArgb(127, 157, 185);
            }
        }

        #endregion
    }
}
