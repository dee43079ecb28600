/*
 * Lays out one control per data row in a scrolling flow panel, where the controls come from
 * RowDataBound handlers. BindData rebuilds the list from a DataView, Add puts one more row at the
 * end or the front, and UnBindData empties it; each keeps the Items list and the panel's child
 * controls in step. Each row goes to the handlers through OnRowDataBound with its DataRow and
 * index, and a null control or a set Cancel flag skips that row. When FlowAutoFill is on, control
 * widths follow the panel on binding and on every resize.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using GARDAREX.Common;

namespace GARDAREX.Win
{
	public class MyDataList : UserControl, ICommonControl
	{
        private bool _FlowAutoFill = true;
        /// <summary>
        /// 数据行排列方式是否自动填充
        /// </summary>
        [Description("数据行排列方式是否自动填充")]
        [Category("框架")]
        [DefaultValue(true)]
        public bool FlowAutoFill
        {
            get { return _FlowAutoFill; }
            set { _FlowAutoFill = value; }
        }

        /// <summary>
        /// Created lazily by the Items getter, so callers never see null; it holds the bound row
        /// controls in the order they were added.
        /// </summary>
        private List<Control> _Items;
        [Browsable(false)]
        public List<Control> Items
        {
            get
            {
                if (_Items == null) _Items = new List<Control>();
                return _Items;
            }
        }

        /// <summary>
        /// 当数据绑定时触发，根据数据绑定创建控件
        /// </summary>
        [Description("当数据绑定时触发，根据数据绑定创建控件")]
        [Category("框架")]
        public event RowDataBoundEventHandler RowDataBound;

        [Category("GARDAREX"), DefaultValue(RightType.None), DisplayName("1.RightType"), Description("定义当前控件所属的权限")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        private RightType _RightType = RightType.None;

        [Category("GARDAREX"), DefaultValue(false), DisplayName("2.CanReadOnly"), Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return this._CanReadOnly; }
            set { this._CanReadOnly = value; }
        }
        private bool _CanReadOnly = false;

        private bool _ReadOnly = false;

        private IForm _iForm = null;

        private System.Windows.Forms.ImageList imageList1;
        public System.Windows.Forms.FlowLayoutPanel flowPanel;
        
        private System.ComponentModel.IContainer components = null;

        public MyDataList()
        {
            InitializeComponent();
        }     

		public virtual void FormLoad(IForm iForm)
		{
			this._iForm = iForm;
		}

        /// <summary>
        /// The first call latches the state: if the control is disabled at that moment, CanReadOnly
        /// is switched off for good, so later calls never change Enabled. After that, Enabled
        /// follows !readOnly only while CanReadOnly is true.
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

        /// <summary>
        /// With no handler attached this returns null, so BindData and Add create nothing. With
        /// several handlers, the delegate call yields the last handler's control.
        /// </summary>
        protected virtual Control OnRowDataBound(RowDataBounEventArgs e)
        {
            if (RowDataBound != null)
                return RowDataBound(this, e);
            else
                return null;
        }

        public void BindData(DataTable dataTable, string filterExpression, string sort)
        {
            // Only rows in their current state that pass the filter are bound, in the given sort
            // order.
            BindData(new DataView(dataTable, filterExpression, sort, DataViewRowState.CurrentRows));
        }

        /// <summary>
        /// Items and flowPanel.Controls are both cleared, so binding again replaces the earlier
        /// controls in the panel.
        /// </summary>
        public void BindData(DataView dataView)
        {
            Items.Clear();
            flowPanel.Controls.Clear();

            // The count includes rows that a handler later cancels, and it also drives the width
            // rule below.
            int viewCount = dataView.Count;
            for (int index = 0; index < viewCount; index++)
            {
                DataRowView drv = dataView[index];
                RowDataBounEventArgs e = new RowDataBounEventArgs();
                e.DataRow = drv.Row;
                e.RowIndex = index;
                e.Cancel = false;
                Control newControl = OnRowDataBound(e);
                if (e.Cancel || newControl == null)
                {
                    continue;
                }
                flowPanel.Controls.Add(newControl);
                Items.Add(newControl);

                if (FlowAutoFill)
                {
                    // Example with a 200-pixel panel: seven or more rows give width 172, six or
                    // fewer give 192.
                    newControl.Width = viewCount > 6 ? flowPanel.Width - 28 : flowPanel.Width - 8;
                }
                // The Tag gets e.DataRow after the handlers ran, so a handler that replaced that
                // field decides which row is stored.
                newControl.Tag = e.DataRow;
            }
        }

        public void UnBindData()
        {
            Items.Clear();
            flowPanel.Controls.Clear();
        }

        public void Add(DataRow dataRow, bool addAfter)
        {
            RowDataBounEventArgs e = new RowDataBounEventArgs();
            e.DataRow = dataRow;
            // The new row's index is the number of controls already in Items, not its position in
            // any table.
            e.RowIndex = Items.Count;
            e.Cancel = false;
            Control newControl = OnRowDataBound(e);
            if (e.Cancel || newControl == null) return;

            if (addAfter)
            {
                flowPanel.Controls.Add(newControl);
            }
            else
            {
                flowPanel.Controls.Add(newControl);
                // Prepending moves the control to the front of the panel only; Items still gets it
                // at the end, so Items order can differ from the displayed order.
                flowPanel.Controls.SetChildIndex(newControl, 0);
            }
            Items.Add(newControl);

            if (FlowAutoFill)
            {
                // Here the threshold counts Items after the add, so the seventh control added
                // already gets the panel width minus 28.
                newControl.Width = Items.Count > 6 ? flowPanel.Width - 28 : flowPanel.Width - 8;
            }
            newControl.Tag = e.DataRow;
        }

        private void MyDataList_SizeChanged(object sender, EventArgs e)
        {
            // Resizing reapplies the same width rule to every panel child, counting children
            // rather than bound rows, so all children share one width.
            if (FlowAutoFill)
            {
                int count = flowPanel.Controls.Count;
                foreach (Control newControl in flowPanel.Controls)
                {
                    newControl.Width = count > 6 ? flowPanel.Width - 28 : flowPanel.Width - 8;
                }
            }
        }

		/// <summary>
		/// Disposing the designer container also releases imageList1, which was created inside it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyDataList));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "MoveFirst16.bmp");
            this.imageList1.Images.SetKeyName(1, "MovePrevious16.bmp");
            this.imageList1.Images.SetKeyName(2, "MoveNext16.bmp");
            this.imageList1.Images.SetKeyName(3, "MoveLast16.bmp");
            this.imageList1.Images.SetKeyName(4, "Run16.bmp");
            // 
            // flowPanel
            // 
            this.flowPanel.BackColor = System.Drawing.Color.Transparent;
            this.flowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel.AutoScroll = true;
            this.flowPanel.Location = new System.Drawing.Point(0, 0);
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.Size = new System.Drawing.Size(200, 100);
            this.flowPanel.TabIndex = 3;
            // 
            // MyDataList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowPanel);
            this.Name = "MyDataList";
            this.Size = new System.Drawing.Size(200, 100);
            this.SizeChanged += new System.EventHandler(this.MyDataList_SizeChanged);
            this.ResumeLayout(false);
        }

		#endregion

	}
}
