namespace GARDAREX.Win
{
    partial class MyControl
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AppErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AppErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AppErrorProvider
            // 
            this.AppErrorProvider.ContainerControl = this;
            // 
            // MyControl
            // 
            this.Name = "MyControl";
            ((System.ComponentModel.ISupportInitialize)(this.AppErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
