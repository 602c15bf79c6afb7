namespace PriraLix
{
    partial class PackageForm
    {
        private System.Windows.Forms.Button addbtn;
        private void InitializeComponent()
        {
            this.addbtn = new System.Windows.Forms.Button();
            this.addbtn.Name = "addbtn";
            this.addbtn.Text = "Add";
            this.Controls.Add(this.addbtn);
            this.Name = "PackageForm";
        }
    }
}
