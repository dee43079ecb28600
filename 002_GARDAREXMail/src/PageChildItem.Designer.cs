namespace GARDAREX.Mail
{
  partial class PageChildItem
  {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region 组件设计器生成的代码

    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.dgvItem = new GARDAREX.Win.MyDataGridView();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
      this.SuspendLayout();
      // 
      // dgvItem
      // 
      this.dgvItem.AllowUserToAddRows = false;
      this.dgvItem.AllowUserToDeleteRows = false;
      this.dgvItem.AllowUserToResizeRows = false;
      this.dgvItem.BackgroundColor = System.Drawing.Color.White;
      this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dgvItem.CanReadOnly = true;
      this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvItem.ColumnHeadersVisible = false;
      this.dgvItem.ColumnImageList = null;
      this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
      this.dgvItem.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvItem.GridColor = System.Drawing.Color.WhiteSmoke;
      this.dgvItem.Location = new System.Drawing.Point(0, 0);
      this.dgvItem.MultiSelect = false;
      this.dgvItem.Name = "dgvItem";
      this.dgvItem.ReadOnly = true;
      this.dgvItem.RowHeadersVisible = false;
      this.dgvItem.RowTemplate.Height = 23;
      this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dgvItem.Size = new System.Drawing.Size(300, 200);
      this.dgvItem.TabIndex = 227;
      // 
      // Column1
      // 
      this.Column1.DataPropertyName = "item_id";
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
      this.Column1.HeaderText = "键";
      this.Column1.Name = "Column1";
      this.Column1.ReadOnly = true;
      // 
      // Column2
      // 
      this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Column2.DataPropertyName = "item_name";
      this.Column2.HeaderText = "值";
      this.Column2.Name = "Column2";
      this.Column2.ReadOnly = true;
      // 
      // PageChildItem
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.dgvItem);
      this.Name = "PageChildItem";
      this.Size = new System.Drawing.Size(300, 200);
      ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private GARDAREX.Win.MyDataGridView dgvItem;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
  }
}
