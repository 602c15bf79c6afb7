namespace PriraLix
{
    partial class LogonForm
    {
        private System.Windows.Forms.Label userlbl;
        private System.Windows.Forms.Label passwordlbl;
        private System.Windows.Forms.TextBox usertxt;
        private System.Windows.Forms.TextBox passwordtxt;
        private System.Windows.Forms.Button logonbtn;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.userlbl = new System.Windows.Forms.Label();
            this.passwordlbl = new System.Windows.Forms.Label();
            this.usertxt = new System.Windows.Forms.TextBox();
            this.passwordtxt = new System.Windows.Forms.TextBox();
            this.logonbtn = new System.Windows.Forms.Button();
            this.closebtn = new System.Windows.Forms.Button();
            this.userlbl.Location = new System.Drawing.Point(12, 15);
            this.userlbl.Text = "User Name";
            this.passwordlbl.Location = new System.Drawing.Point(12, 45);
            this.passwordlbl.Text = "Password";
            this.usertxt.Location = new System.Drawing.Point(115, 12);
            this.usertxt.Name = "usertxt";
            this.usertxt.Size = new System.Drawing.Size(160, 20);
            this.passwordtxt.Location = new System.Drawing.Point(115, 42);
            this.passwordtxt.Name = "passwordtxt";
            this.passwordtxt.PasswordChar = '*';
            this.passwordtxt.Size = new System.Drawing.Size(160, 20);
            this.logonbtn.Location = new System.Drawing.Point(115, 75);
            this.logonbtn.Name = "logonbtn";
            this.logonbtn.Text = "Logon";
            this.logonbtn.Click += new System.EventHandler(this.logonbtn_Click);
            this.closebtn.Location = new System.Drawing.Point(200, 75);
            this.closebtn.Text = "Close";
            this.AcceptButton = this.logonbtn;
            this.ClientSize = new System.Drawing.Size(290, 110);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.userlbl, this.usertxt, this.passwordlbl, this.passwordtxt, this.logonbtn, this.closebtn });
            this.Name = "LogonForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logon";
        }
    }
}
