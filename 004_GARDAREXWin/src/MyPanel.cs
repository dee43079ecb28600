/*
 * Panel that swaps its background image on mouse enter, leave and down, can make one colour of
 * those images transparent, and can draw a square or rounded border. FormLoad has to run before
 * the border and the restore-on-leave behaviour work: it records the background image of that
 * moment as the default, and it hooks the Paint handler only if BorderColor was changed from
 * white. Image swapping is wired in the constructor, so it works without FormLoad. SetReadOnly
 * uses the same first-call latch as the other framework controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using GARDAREX.Common;

namespace GARDAREX.Win
{
	public class MyPanel : Panel, ICommonControl
	{
        [Category("GARDAREX"), DisplayName("4.BorderColor"), Description("定义要绘制边框的颜色")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }
        /// <summary>
        /// Runs only when FormLoad attached it. A positive BorderArc draws the path from
        /// AppSrv.GetRoundedPath with anti-aliasing; zero or less draws a one-pixel solid rectangle
        /// around the client area.
        /// </summary>
        private void MyPannel_Paint(object sender, PaintEventArgs e)
        {
            if (BorderArc > 0)
            {
                GraphicsPath myGraphicsPath = AppSrv.GetRoundedPath(this, BorderArc);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawPath(new Pen(BorderColor), myGraphicsPath);
            }
            else
            {
                ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
            }
        }
        /// <summary>
        /// White doubles as "no border": FormLoad hooks painting only when the colour differs from
        /// it.
        /// </summary>
        protected Color _BorderColor = System.Drawing.Color.White;

        [Category("GARDAREX"), DefaultValue(0), DisplayName("5.BorderArc"), Description("定义要绘制边框的弧度")]
        public int BorderArc
        {
            get { return _BorderArc; }
            set { _BorderArc = value; }
        }
        protected int _BorderArc = 0;

        private Image _DefaultImage = null;

        [Category("GARDAREX"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DisplayName("1.MouseEnterImage"), Description("光标进入图标")]
        public Image MouseEnterImage
        {
            get { return _MouseEnterImage; }
            set { _MouseEnterImage = value; }
        }
        /// <summary>
        /// When TransparentColor has an ARGB value other than Color.Transparent, a new Bitmap copy
        /// is made transparent so the stored image stays as it is; otherwise the image is used
        /// directly. If there is no enter image, the background is left unchanged.
        /// </summary>
        private void MyPannel_MouseEnter(object sender, EventArgs e)
        {
            if (MouseEnterImage != null)
            {
                if (TransparentColor.ToArgb() != Color.Transparent.ToArgb())
                {
                    Bitmap myBitmap = new Bitmap(MouseEnterImage);
                    myBitmap.MakeTransparent(TransparentColor);
                    this.BackgroundImage = myBitmap;
                }
                else
                {
                    this.BackgroundImage = MouseEnterImage;
                }
            }
        }
        /// <summary>
        /// Restores the image captured by FormLoad. If there was none, the background is cleared,
        /// but only after FormLoad; before it, leaving does nothing.
        /// </summary>
        private void MyPannel_MouseLeave(object sender, EventArgs e)
        {
            if (_DefaultImage != null)
            {
                if (TransparentColor.ToArgb() != Color.Transparent.ToArgb())
                {
                    Bitmap myBitmap = new Bitmap(_DefaultImage);
                    myBitmap.MakeTransparent(TransparentColor);
                    this.BackgroundImage = myBitmap;
                }
                else
                {
                    this.BackgroundImage = _DefaultImage;
                }
            }
            else if (_Loaded)
            {
                this.BackgroundImage = null;
            }
        }
        private Image _MouseEnterImage = null;

        [Category("GARDAREX"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DisplayName("2.MouseDownImage"), Description("光标按下图标")]
        public Image MouseDownImage
        {
            get { return _MouseDownImage; }
            set { _MouseDownImage = value; }
        }
        /// <summary>
        /// Same colour handling as mouse enter; the image stays until the next enter or leave event
        /// replaces it.
        /// </summary>
        private void MyPannel_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDownImage != null)
            {
                if (TransparentColor.ToArgb() != Color.Transparent.ToArgb())
                {
                    Bitmap myBitmap = new Bitmap(MouseDownImage);
                    myBitmap.MakeTransparent(TransparentColor);
                    this.BackgroundImage = myBitmap;
                }
                else
                {
                    this.BackgroundImage = MouseDownImage;
                }
            }
        }
        private Image _MouseDownImage = null;

        [Category("GARDAREX"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DisplayName("3.TransparentColor"), Description("定义控件透明显示的颜色")]
        public Color TransparentColor
        {
            // A new colour is applied at once to the current background by replacing it with a
            // transparent copy; setting Color.Transparent leaves the image as it is.
            set
            {
                _TransparentColor = value;
                if (TransparentColor.ToArgb() != Color.Transparent.ToArgb() && this.BackgroundImage != null)
                {
                    Bitmap myBitmap = new Bitmap(this.BackgroundImage);
                    myBitmap.MakeTransparent(TransparentColor);
                    this.BackgroundImage = myBitmap;
                }
            }
            get { return _TransparentColor; }
        }
        private Color _TransparentColor = Color.Transparent;

        [Category("GARDAREX"), DefaultValue(RightType.None), DisplayName("6.RightType"), Description("定义当前控件所属的权限")]
        public RightType RightType
        {
            get { return this._RightType; }
            set { this._RightType = value; }
        }
        private RightType _RightType = RightType.None;

        [Category("GARDAREX"), DefaultValue(true), DisplayName("5.CanReadOnly"), Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return this._CanReadOnly; }
            set { this._CanReadOnly = value; }
        }
        /// <summary>
        /// Defaults to true here, so the panel takes part in read-only control unless it was
        /// disabled at the first SetReadOnly call.
        /// </summary>
        private bool _CanReadOnly = true;
        
        private bool _ReadOnly = false;
        
        
        /// <summary>
        /// The first call latches: a panel disabled at that moment drops out of read-only control
        /// for good. After that, Enabled is set to !readOnly only while CanReadOnly is true.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                if (!this.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }

        private IForm _iForm = null;

        private bool _Loaded = false;

        public MyPanel()
		{
			MouseEnter += new EventHandler(MyPannel_MouseEnter);
            MouseLeave += new EventHandler(MyPannel_MouseLeave);
            MouseDown += new MouseEventHandler(MyPannel_MouseDown);
        }

		public virtual void FormLoad(IForm iForm)
		{
            this._iForm = iForm;
            // Whatever background is set at this point becomes the image that mouse leave
            // restores.
            _DefaultImage = this.BackgroundImage;
            _Loaded = true;
            if (BorderColor != Color.White)
            {
                // User painting with double buffering and redraw on resize keeps the custom border
                // whole when the panel changes size.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                this.Paint += new PaintEventHandler(MyPannel_Paint);
            }
		}
	}
}
