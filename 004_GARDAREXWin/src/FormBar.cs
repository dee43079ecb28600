/*
 * A borderless, semi-transparent wait bar that shows a title, a marquee and, optionally, the
 * latest progress line of a traced server call. Start resets its state and starts a one-second
 * timer. Each tick checks the timeout and, when a trace id is set, reads progress on a pool thread
 * and posts the last line back to the UI thread. Stop halts the timer and hides the bar, and the
 * abort button asks the server to stop the traced work. _Tracing keeps at most one read in flight,
 * and _Aborting blocks new reads once abort is pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GARDAREX.Common;
namespace GARDAREX.Win
{
    /// <summary>
    /// 等待条(MyForm.OpenWaitBar/CloseWaitBar):覆盖在所属窗体上,显示标题;
    /// 有跟踪号时每秒读取服务端的进度(AppSrv.TraceGet),允许时可中断
    /// </summary>
    public class FormBar : MyForm
    {
        private MyLabel lTitle;
        private MyLabel lTrace;
        private ProgressBar progressBar1;
        private MyButton bAbort;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The trace being followed. When it is empty, no progress is read.
        /// </summary>
        private string _TraceID = "";
        /// <summary>
        /// DateTime.MaxValue means no timeout, so the tick's check never fires.
        /// </summary>
        private DateTime _StopTime = DateTime.MaxValue;
        private bool _Tracing = false;
        private bool _Aborting = false;

        public FormBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 开始等待
        /// </summary>
        /// <param name="timeOut">超时秒数,到时自动关闭;0表示不限</param>
        public void Start(int timeOut)
        {
            Start("", "", false, timeOut);
        }
        /// <summary>
        /// 开始等待并显示标题
        /// </summary>
        public void Start(string traceTitle, int timeOut)
        {
            Start(traceTitle, "", false, timeOut);
        }
        /// <summary>
        /// 开始等待,显示标题和跟踪号traceID的进度
        /// </summary>
        /// <param name="traceTitle">标题</param>
        /// <param name="traceID">跟踪号(调用服务时的Tid),空表示不跟踪</param>
        /// <param name="allowAbort">是否允许中断</param>
        /// <param name="timeOut">超时秒数,到时自动关闭;0表示不限</param>
        public void Start(string traceTitle, string traceID, bool allowAbort, int timeOut)
        {
            _TraceID = traceID;
            lTitle.Text = string.IsNullOrEmpty(traceTitle) ? AppSrv.Trans("请稍候...") : AppSrv.Trans(traceTitle);
            lTrace.Text = "";
            // Aborting names the work through the trace id, so the button stays hidden when there
            // is none.
            bAbort.Visible = allowAbort && traceID != "";
            bAbort.Enabled = true;
            _Aborting = false;
            // For example, timeOut 30 given at 10:00:00 closes the bar on the first tick at or
            // after 10:00:30. Zero or a negative value means no limit.
            _StopTime = timeOut > 0 ? DateTime.Now.AddSeconds(timeOut) : DateTime.MaxValue;
            // The bar covers its owner; MyForm has already sized it to the owner.
            if (Owner != null) Location = Owner.Location;
            timer1.Start();
        }

        /// <summary>
        /// 结束等待并隐藏;traceID不空时只结束同一跟踪号的等待
        /// </summary>
        public void Stop(string traceID)
        {
            // An empty id stops whatever wait is running. A Stop naming a different trace leaves
            // the current wait running.
            if (!string.IsNullOrEmpty(traceID) && traceID != _TraceID) return;
            timer1.Stop();
            _TraceID = "";
            // Hidden, not closed: MyForm keeps and reuses the bar.
            Hide();
            Cursor.Current = Cursors.Default;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now >= _StopTime)
            {
                Stop("");
                return;
            }
            // No read is started while untraced, while a previous read is still pending, or after
            // abort was pressed.
            if (_TraceID == "" || _Tracing || _Aborting) return;
            // The progress is read on a worker so the bar keeps painting while the server answers.
            _Tracing = true;
            // The id is copied so the worker and its callback both use the trace this tick started
            // with.
            string traceID = _TraceID;
            ThreadPool.QueueUserWorkItem(delegate(object state)
            {
                string traceText = null;
                try
                {
                    // Failures are swallowed. traceText then stays null and the label keeps its
                    // last text.
                    traceText = AppSrv.TraceGet(traceID, "0");
                }
                catch
                {
                }
                try
                {
                    // BeginInvoke runs the update on the UI thread. If posting throws, the catch
                    // clears _Tracing so later ticks are not blocked forever.
                    this.BeginInvoke(new Action<object>(delegate(object arg)
                    {
                        // _Tracing is cleared first so the next tick can read again even when the
                        // answer is dropped. The id check drops answers that arrive after Stop or
                        // a new Start.
                        _Tracing = false;
                        // The progress lines accumulate; the newest is the last one.
                        if (!string.IsNullOrEmpty(traceText) && traceID == _TraceID)
                        {
                            // Splitting on CR and LF with empty entries removed turns "a\r\nb\r\n"
                            // into ["a","b"], so "b" is shown.
                            string[] lines = traceText.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                            if (lines.Length > 0) lTrace.Text = lines[lines.Length - 1];
                        }
                    }), new object[] { null });
                }
                catch
                {
                    _Tracing = false;
                }
            });
        }

        private void bAbort_Click(object sender, EventArgs e)
        {
            // trace_sta "1" asks the server to stop the traced work; the caller's call then
            // returns and closes the bar.
            bAbort.Enabled = false;
            // _Aborting stays true until the next Start, so no more progress is read in the
            // meantime.
            _Aborting = true;
            lTrace.Text = AppSrv.Trans("正在中断...");
            string traceID = _TraceID;
            ThreadPool.QueueUserWorkItem(delegate(object state)
            {
                // Both calls run on a pool thread so the UI stays responsive, and any error is
                // ignored.
                try
                {
                    AppSrv.TraceGet(traceID, "1");
                    AppSrv.Abort();
                }
                catch
                {
                }
            });
        }

        #region WINDOWS窗口代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lTitle = new GARDAREX.Win.MyLabel();
            this.lTrace = new GARDAREX.Win.MyLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.bAbort = new GARDAREX.Win.MyButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lTitle
            // 
            this.lTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lTitle.AutoEllipsis = true;
            this.lTitle.CanReadOnly = false;
            this.lTitle.Location = new System.Drawing.Point(46, 84);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(300, 16);
            this.lTitle.TabIndex = 0;
            this.lTitle.Text = "请稍候...";
            this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressBar1.Location = new System.Drawing.Point(46, 104);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 14);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // lTrace
            // 
            this.lTrace.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lTrace.AutoEllipsis = true;
            this.lTrace.CanReadOnly = false;
            this.lTrace.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lTrace.Location = new System.Drawing.Point(46, 122);
            this.lTrace.Name = "lTrace";
            this.lTrace.Size = new System.Drawing.Size(300, 16);
            this.lTrace.TabIndex = 2;
            this.lTrace.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bAbort
            // 
            this.bAbort.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bAbort.CanReadOnly = false;
            this.bAbort.Location = new System.Drawing.Point(158, 146);
            this.bAbort.MouseDownImage = null;
            this.bAbort.MouseEnterImage = null;
            this.bAbort.Name = "bAbort";
            this.bAbort.Selected = false;
            this.bAbort.Size = new System.Drawing.Size(76, 23);
            this.bAbort.TabIndex = 3;
            this.bAbort.Text = "中断";
            this.bAbort.TransparentColor = System.Drawing.Color.Transparent;
            this.bAbort.UseVisualStyleBackColor = true;
            this.bAbort.Visible = false;
            this.bAbort.Click += new System.EventHandler(this.bAbort_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(392, 266);
            this.ControlBox = false;
            this.Controls.Add(this.bAbort);
            this.Controls.Add(this.lTrace);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBar";
            this.Opacity = 0.85D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "请稍候";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
