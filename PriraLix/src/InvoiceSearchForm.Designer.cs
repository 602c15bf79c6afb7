namespace PriraLix
{
    partial class InvoiceSearchForm
    {
        private System.Windows.Forms.TextBox invnotxt;
        private System.Windows.Forms.Button searchbtn;
        private System.Windows.Forms.ListView paymentlist;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.invnotxt = new System.Windows.Forms.TextBox { Name = "invnotxt", Location = new System.Drawing.Point(120, 12), Width = 200 };
            this.searchbtn = new System.Windows.Forms.Button { Name = "searchbtn", Text = "Search", Location = new System.Drawing.Point(330, 10) };
            this.paymentlist = new System.Windows.Forms.ListView { Name = "paymentlist", View = System.Windows.Forms.View.Details, FullRowSelect = true, Location = new System.Drawing.Point(12, 45), Size = new System.Drawing.Size(620, 250) };
            this.closebtn = new System.Windows.Forms.Button { Text = "Close", Location = new System.Drawing.Point(557, 305) };
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            foreach (string column in new[] { "Payment No.", "Date", "Amount", "Balance", "Mode", "Paid By", "Invoice Total" }) { this.paymentlist.Columns.Add(column, 82); }
            this.paymentlist.Columns[0].Width = 120;
            this.ClientSize = new System.Drawing.Size(644, 340);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { new System.Windows.Forms.Label { Text = "Invoice Number", Location = new System.Drawing.Point(12, 15) }, this.invnotxt, this.searchbtn, this.paymentlist, this.closebtn });
            this.Name = "InvoiceSearchForm";
        }
    }
}
