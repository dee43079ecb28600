/*
 * Loads the account's data on opening (aoa_god merged with aoa_org), binds it to the controls and
 * fills in the mail-account text, logo and seal from it. OK saves that whole dataset with one
 * ItemDataSet call and then applies the timer value to the session. Logo and seal images are kept
 * in the aoa_org row as zipped base64 text and are replaced when the user double-clicks a picture.
 * Mail accounts are listed in aop_ema: adding and editing leave the saving to FormSetEma, while
 * deleting calls ItemDataExe directly. Document templates live in a separate dataset, _DocDataSet,
 * shown as a tree of groups and templates, and every saved dialog or deletion reloads it through
 * DocRefresh.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 单位设置 of an organisation account (user types other than "0" and "2"): account and login
    /// information and password (aoa_god), company profile, logo and seal of the organisation (aoa_org), document templates
    /// and their groups (FormSetDoc, FormSetDocGr), mail accounts and client options.
    /// </summary>
    public partial class FormSetOrg : MyForm
    {
        /// <summary>
        /// Tables aop_docgr and aop_doc of ItemDataGet("aop_doclist"); the dialogs save themselves.
        /// </summary>
        private DataSet _DocDataSet = null;

        public FormSetOrg()
        {
            InitializeComponent();
        }

        private void FormSetOrg_Load(object sender, EventArgs e)
        {
            tvDoc.ImageList = ResSrv.AppImageList;
            try
            {
                DocRefresh("");
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }

            this.AppDataSet = AppSrv.ItemDataGet("aoa_god");
            // 公司资料 and 标志公章 are the organisation's row (aoa_org), saved with the account's
            this.AppDataSet.Merge(AppSrv.ItemDataGet("aoa_org"));
            // Bound only after the merge, so both tables are in AppDataSet when BindData runs.
            this.BindData();

            // Everything below reads the account tables, so anything other than exactly one
            // aoa_god row stops here and leaves the mail list and pictures empty.
            if (this.AppDataSet == null || !this.AppDataSet.Tables.Contains("aoa_god") || this.AppDataSet.Tables["aoa_god"].Rows.Count != 1)
            {
                return;
            }

            foreach (DataRow row in this.AppDataSet.Tables["aop_ema"].Rows)
            {
                // Joins the accounts with commas and no leading comma: accounts a and b give
                // "a,b".
                DbGodMail.Text += (DbGodMail.Text == "" ? "" : ",") + row["ema_account"].ToString();
            }

            // DbGodLogo1 shows the same logo as DbGodLogo; a missing or unreadable image leaves
            // the controls as they are.
            Image logo = ImageGet("god_logo");
            if (logo != null)
            {
                DbGodLogo.Image = logo;
                DbGodLogo1.Image = logo;
            }
            Image sign = ImageGet("god_sign");
            if (sign != null)
            {
                DbGodSign.Image = sign;
            }
        }

        /// <summary>
        /// Stored images are zipped base64 text (AppSrv.ZipBase64); null when empty or unreadable.
        /// </summary>
        private Image ImageGet(string columnName)
        {
            // The as-cast gives null for DBNull, so an unset column is treated like an empty one;
            // the first aoa_org row is read.
            string base64 = this.AppDataSet.Tables["aoa_org"].Rows[0][columnName] as string;
            if (string.IsNullOrEmpty(base64))
            {
                return null;
            }
            try
            {
                // Reverses what ImageOpen stores: unzip first, then base64 to image; any exception
                // gives null, so a bad value just shows no picture.
                return AppSrv.ConvertBase64ToImage(AppSrv.DeZipBase64(base64));
            }
            catch
            {
                return null;
            }
        }

        private void ImageOpen(MyPictureBox pictureBox, string columnName)
        {
            // Nothing is saved here; the column change stays in AppDataSet until OK.
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG;*.bmp;*.jpg;*.gif;*.png";
            if (open.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The picture is set before conversion, so if conversion fails the control still
                // shows the file while the column is cleared to "". Cancelling the dialog changes
                // neither.
                pictureBox.Image = Image.FromFile(open.FileName);
                this.AppDataSet.Tables["aoa_org"].Rows[0][columnName] = AppSrv.ZipBase64(AppSrv.ConvertImageToBase64(pictureBox.Image));
            }
            catch
            {
                this.AppDataSet.Tables["aoa_org"].Rows[0][columnName] = "";
            }
        }

        private object DbGod_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            // Only DbGodArea has a picker. The chosen item's Text goes into god_area of the bound
            // row and its Value is returned. A cancelled dialog or a null item returns the current
            // god_area text unchanged, and any other sender gets "".
            if (sender == DbGodArea)
            {
                string val = e.DataRow["god_area"].ToString();
                FormListGodArea form = new FormListGodArea(val);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    GARDAREX.Common.HashItem dr = form.Message as GARDAREX.Common.HashItem;
                    if (dr != null)
                    {
                        e.DataRow["god_area"] = dr.Text;
                        return dr.Value;
                    }
                }
                return val;
            }
            return "";
        }

        private void DbGodLogo_DoubleClick(object sender, EventArgs e)
        {
            ImageOpen(DbGodLogo, "god_logo");
            // Keeps the second logo control in step, also after a cancelled dialog.
            DbGodLogo1.Image = DbGodLogo.Image;
        }

        private void DbGodSign_DoubleClick(object sender, EventArgs e)
        {
            ImageOpen(DbGodSign, "god_sign");
        }

        private void bEmaAdd_Click(object sender, EventArgs e)
        {
            //新建 邮件列表
            FormSetEma form = new FormSetEma("", false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // A one-item list holding the account name counts as a result; any other Message
                // adds nothing.
                List<string> ema_account = form.Message as List<string>;
                if (ema_account != null && ema_account.Count == 1)
                {
                    DataRow newRow = this.AppDataSet.Tables["aop_ema"].NewRow();
                    newRow["ema_account"] = ema_account[0];
                    this.AppDataSet.Tables["aop_ema"].Rows.Add(newRow);
                    // FormSetEma has saved the account; the row is only shown here.
                    newRow.AcceptChanges();
                }
            }
        }

        private void bEmaEdit_Click(object sender, EventArgs e)
        {
            //修改 邮件列表
            List<DataRow> editRows = dgvEma.SelectedDataRows;
            if (editRows.Count <= 0)
            {
                return;
            }
            DataRow editRow = editRows[0];
            // Only the first selected row is edited.
            FormSetEma form = new FormSetEma(editRow["ema_account"].ToString(), false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                List<string> ema_account = form.Message as List<string>;
                if (ema_account != null && ema_account.Count == 1)
                {
                    editRow["ema_account"] = ema_account[0];
                    // Marks the renamed row unchanged, as in bEmaAdd_Click, because FormSetEma has
                    // already saved it.
                    editRow.AcceptChanges();
                }
            }
        }

        private void bEmaDel_Click(object sender, EventArgs e)
        {
            //删除 邮件列表
            List<DataRow> delRows = dgvEma.SelectedDataRows;
            if (delRows.Count <= 0)
            {
                return;
            }
            // Only the first selected account is removed, through ItemDataExe before the grid row,
            // so a failed call leaves the row in place.
            string ema_account = delRows[0]["ema_account"].ToString();
            if (this.MessageBoxShow("确定删除当前邮件账户", true) == DialogResult.OK)
            {
                try
                {
                    AppSrv.ItemDataExe("aop_ema", ema_account);
                    dgvEma.DeleteRow();
                    // Whatever dgvEma.DeleteRow changed in aop_ema is accepted, so the deletion
                    // does not stay pending in AppDataSet.
                    this.AppDataSet.Tables["aop_ema"].AcceptChanges();
                }
                catch (Exception ex)
                {
                    this.MessageBoxShow(ex.Message, ex.ToString(), false);
                }
            }
        }

        #region 公文模板
        /// <summary>
        /// Reloads the groups and templates and rebuilds the tree, selecting the node of selectID.
        /// </summary>
        private void DocRefresh(string selectID)
        {
            // Reloaded from AppSrv each time, so the tree shows what the dialogs saved;
            // BeginUpdate and EndUpdate stop repainting while the nodes are rebuilt.
            _DocDataSet = AppSrv.ItemDataGet("aop_doclist");
            tvDoc.BeginUpdate();
            tvDoc.Nodes.Clear();
            DocNodesAdd(tvDoc.Nodes, "", selectID);
            tvDoc.ExpandAll();
            tvDoc.EndUpdate();
        }

        /// <summary>
        /// Adds the groups whose parent is docGrID (each with its own children), then the
        /// templates of docGrID; "" is the top level.
        /// </summary>
        private void DocNodesAdd(TreeNodeCollection nodes, string docGrID, string selectID)
        {
            // Groups are sorted by docgr_no and templates by doc_no; each level scans the whole
            // table and keeps only the rows whose parent id is docGrID, recursing once per level
            // of group nesting.
            foreach (DataRowView drv in new DataView(_DocDataSet.Tables["aop_docgr"], "", "docgr_no", DataViewRowState.CurrentRows))
            {
                if (drv["docgr_parent"].ToString() != docGrID) continue;
                TreeNode node = DocNodeAdd(nodes, drv.Row, drv["docgr_id"].ToString(), drv["docgr_name"].ToString(), "B10", selectID);
                DocNodesAdd(node.Nodes, drv["docgr_id"].ToString(), selectID);
            }
            foreach (DataRowView drv in new DataView(_DocDataSet.Tables["aop_doc"], "", "doc_no", DataViewRowState.CurrentRows))
            {
                if (drv["doc_docgr"].ToString() != docGrID) continue;
                DocNodeAdd(nodes, drv.Row, drv["doc_id"].ToString(), drv["doc_name"].ToString(), "E08", selectID);
            }
        }

        private TreeNode DocNodeAdd(TreeNodeCollection nodes, DataRow row, string id, string name, string itemType, string selectID)
        {
            // The node key is the row id, which DocEdit passes back as node.Name to reselect the
            // node after a reload.
            TreeNode node = nodes.Add(id, name, ResSrv.GetImageKey(itemType), ResSrv.GetImageKey(itemType));
            // The source row is kept in Tag; DocGrSelected, DocEdit and tsbDocDel_Click take the
            // table name and ids from it.
            node.Tag = row;
            if (id == selectID)
            {
                tvDoc.SelectedNode = node;
            }
            return node;
        }

        /// <summary>
        /// The selected group, or the group of the selected template; null if none.
        /// </summary>
        private DataRow DocGrSelected()
        {
            TreeNode node = tvDoc.SelectedNode;
            // A template node hands over to its parent, which is the group node it was added
            // under. For a template inside group G this gives G's row, and for a top-level
            // template it gives null.
            if (node != null && ((DataRow)node.Tag).Table.TableName == "aop_doc")
            {
                node = node.Parent;
            }
            return node == null ? null : (DataRow)node.Tag;
        }

        private void tsbDocGrNew_Click(object sender, EventArgs e)
        {
            if (_DocDataSet == null) return;
            DataRow grRow = DocGrSelected();
            // With no selection the new group goes to the top level, "".
            string parentID = grRow == null ? "" : grRow["docgr_id"].ToString();
            // A new group is numbered after its siblings: with 2 groups under the parent it gets 30.
            int count = 0;
            foreach (DataRow row in _DocDataSet.Tables["aop_docgr"].Rows)
            {
                if (row["docgr_parent"].ToString() == parentID) count++;
            }
            FormSetDocGr form = new FormSetDocGr(parentID, (count + 1) * 10);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // The first item of Message is the saved group's id, which is used to reselect it
                // in the rebuilt tree.
                DocRefresh(((List<string>)form.Message)[0]);
            }
        }

        private void tsbDocNew_Click(object sender, EventArgs e)
        {
            DataRow grRow = DocGrSelected();
            // Templates must belong to a group; a selected template counts as its own group.
            if (grRow == null)
            {
                MessageBoxShow("请先选定模板分组", false);
                return;
            }
            FormSetDoc form = new FormSetDoc(grRow["docgr_id"].ToString(), grRow["docgr_name"].ToString());
            if (form.ShowDialog() == DialogResult.OK)
            {
                DocRefresh(((List<string>)form.Message)[0]);
            }
        }

        private void DocEdit(TreeNode node)
        {
            // Opens the editor that matches the node's table, by id; after a save the tree is
            // reloaded and the same node is selected again by its key.
            DataRow row = (DataRow)node.Tag;
            MyForm form;
            if (row.Table.TableName == "aop_doc")
            {
                form = new FormSetDoc(row["doc_id"].ToString());
            }
            else
            {
                form = new FormSetDocGr(row["docgr_id"].ToString());
            }
            if (form.ShowDialog() == DialogResult.OK)
            {
                DocRefresh(node.Name);
            }
        }

        private void tsbDocEdit_Click(object sender, EventArgs e)
        {
            if (tvDoc.SelectedNode == null)
            {
                MessageBoxShow("请先选定要修改的分组或模板", false);
                return;
            }
            DocEdit(tvDoc.SelectedNode);
        }

        private void tvDoc_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            DocEdit(e.Node);
        }

        private void tsbDocDel_Click(object sender, EventArgs e)
        {
            TreeNode node = tvDoc.SelectedNode;
            if (node == null)
            {
                MessageBoxShow("请先选定要删除的分组或模板", false);
                return;
            }
            // Only leaf nodes can be deleted, so a group is removed only once it holds no
            // subgroups or templates.
            if (node.Nodes.Count > 0)
            {
                MessageBoxShow("分组【" + node.Text + "】下还有分组或模板，不能删除", false);
                return;
            }
            if (MessageBoxShow("确定删除【" + node.Text + "】", true) != DialogResult.OK)
            {
                return;
            }
            try
            {
                ((DataRow)node.Tag).Delete();
                // The row is marked deleted in _DocDataSet and the whole dataset is saved; on
                // failure RejectChanges restores it, so the data matches the tree, which is still
                // unchanged.
                AppSrv.ItemDataSet("", _DocDataSet);
                DocRefresh("");
            }
            catch (Exception ex)
            {
                _DocDataSet.RejectChanges();
                MessageBoxShow(ex.Message, false);
            }
        }
        #endregion

        private void bAlertPwd_Click(object sender, EventArgs e)
        {
            // The password dialog runs on its own; its result is not used here.
            FormSetPwd form = new FormSetPwd();
            form.ShowDialog();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // The timer is applied to the session only after the save succeeds; any exception
            // keeps the form open with no DialogResult set.
            try
            {
                this.AppEndEdit();
                AppSrv.ItemDataSet("", this.AppDataSet);
                AppSrv.SessionUserTimer = (int)DbGodTimer.Value;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
