/*
 * A strip of paging links is rebuilt by BindPage from a table's current page and page count;
 * clicking a link publishes the chosen page. BindPage clamps the current page, stores it in
 * PageIndex and adds LinkLabels whose Tag holds the target page. Links that would go nowhere are
 * disabled. link_LinkClicked copies the clicked link's page into PageIndex and raises
 * PageIndexChanged. The handler is expected to load that page and call BindPage again to redraw
 * the strip. By default the strip stays out of read-only control, because paging changes no data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;
namespace GARDAREX.Win
{
    /// <summary>
    /// 分页条:按数据表的分页属性(AddPageNum当前页,AddPageCount总页数)显示翻页链接,
    /// 点击后PageIndex为要打开的页(从1起),并触发PageIndexChanged
    /// </summary>
    public class MyPageBox : UserControl, ICommonControl
    {
        /// <summary>
        /// Holds only the links, which BindPage lays out left to right on one line.
        /// </summary>
        private FlowLayoutPanel _Panel;

        public MyPageBox()
        {
            _Panel = new FlowLayoutPanel();
            _Panel.Dock = DockStyle.Fill;
            _Panel.WrapContents = false;
            _Panel.BackColor = Color.Transparent;
            // The top padding pushes the links down by five pixels inside the control.
            _Panel.Padding = new Padding(0, 5, 0, 0);
            this.Controls.Add(_Panel);
        }

        #region 有关权限与只读方法的属性及方法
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
        /// <summary>
        /// False by default, so SetReadOnly leaves the strip enabled unless this is turned on.
        /// </summary>
        private bool _CanReadOnly = false;
        /// <summary>
        /// 当前控件是否加入只读控制;翻页不修改数据,默认不参与
        /// </summary>
        [Category("GARDAREX")]
        [DisplayName("1.CanReadOnly")]
        [DefaultValue(false)]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置只读状态;首次调用时已禁用的控件不再参与只读控制
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            // Only the first call samples Enabled. A strip disabled then stays as it is.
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
        /// <summary>
        /// 窗体加载后调用
        /// </summary>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }
        #endregion

        #region 分页
        /// <summary>
        /// Starts at 1. BindPage sets it to the clamped current page, and a click sets it to the
        /// clicked link's page.
        /// </summary>
        private int _PageIndex = 1;
        /// <summary>
        /// 要打开的页(从1起)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PageIndex
        {
            get { return _PageIndex; }
        }

        /// <summary>
        /// 点击翻页链接后触发,PageIndex为要打开的页
        /// </summary>
        [Description("点击翻页链接后触发")]
        [Category("GARDAREX")]
        public event EventHandler PageIndexChanged;

        /// <summary>
        /// Raised only from link_LinkClicked, after PageIndex has been set.
        /// </summary>
        protected virtual void OnPageIndexChanged(EventArgs e)
        {
            if (PageIndexChanged != null)
                PageIndexChanged(this, e);
        }

        /// <summary>
        /// 按数据表的分页属性重建翻页链接。
        /// Simple:上一页、下一页;其它:首页、上一页、页码、下一页、末页
        /// </summary>
        /// <param name="table">带分页属性的数据表</param>
        /// <param name="style">样式</param>
        public void BindPage(DataTable table, PageBoxStyle style)
        {
            DataTableSrv t = new DataTableSrv(table);
            int pageCount = t.AddPageCount;
            int pageNum = t.AddPageNum;
            // A page below 1 becomes 1. A page above the count becomes the last page, but only
            // when the count is positive.
            if (pageNum < 1) pageNum = 1;
            if (pageCount > 0 && pageNum > pageCount) pageNum = pageCount;
            _PageIndex = pageNum;

            // Layout is suspended while the links are replaced, so the panel arranges them once at
            // ResumeLayout.
            _Panel.SuspendLayout();
            foreach (Control c in _Panel.Controls) c.Dispose();
            _Panel.Controls.Clear();
            // A single page needs no paging links.
            if (pageCount > 1)
            {
                // First and last links appear in every style but Simple.
                if (style != PageBoxStyle.Simple) AddLink(AppSrv.Trans("首页"), 1, pageNum > 1);
                // Disabled on page 1, so its target of page 0 is never clicked.
                AddLink(AppSrv.Trans("上一页"), pageNum - 1, pageNum > 1);
                if (style != PageBoxStyle.Simple)
                {
                    // Up to ten page numbers around the current page.
                    int first = Math.Max(1, pageNum - 4);
                    int last = Math.Min(pageCount, first + 9);
                    // The window is shifted back when it hits the end. Example: page 7 of 20 shows
                    // 3 to 12; page 19 of 20 gives first 15 and last 20, then first 11, so 11 to
                    // 20 is shown; page 2 of 5 shows 1 to 5.
                    first = Math.Max(1, last - 9);
                    for (int i = first; i <= last; i++)
                    {
                        // The current page's number is shown disabled, so it cannot be clicked.
                        AddLink(i.ToString(), i, i != pageNum);
                    }
                }
                // Disabled on the last page, so its target beyond the count is never clicked.
                AddLink(AppSrv.Trans("下一页"), pageNum + 1, pageNum < pageCount);
                if (style != PageBoxStyle.Simple) AddLink(AppSrv.Trans("末页"), pageCount, pageNum < pageCount);
            }
            _Panel.ResumeLayout();
        }

        /// <summary>
        /// Links appear in the order they are added. The Tag carries the target page that
        /// link_LinkClicked reads back.
        /// </summary>
        private void AddLink(string text, int pageIndex, bool enabled)
        {
            LinkLabel l = new LinkLabel();
            l.AutoSize = true;
            l.Text = text;
            l.Tag = pageIndex;
            l.Enabled = enabled;
            l.Margin = new Padding(2, 0, 2, 0);
            l.LinkClicked += new LinkLabelLinkClickedEventHandler(link_LinkClicked);
            _Panel.Controls.Add(l);
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The page is taken from the link without clamping. Link targets already lie within 1
            // and the page count, because out-of-range links are disabled.
            _PageIndex = (int)((LinkLabel)sender).Tag;
            OnPageIndexChanged(EventArgs.Empty);
        }
        #endregion
    }
}
