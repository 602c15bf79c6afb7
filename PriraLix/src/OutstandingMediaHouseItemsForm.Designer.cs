namespace PriraLix
{
    partial class OutstandingMediaHouseItemsForm
    {
        private System.Windows.Forms.ListView funerallist;
        private System.Windows.Forms.TextBox noticetxt;
        private System.Windows.Forms.ListView houselist;
        private System.Windows.Forms.Button sendemailbtn;
        private System.Windows.Forms.Button faxsentbtn;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.funerallist = new System.Windows.Forms.ListView { Name = "funerallist", View = System.Windows.Forms.View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(500, 130) };
            this.noticetxt = new System.Windows.Forms.TextBox { Name = "noticetxt", Multiline = true, ScrollBars = System.Windows.Forms.ScrollBars.Vertical, Location = new System.Drawing.Point(12, 150), Size = new System.Drawing.Size(500, 110) };
            this.houselist = new System.Windows.Forms.ListView { Name = "houselist", View = System.Windows.Forms.View.Details, FullRowSelect = true, Location = new System.Drawing.Point(12, 268), Size = new System.Drawing.Size(500, 100) };
            this.sendemailbtn = new System.Windows.Forms.Button { Name = "sendemailbtn", Text = "Send Email", Location = new System.Drawing.Point(12, 378), Width = 100 };
            this.faxsentbtn = new System.Windows.Forms.Button { Name = "faxsentbtn", Text = "Fax Sent", Location = new System.Drawing.Point(120, 378), Width = 100 };
            this.closebtn = new System.Windows.Forms.Button { Text = "Close", Location = new System.Drawing.Point(437, 378) };
            this.funerallist.Columns.Add("Body ID", 150);
            this.funerallist.Columns.Add("Deceased", 330);
            this.houselist.Columns.Add("Media House", 200);
            this.houselist.Columns.Add("E-mail", 280);
            this.funerallist.SelectedIndexChanged += new System.EventHandler(this.funerallist_SelectedIndexChanged);
            this.sendemailbtn.Click += new System.EventHandler(this.sendemailbtn_Click);
            this.faxsentbtn.Click += new System.EventHandler(this.faxsentbtn_Click);
            this.ClientSize = new System.Drawing.Size(524, 413);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.funerallist, this.noticetxt, this.houselist, this.sendemailbtn, this.faxsentbtn, this.closebtn });
            this.Name = "OutstandingMediaHouseItemsForm";
            this.Load += new System.EventHandler(this.OutstandingMediaHouseItemsForm_Load);
        }
    }
}
