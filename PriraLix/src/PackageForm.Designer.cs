namespace PriraLix
{
    partial class PackageForm
    {
        private System.Windows.Forms.ComboBox itemtypecbo;
        private System.Windows.Forms.ComboBox itemcbo;
        private System.Windows.Forms.NumericUpDown qtynum;
        private System.Windows.Forms.Button additembtn;
        private System.Windows.Forms.Button removeitembtn;
        private System.Windows.Forms.ListView contentslist;

        private void InitializeComponent()
        {
            buildForm("packagecostinfo", "PackageID", "PK", new[] { "PackageName", "Price" }, new[] { "Package Name", "Price" }, new[] { "PackageName", "Price" });
            this.itemtypecbo = new System.Windows.Forms.ComboBox();
            this.itemcbo = new System.Windows.Forms.ComboBox();
            this.qtynum = new System.Windows.Forms.NumericUpDown();
            this.additembtn = new System.Windows.Forms.Button();
            this.removeitembtn = new System.Windows.Forms.Button();
            this.contentslist = new System.Windows.Forms.ListView();
            this.itemtypecbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemtypecbo.Items.AddRange(new object[] { "Casket", "Wreath", "Accessory" });
            this.itemtypecbo.Location = new System.Drawing.Point(140, 290);
            this.itemtypecbo.Name = "itemtypecbo";
            this.itemtypecbo.Size = new System.Drawing.Size(200, 21);
            this.itemtypecbo.SelectedIndexChanged += new System.EventHandler(this.itemtypecbo_SelectedIndexChanged);
            this.itemcbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.itemcbo.Location = new System.Drawing.Point(140, 318);
            this.itemcbo.Name = "itemcbo";
            this.itemcbo.Size = new System.Drawing.Size(200, 21);
            this.qtynum.Location = new System.Drawing.Point(140, 346);
            this.qtynum.Maximum = 1000;
            this.qtynum.Minimum = 1;
            this.qtynum.Name = "qtynum";
            this.additembtn.Location = new System.Drawing.Point(12, 378);
            this.additembtn.Name = "additembtn";
            this.additembtn.Size = new System.Drawing.Size(100, 23);
            this.additembtn.Text = "Add Item";
            this.additembtn.Click += new System.EventHandler(this.additembtn_Click);
            this.removeitembtn.Location = new System.Drawing.Point(120, 378);
            this.removeitembtn.Name = "removeitembtn";
            this.removeitembtn.Size = new System.Drawing.Size(100, 23);
            this.removeitembtn.Text = "Remove Item";
            this.removeitembtn.Click += new System.EventHandler(this.removeitembtn_Click);
            this.contentslist.Columns.Add("Item ID", 120);
            this.contentslist.Columns.Add("Item", 100);
            this.contentslist.Columns.Add("Type", 70);
            this.contentslist.Columns.Add("Qty", 40);
            this.contentslist.Columns.Add("Unit Price", 80);
            this.contentslist.Columns.Add("Total Price", 80);
            this.contentslist.FullRowSelect = true;
            this.contentslist.Location = new System.Drawing.Point(12, 410);
            this.contentslist.Name = "contentslist";
            this.contentslist.Size = new System.Drawing.Size(470, 120);
            this.contentslist.View = System.Windows.Forms.View.Details;
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                new System.Windows.Forms.Label { Text = "Item Type", Location = new System.Drawing.Point(12, 293) },
                new System.Windows.Forms.Label { Text = "Item", Location = new System.Drawing.Point(12, 321) },
                new System.Windows.Forms.Label { Text = "Quantity", Location = new System.Drawing.Point(12, 349) },
                this.itemtypecbo, this.itemcbo, this.qtynum, this.additembtn, this.removeitembtn, this.contentslist });
            this.ClientSize = new System.Drawing.Size(494, 545);
            this.Name = "PackageForm";
        }
    }
}
