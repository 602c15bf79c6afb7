namespace PriraLix
{
    partial class FuneralQueryForm
    {
        private System.Windows.Forms.ListView funerallist;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.funerallist = new System.Windows.Forms.ListView();
            this.closebtn = new System.Windows.Forms.Button();
            this.funerallist.Columns.Add("Body ID", 120);
            this.funerallist.Columns.Add("Deceased", 160);
            this.funerallist.Columns.Add("Date", 80);
            this.funerallist.Columns.Add("Time", 70);
            this.funerallist.Columns.Add("Church", 120);
            this.funerallist.Columns.Add("Interment", 120);
            this.funerallist.FullRowSelect = true;
            this.funerallist.Location = new System.Drawing.Point(12, 12);
            this.funerallist.Name = "funerallist";
            this.funerallist.Size = new System.Drawing.Size(680, 300);
            this.funerallist.View = System.Windows.Forms.View.Details;
            this.closebtn.Location = new System.Drawing.Point(617, 320);
            this.closebtn.Text = "Close";
            this.ClientSize = new System.Drawing.Size(704, 355);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.funerallist, this.closebtn });
            this.Name = "FuneralQueryForm";
            this.Load += new System.EventHandler(this.FuneralQueryForm_Load);
        }
    }
}
