namespace PriraLix
{
    partial class InvoiceForm
    {
        private System.Windows.Forms.TextBox invnotxt;
        private System.Windows.Forms.Button findbtn;
        private System.Windows.Forms.Label namelbl;
        private System.Windows.Forms.Label addresslbl;
        private System.Windows.Forms.Label datelbl;
        private System.Windows.Forms.Label pricelbl;
        private System.Windows.Forms.Label taxlbl;
        private System.Windows.Forms.Label totallbl;
        private System.Windows.Forms.Label discountlbl;
        private System.Windows.Forms.Label balancelbl;
        private System.Windows.Forms.Label paidlbl;
        private System.Windows.Forms.ListView itemlist;
        private System.Windows.Forms.GroupBox paymentbox;
        private System.Windows.Forms.TextBox amounttxt;
        private System.Windows.Forms.ComboBox modecbo;
        private System.Windows.Forms.TextBox paidbytxt;
        private System.Windows.Forms.TextBox detailstxt;
        private System.Windows.Forms.TextBox commentstxt;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.invnotxt = new System.Windows.Forms.TextBox { Name = "invnotxt", Location = new System.Drawing.Point(142, 12), Width = 200 };
            this.findbtn = new System.Windows.Forms.Button { Name = "findbtn", Text = "Find", Location = new System.Drawing.Point(350, 10) };
            this.namelbl = new System.Windows.Forms.Label { Name = "namelbl" };
            this.addresslbl = new System.Windows.Forms.Label { Name = "addresslbl" };
            this.datelbl = new System.Windows.Forms.Label { Name = "datelbl" };
            this.pricelbl = new System.Windows.Forms.Label { Name = "pricelbl" };
            this.taxlbl = new System.Windows.Forms.Label { Name = "taxlbl" };
            this.totallbl = new System.Windows.Forms.Label { Name = "totallbl" };
            this.discountlbl = new System.Windows.Forms.Label { Name = "discountlbl" };
            this.balancelbl = new System.Windows.Forms.Label { Name = "balancelbl" };
            this.addresslbl.Height = 60;
            this.paidlbl = new System.Windows.Forms.Label { Name = "paidlbl", Text = "PAID IN FULL", Visible = false, ForeColor = System.Drawing.Color.Red, Font = new System.Drawing.Font("Tahoma", 14, System.Drawing.FontStyle.Bold), Location = new System.Drawing.Point(360, 60), AutoSize = true };
            this.itemlist = new System.Windows.Forms.ListView { Name = "itemlist", View = System.Windows.Forms.View.Details, FullRowSelect = true, Location = new System.Drawing.Point(12, 330), Size = new System.Drawing.Size(500, 110) };
            this.paymentbox = new System.Windows.Forms.GroupBox { Text = "Payment", Location = new System.Drawing.Point(12, 450), Size = new System.Drawing.Size(500, 175) };
            this.amounttxt = new System.Windows.Forms.TextBox { Name = "amounttxt" };
            this.modecbo = new System.Windows.Forms.ComboBox { Name = "modecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.paidbytxt = new System.Windows.Forms.TextBox { Name = "paidbytxt" };
            this.detailstxt = new System.Windows.Forms.TextBox { Name = "detailstxt" };
            this.commentstxt = new System.Windows.Forms.TextBox { Name = "commentstxt" };
            this.savebtn = new System.Windows.Forms.Button { Name = "savebtn", Text = "Save", Location = new System.Drawing.Point(347, 635) };
            this.closebtn = new System.Windows.Forms.Button { Text = "Close", Location = new System.Drawing.Point(437, 635) };
            this.findbtn.Click += new System.EventHandler(this.findbtn_Click);
            this.amounttxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DrareDor.Utilities.amountFormatting);
            this.modecbo.Items.AddRange(new object[] { "Cash", "Cheque", "Card" });
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            foreach (string column in new[] { "Item ID", "Item", "Qty", "Unit Price", "Total" }) { this.itemlist.Columns.Add(column, 92); }
            this.itemlist.Columns[0].Width = 120;
            FormFields.layout(this, 12, 42,
                new[] { "Name", "Address", "Date", "Price", "Tax", "Total", "Discount", "Balance" },
                this.namelbl, this.addresslbl, this.datelbl, this.pricelbl, this.taxlbl, this.totallbl, this.discountlbl, this.balancelbl);
            FormFields.layout(this.paymentbox, 10, 20,
                new[] { "Amount", "Mode", "Paid By", "Details", "Comments" },
                this.amounttxt, this.modecbo, this.paidbytxt, this.detailstxt, this.commentstxt);
            this.ClientSize = new System.Drawing.Size(524, 670);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { new System.Windows.Forms.Label { Text = "Invoice Number", Location = new System.Drawing.Point(12, 15) }, this.invnotxt, this.findbtn, this.paidlbl, this.itemlist, this.paymentbox, this.savebtn, this.closebtn });
            this.Name = "InvoiceForm";
            this.Shown += new System.EventHandler(this.InvoiceForm_Shown);
        }
    }
}
