namespace PriraLix
{
    partial class CasketForm
    {
        private System.Windows.Forms.Button deletebtn;
        private void InitializeComponent()
        {
            this.deletebtn = new System.Windows.Forms.Button();
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Text = "Delete";
            this.Controls.Add(this.deletebtn);
            this.Name = "CasketForm";
        }
    }
}
