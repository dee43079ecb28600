/*
 * Lists, read-only, the per-user permissions held on one item. The constructor stores the item ID,
 * and on Load that ID fetches the "aop_itemowns" data into AppDataSet. BindData then binds that
 * data to the grid, so each row shows one user with a flag for each permission.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GARDAREX.Db;

namespace GARDAREX.Win
{
    /// <summary>
    /// 权限清单.
    /// </summary>
    public class FormListRight : MyForm
    {
        #region 【AutoCode】构造函数
        /// <summary>
        /// 主信息表单
        /// </summary>
        /// <param name="itemID">对象ID</param>
        public FormListRight(string itemID)
        {
            // The layout must be built first because the Load handler later fills dgvItem, and
            // _ItemID must be set before Load runs.
            InitializeComponent();

            // 变量初始化
            this._ItemID = itemID;
        }
        #endregion

        #region 【AutoCode】界面布局
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面布局
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.dgvItem = new GARDAREX.Win.MyDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.itemuser_name = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.itemown_open = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.itemown_new = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.itemown_edit = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.itemown_move = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.itemown_share = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.itemown_delete = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.itemown_admin = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.itemown_audit = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(545, 365);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(88, 23);
            this.bCancel.TabIndex = 13;
            this.bCancel.Text = "返回";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BindTableName = "aop_itemowns";
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersHeight = 25;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemuser_name,
            this.itemown_open,
            this.itemown_new,
            this.itemown_edit,
            this.itemown_move,
            this.itemown_share,
            this.itemown_delete,
            this.itemown_admin,
            this.itemown_audit});
            this.dgvItem.DisplayRowNumber = true;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.Location = new System.Drawing.Point(16, 12);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.ShowEditingIcon = false;
            this.dgvItem.Size = new System.Drawing.Size(617, 340);
            this.dgvItem.TabIndex = 78;
            // 
            // itemuser_name
            // 
            this.itemuser_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemuser_name.DataPropertyName = "itemuser_name";
            this.itemuser_name.HeaderText = "用户";
            this.itemuser_name.HeadImage = null;
            this.itemuser_name.Name = "itemuser_name";
            this.itemuser_name.ReadOnly = true;
            this.itemuser_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // itemown_open
            // 
            this.itemown_open.DataPropertyName = "itemown_open";
            this.itemown_open.FalseValue = "0";
            this.itemown_open.HeaderText = "读取";
            this.itemown_open.Name = "itemown_open";
            this.itemown_open.ReadOnly = true;
            this.itemown_open.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_open.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.itemown_open.TrueValue = "1";
            this.itemown_open.Width = 50;
            // 
            // itemown_new
            // 
            this.itemown_new.DataPropertyName = "itemown_new";
            this.itemown_new.FalseValue = "0";
            this.itemown_new.HeaderText = "写入";
            this.itemown_new.Name = "itemown_new";
            this.itemown_new.ReadOnly = true;
            this.itemown_new.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_new.TrueValue = "1";
            this.itemown_new.Width = 50;
            // 
            // itemown_edit
            // 
            this.itemown_edit.DataPropertyName = "itemown_edit";
            this.itemown_edit.FalseValue = "0";
            this.itemown_edit.HeaderText = "修改";
            this.itemown_edit.Name = "itemown_edit";
            this.itemown_edit.ReadOnly = true;
            this.itemown_edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_edit.TrueValue = "1";
            this.itemown_edit.Width = 50;
            // 
            // itemown_move
            // 
            this.itemown_move.DataPropertyName = "itemown_move";
            this.itemown_move.FalseValue = "0";
            this.itemown_move.HeaderText = "转移";
            this.itemown_move.Name = "itemown_move";
            this.itemown_move.ReadOnly = true;
            this.itemown_move.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_move.TrueValue = "1";
            this.itemown_move.Width = 50;
            // 
            // itemown_share
            // 
            this.itemown_share.DataPropertyName = "itemown_share";
            this.itemown_share.FalseValue = "0";
            this.itemown_share.HeaderText = "共享";
            this.itemown_share.Name = "itemown_share";
            this.itemown_share.ReadOnly = true;
            this.itemown_share.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_share.TrueValue = "1";
            this.itemown_share.Width = 50;
            // 
            // itemown_delete
            // 
            this.itemown_delete.DataPropertyName = "itemown_delete";
            this.itemown_delete.FalseValue = "0";
            this.itemown_delete.HeaderText = "删除";
            this.itemown_delete.Name = "itemown_delete";
            this.itemown_delete.ReadOnly = true;
            this.itemown_delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_delete.TrueValue = "1";
            this.itemown_delete.Width = 50;
            // 
            // itemown_admin
            // 
            this.itemown_admin.DataPropertyName = "itemown_admin";
            this.itemown_admin.FalseValue = "0";
            this.itemown_admin.HeaderText = "管理";
            this.itemown_admin.Name = "itemown_admin";
            this.itemown_admin.ReadOnly = true;
            this.itemown_admin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_admin.TrueValue = "1";
            this.itemown_admin.Width = 50;
            // 
            // itemown_audit
            // 
            this.itemown_audit.DataPropertyName = "itemown_audit";
            this.itemown_audit.FalseValue = "0";
            this.itemown_audit.HeaderText = "机密";
            this.itemown_audit.Name = "itemown_audit";
            this.itemown_audit.ReadOnly = true;
            this.itemown_audit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemown_audit.TrueValue = "1";
            this.itemown_audit.Width = 50;
            // 
            // FormListRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(649, 400);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.bCancel);
            this.MinimizeBox = false;
            this.Name = "FormListRight";
            this.Text = "权限清单";
            this.Load += new System.EventHandler(this.FormListRight_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);

        }
        private MyButton bCancel;
        /// <summary>
        /// The grid's BindTableName is "aop_itemowns", the same name the Load handler passes to
        /// AppSrv.ItemDataGet. The grid blocks editing and adding or deleting rows.
        /// </summary>
        private MyDataGridView dgvItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private MyDataGridViewTextBoxColumn itemuser_name;
        /// <summary>
        /// Each permission column shows the string "1" as checked and "0" as unchecked, so the
        /// bound fields must hold these strings.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn itemown_open;
        private System.Windows.Forms.DataGridViewCheckBoxColumn itemown_new;
        private System.Windows.Forms.DataGridViewCheckBoxColumn itemown_edit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn itemown_move;
        private System.Windows.Forms.DataGridViewCheckBoxColumn itemown_share;
        private System.Windows.Forms.DataGridViewCheckBoxColumn itemown_delete;
        private System.Windows.Forms.DataGridViewCheckBoxColumn itemown_admin;
        private System.Windows.Forms.DataGridViewCheckBoxColumn itemown_audit;
        #endregion

        #region 【AutoCode】变量
        /// <summary>
        /// 对象ID
        /// </summary>
        private string _ItemID = "";
        #endregion

        #region 【AutoCode】单记录表单上相关事件
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormListRight_Load(object sender, EventArgs e)
        {
            // 获得权限信息
            this.AppDataSet = AppSrv.ItemDataGet("aop_itemowns",
                new object[] { _ItemID });

            // 页面数据和 AppDataSet 的绑定
            this.BindData();
        }
        #endregion
    }
}
