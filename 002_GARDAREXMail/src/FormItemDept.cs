/*
 * Reuses the directory property form for departments. Both constructors finish the base setup
 * first, then call SetDept, which swaps the type code, name, icon and captions.
 */
namespace GARDAREX.Mail {
    /// <summary>
    /// 部门-属性(新建或修改部门Ba3): 与目录属性相同,只是类型及名称不同
    /// </summary>
    public class FormItemDept : FormItemDir {
        /// <summary>
        /// 部门属性(修改)
        /// </summary>
        /// <param name="itemID">item_id</param>
        public FormItemDept(string itemID)
            : base(itemID) {
            // C# runs the base constructor before this body, so SetDept's values replace the
            // directory ones.
            SetDept();
        }

        /// <summary>
        /// 部门属性(新增)
        /// </summary>
        /// <param name="itemType">类型ID(type1_id)</param>
        /// <param name="parentItem">上级ID</param>
        /// <param name="parentNamePath">上级路径</param>
        public FormItemDept(string itemType, string parentItem, string parentNamePath)
            : base(itemType, parentItem, parentNamePath) {
            SetDept();
        }

        private void SetDept() {
            // These base fields replace the directory type and name that the base class set.
            _BaseType = "Ba3";
            _BaseName = "部门";
            this.pImag.Image = global::GARDAREX.Mail.Properties.Resources._990305;
            this.myLabel13.Text = "部门";
            // The designer sizes this label at 35x12; the longer caption gets 59x12.
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.Text = "部门代码：";
            this.myLabel4.Size = new System.Drawing.Size(59, 12);
            this.myLabel4.Text = "部门职能：";
            this.Name = "FormItemDept";
            this.Text = "部门 属性";
        }
    }
}
