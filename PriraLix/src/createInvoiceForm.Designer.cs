namespace PriraLix
{
    partial class createInvoiceForm
    {
        private System.Windows.Forms.TextBox custnametxt;
        private System.Windows.Forms.ComboBox itemtypecbo;
        private System.Windows.Forms.ComboBox itemcbo;
        private System.Windows.Forms.NumericUpDown qtynum;
        private System.Windows.Forms.Button additembtn;
        private System.Windows.Forms.Button removeitembtn;
        private System.Windows.Forms.ListView itemlist;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.custnametxt = new System.Windows.Forms.TextBox { Name = "custnametxt" };
            this.itemtypecbo = new System.Windows.Forms.ComboBox { Name = "itemtypecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.itemcbo = new System.Windows.Forms.ComboBox { Name = "itemcbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.qtynum = new System.Windows.Forms.NumericUpDown { Name = "qtynum", Minimum = 1, Maximum = 1000 };
            this.additembtn = new System.Windows.Forms.Button { Name = "additembtn", Text = "Add Item", Location = new System.Drawing.Point(12, 125), Width = 100 };
            this.removeitembtn = new System.Windows.Forms.Button { Name = "removeitembtn", Text = "Remove Item", Location = new System.Drawing.Point(120, 125), Width = 100 };
            this.itemlist = new System.Windows.Forms.ListView { Name = "itemlist", View = System.Windows.Forms.View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Location = new System.Drawing.Point(12, 160), Size = new System.Drawing.Size(500, 150) };
            this.savebtn = new System.Windows.Forms.Button { Name = "savebtn", Text = "Save", Location = new System.Drawing.Point(347, 320) };
            this.closebtn = new System.Windows.Forms.Button { Text = "Close", Location = new System.Drawing.Point(437, 320) };
            this.itemtypecbo.Items.AddRange(new object[] { "Casket", "Wreath", "Accessory", "Package" });
            this.itemtypecbo.SelectedIndexChanged += new System.EventHandler(this.itemtypecbo_SelectedIndexChanged);
            this.additembtn.Click += new System.EventHandler(this.additembtn_Click);
            this.removeitembtn.Click += new System.EventHandler(this.removeitembtn_Click);
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            foreach (string column in new[] { "Item ID", "Item", "Type", "Qty", "Unit Price", "Total" }) { this.itemlist.Columns.Add(column, 74); }
            this.itemlist.Columns[0].Width = 120;
            FormFields.layout(this, 12, 12, new[] { "Customer Name", "Item Type", "Item", "Quantity" }, this.custnametxt, this.itemtypecbo, this.itemcbo, this.qtynum);
            this.ClientSize = new System.Drawing.Size(524, 355);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.additembtn, this.removeitembtn, this.itemlist, this.savebtn, this.closebtn });
            this.Name = "createInvoiceForm";
            this.Shown += new System.EventHandler(this.createInvoiceForm_Shown);
        }
    }
}
