/*
 * Extends a PictureBox with hover and press images, a color to make transparent, binding of Image
 * to a column, and read-only control through Enabled. The mouse handlers swap Image: entering
 * records what is shown and shows MouseEnterImage, pressing shows MouseDownImage, and leaving puts
 * the recorded image back. Transparency is applied by making new Bitmap copies with
 * TransparentColor made transparent. The hover and press images are not changed, but the shown
 * Image is replaced by such copies. FormLoad must run before BindData, which does nothing without
 * the form, and FormLoad also sets the first default image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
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
    public class MyPictureBox : PictureBox, ICommonControl, IOneColumn
    {
        public MyPictureBox()
        {
            this.MouseEnter += new EventHandler(MyPictureBox_MouseEnter);
            this.MouseLeave += new EventHandler(MyPictureBox_MouseLeave);
            this.MouseDown += new MouseEventHandler(MyPictureBox_MouseDown);
        }

        private IForm _iForm = null;
        /// <summary>
        /// Image to restore on MouseLeave; FormLoad sets it first, and each MouseEnter replaces it.
        /// </summary>
        private Image _DefaultImage = null;

        private Image _MouseEnterImage = null;
            [Description("光标进入图标")]
            [Category("GARDAREX"), DisplayName("1.MouseEnterImage")]
            [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        public Image MouseEnterImage
        {
            get
            {
                return _MouseEnterImage;
            }
            set
            {
                _MouseEnterImage = value;
            }
        }
        private Image _MouseDownImage = null;
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Category("GARDAREX"), DisplayName("2.MouseDownImage")]
        [Description("光标按下图标")]
        public Image MouseDownImage
        {
            get
            {
                return _MouseDownImage;
            }
            set
            {
                _MouseDownImage = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
        [Description("定义控件透明显示的颜色")]
        [Category("GARDAREX"), DisplayName("3.TransparentColor")]
        public Color TransparentColor
        {
            get
            {
                return _TransparentColor;
            }
            set
            {
                _TransparentColor=value;

                // The color is applied at once by replacing the current Image with a transparent
                // copy. Setting the color back to Color.Transparent does not restore the removed
                // pixels.
                if (TransparentColor.ToArgb() != Color.Transparent.ToArgb())
                {
                    if (this.Image!=null)
                    {
                        Bitmap tmpBitMap = new Bitmap(this.Image);
                        tmpBitMap.MakeTransparent(TransparentColor);
                        this.Image = tmpBitMap;
                    }
                }

            }
        }


        private void MyPictureBox_MouseEnter(object sender, EventArgs e)
        {
            // The image shown when the pointer enters becomes the image to restore.
            _DefaultImage=this.Image;
            // Without a hover image the current image stays, though it is still recorded for
            // MouseLeave.
            if (MouseEnterImage != null)
            {

                // Colors are compared by ToArgb, so Color.FromArgb(0, 255, 255, 255) counts as
                // Color.Transparent and nothing is removed, even though it is not == to it.
                if (!(this.TransparentColor.ToArgb() == Color.Transparent.ToArgb()))
                {

                    Bitmap tmpBitMap = new Bitmap(MouseEnterImage);
                    tmpBitMap.MakeTransparent(this.TransparentColor);
                    this.Image = tmpBitMap;
                }
                else
                {
                    this.Image = MouseEnterImage;
                }
            }
        }
        private void MyPictureBox_MouseLeave(object sender, EventArgs e)
        {
            // A control with neither a hover nor a press image never has its image reset on leave,
            // so a bound image changed in the meantime is not overwritten. A recorded null image
            // is not restored either.
            if (_DefaultImage!=null && (MouseEnterImage != null || MouseDownImage!=null))
            {
                // _DefaultImage may already be a transparent copy from FormLoad or an earlier
                // hover; a new copy is made each time.
                if (!(this.TransparentColor.ToArgb() == Color.Transparent.ToArgb()))
                {
                    Bitmap tmpBitMap = new Bitmap(_DefaultImage);
                    tmpBitMap.MakeTransparent(this.TransparentColor);
                    this.Image = tmpBitMap;
                }
                else
                {
                    this.Image = _DefaultImage;
                }
            }
        }
        private void MyPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The press image stays after the mouse button is released; only MouseLeave restores
            // the recorded image.
            if (MouseDownImage != null)
            {
                if (!(this.TransparentColor.ToArgb() == Color.Transparent.ToArgb()))
                {

                    Bitmap tmpBitMap = new Bitmap(MouseDownImage);
                    tmpBitMap.MakeTransparent(this.TransparentColor);
                    this.Image = tmpBitMap;
                }
                else
                {
                    this.Image = MouseDownImage;
                }
            }
        }

        /// <summary>
        /// The default, Color.Transparent, means no color is made transparent.
        /// </summary>
        private Color _TransparentColor= Color.Transparent;

        #region ICommonControl 成员

        private RightType _RightType = RightType.None;
        [Category("GARDAREX"), DisplayName("2.RightType")]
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
        private bool _CanReadOnly = true;
        [DefaultValue(true)]
        [Description("定义当前控件是否参与只读控制中")]
        [Category("GARDAREX"), DisplayName("3.CanReadOnly")]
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

        private bool _ReadOnly = false;

        public void SetReadOnly(bool readOnly)
        {
            // The first call records the start state: a control disabled at that point is dropped
            // from read-only control, so SetReadOnly(false) never enables it. Visibility is not
            // checked here.
            if (!_ReadOnly)
            {
                if (!this.Enabled)
                    _CanReadOnly = false;
                _ReadOnly = true;
            }
            if(_CanReadOnly){
                this.Enabled=!readOnly;
            }
        }

        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
                            // The design-time Image is replaced by its transparent copy before it
                            // is recorded as the default, so the original pixels are no longer
                            // kept.
                            if (this.Image != null && !(this.TransparentColor.ToArgb() == Color.Transparent.ToArgb()))
                {
                    Bitmap tmpBitMap = new Bitmap(this.Image);
                    tmpBitMap.MakeTransparent(this.TransparentColor);
                    this.Image = tmpBitMap;
                }
            _DefaultImage = this.Image;
        }
        #endregion


        #region IOneColumn 成员
        [Browsable(false)]
        public DataColumn BindColumn
        {
            get 
            {
                return _SourceColumn;
            }
        }
        private string _MyBindTable = "";
        [DefaultValue("")]
        [Category("GARDAREX"), DisplayName("2.MyBindTable")]
        [Description("定义控件绑定到来源数据中的表名")]
        public string BindTableName
        {
            get
            {
                return _MyBindTable;
            }
            set
            {
                _MyBindTable = value;
            }
        }

        private string _MyBindColumn = "";
        [DefaultValue("")]
        [Category("GARDAREX"), DisplayName("3.MyBindColumn")]
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        public string BindColumnName
        {
            get
            {
                return _MyBindColumn;
            }
            set
            {
                _MyBindColumn = value;
            }
        }

        private DataBindType _MyBindType = DataBindType.Value;
        [Browsable(false)]
        [DefaultValue(DataBindType.Value)]
        [Category("GARDAREX"), DisplayName("4.MyBindType")]
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        public DataBindType BindType
        {
            get
            {
                return _MyBindType;
            }
            set
            {
                _MyBindType = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get
            {
                // OneValue works on Text, not on the bound Image; setting it calls ToString, so a
                // null value throws NullReferenceException.
                return this.Text;
            }
            set
            {
                this.Text=value.ToString() ;
            }
        }
        private System.Data.DataColumn _SourceColumn=null;

        public void BindData(DataSet dataSet)
        {
            // Without a form, or without both names set, the control stays unbound and nothing is
            // thrown. A wrong table or column name throws with that name.
            if (_iForm == null || BindTableName == "" || BindColumnName == "") return;

            if (!dataSet.Tables.Contains(BindTableName))
            {
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            _SourceColumn=dataSet.Tables[BindTableName].Columns[BindColumnName];
            DataColumnSrv dataColumnSrv = new DataColumnSrv(_SourceColumn);
            // In Text mode the caption, passed through AppSrv.Trans, goes to Text, and Image is
            // not bound.
            if (BindType == DataBindType.Text)
            {
                this.Text = AppSrv.Trans(dataColumnSrv.Caption);
            }
            else
            {
                // Bindings are cleared before adding, since a second binding on Image would make
                // DataBindings.Add throw on a repeated BindData.
                this.DataBindings.Clear();
                // Formatting is enabled, so the binding converts the column value for Image
                // through type conversion. Unlike MyNumericUpDown, no read-only step follows for
                // non-editable columns.
                Binding bind = new Binding("Image", _iForm.AppBindingSources[BindTableName], BindColumnName, true);
                bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                bind.Format += new ConvertEventHandler(bind_Format);
                bind.Parse += new ConvertEventHandler(bind_Parse);
                this.DataBindings.Add(bind);
            }
        }

        void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // On a conversion exception or data error, the source's value is read back so the
            // control drops the rejected value. The message then goes to the form's NotifyBoxShow
            // along with this control.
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
            // Only the bindings are removed; the shown image and BindColumn stay.
            this.DataBindings.Clear();
        }

        #endregion
    }
}
