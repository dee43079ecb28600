/*
 * Lets the user pick one icon from ResSrv.AppImageList. Loading fills the list with every image
 * key, and confirming or double-clicking stores the chosen key in Message and returns OK.
 */
using System;
using System.Windows.Forms;
using System.Net.Mail;

using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormListImag : MyForm
    {
        public FormListImag()
        {
            InitializeComponent();
        }

        private void FormListImag_Load(object sender, EventArgs e)
        {
            lvImags.SmallImageList = ResSrv.AppImageList;
            foreach (string fileName in ResSrv.AppImageList.Images.Keys)
            {
                // Each key serves as both the item text and its image key, so the label shows the
                // image's name.
                lvImags.Items.Add(fileName, fileName);
            }
        }

        private void lvImags_DoubleClick(object sender, EventArgs e)
        {
            bOk_Click(sender, e);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // With nothing selected, a prompt is shown and the dialog stays open.
            if (lvImags.SelectedItems.Count == 0)
            {
                MessageBoxShow("请选定图标", false);
                return;
            }

            Message = lvImags.SelectedItems[0].ImageKey;
            DialogResult = DialogResult.OK;
        }
    }
}
