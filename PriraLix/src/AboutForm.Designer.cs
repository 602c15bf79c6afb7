namespace PriraLix
{
    partial class AboutForm
    {
        private System.Windows.Forms.Label productlbl;
        private System.Windows.Forms.Label versionlbl;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.productlbl = new System.Windows.Forms.Label();
            this.versionlbl = new System.Windows.Forms.Label();
            this.closebtn = new System.Windows.Forms.Button();
            this.productlbl.Location = new System.Drawing.Point(12, 15);
            this.productlbl.Size = new System.Drawing.Size(260, 20);
            this.versionlbl.Location = new System.Drawing.Point(12, 40);
            this.versionlbl.Size = new System.Drawing.Size(260, 20);
            this.closebtn.Location = new System.Drawing.Point(197, 70);
            this.closebtn.Text = "Close";
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.productlbl, this.versionlbl, this.closebtn });
            this.Name = "AboutForm";
        }
    }
}
