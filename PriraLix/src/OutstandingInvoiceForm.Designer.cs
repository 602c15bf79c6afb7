namespace PriraLix
{
    partial class OutstandingInvoiceForm
    {
        private System.Windows.Forms.ListView invoicelist;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.invoicelist = new System.Windows.Forms.ListView { Name = "invoicelist", View = System.Windows.Forms.View.Details, FullRowSelect = true, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(560, 300) };
            this.closebtn = new System.Windows.Forms.Button { Text = "Close", Location = new System.Drawing.Point(497, 320) };
            foreach (string column in new[] { "Invoice No.", "Date", "Name", "Total", "Balance" }) { this.invoicelist.Columns.Add(column, 110); }
            this.ClientSize = new System.Drawing.Size(584, 355);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.invoicelist, this.closebtn });
            this.Name = "OutstandingInvoiceForm";
            this.Load += new System.EventHandler(this.OutstandingInvoiceForm_Load);
        }
    }
}
