using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    // Packages (packagecostinfo) and their contents (packageinfo): caskets, wreaths and
    // accessories with their quantities.
    public partial class PackageForm : ListEditForm
    {
        private static readonly string[] itemTables = { "casketinfo", "wreathinfo", "accessoriesinfo" };
        private static readonly string[] itemKeys = { "casketid", "wreathid", "accessoryid" };
        private Hashtable items = new Hashtable();

        public PackageForm()
        {
            InitializeComponent();
        }

        private void itemtypecbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            itemcbo.Items.Clear();
            if (itemtypecbo.SelectedIndex < 0) return;

            records.readDBTable(itemTables[itemtypecbo.SelectedIndex], ref items, true);
            for (int cnt = 0; cnt < items.Count; cnt++)
            {
                itemcbo.Items.Add(((Hashtable)items[cnt])["name"].ToString());
            }
        }

        private void additembtn_Click(object sender, EventArgs e)
        {
            if (itemcbo.SelectedIndex < 0)
            {
                DrareDor.Utilities.flagField(itemcbo);
                return;
            }

            Hashtable item = (Hashtable)items[itemcbo.SelectedIndex];
            decimal total = qtynum.Value * Convert.ToDecimal(item["price"].ToString());
            ListViewItem line = contentslist.Items.Add(item[itemKeys[itemtypecbo.SelectedIndex]].ToString());
            line.SubItems.Add(item["name"].ToString());
            line.SubItems.Add(itemtypecbo.Text);
            line.SubItems.Add(qtynum.Value.ToString());
            line.SubItems.Add(DrareDor.Utilities.getDecimalFormat(total));
        }

        private void removeitembtn_Click(object sender, EventArgs e)
        {
            if (contentslist.SelectedItems.Count > 0) { contentslist.Items.Remove(contentslist.SelectedItems[0]); }
        }

        protected override void rowSelected(string id)
        {
            Hashtable rows = new Hashtable();
            records.readDBTable("packageinfo", ref rows, "packageid", id);
            contentslist.Items.Clear();
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                ListViewItem line = contentslist.Items.Add(row["itemid"].ToString());
                foreach (string column in new[] { "itemname", "itemtype", "quantity", "totalprice" })
                {
                    line.SubItems.Add(row[column].ToString());
                }
            }
        }

        // The contents are rewritten whenever the package is added or saved.
        protected override void rowSaved(string id)
        {
            rowDeleted(id);

            ArrayList lines = new ArrayList();
            foreach (ListViewItem line in contentslist.Items)
            {
                Hashtable values = new Hashtable();
                values.Add("PackageID", id);
                values.Add("ItemID", line.Text);
                values.Add("ItemName", line.SubItems[1].Text);
                values.Add("ItemType", line.SubItems[2].Text);
                values.Add("Quantity", line.SubItems[3].Text);
                values.Add("TotalPrice", line.SubItems[4].Text);
                lines.Add(values);
            }
            if (lines.Count > 0) { records.dbInserts("packageinfo", lines); }
        }

        protected override void rowDeleted(string id)
        {
            records.dbDelete("packageinfo", "PackageID", id);
        }

        protected override void clearBoxes()
        {
            base.clearBoxes();
            contentslist.Items.Clear();
        }
    }
}
