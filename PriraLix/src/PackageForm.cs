/*
 * Extends ListEditForm's package editing with a contents list of items and quantities. The item
 * combos are filled and lines are added through FormFields. Selecting a package loads its
 * packageinfo lines, and saving deletes all of them and reinserts whatever the list holds, so list
 * edits reach the database only on save.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    // Packages (packagecostinfo) and their contents (packageinfo): caskets, wreaths and
    // accessories with their quantities.
    public partial class PackageForm : ListEditForm
    {
        public PackageForm()
        {
            InitializeComponent();
        }

        private void itemtypecbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormFields.fillItems(itemtypecbo, itemcbo);
        }

        private void additembtn_Click(object sender, EventArgs e)
        {
            FormFields.addItem(itemtypecbo, itemcbo, qtynum, contentslist);
        }

        private void removeitembtn_Click(object sender, EventArgs e)
        {
            // This removes the line from the list only; the table changes when the package is next
            // saved.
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
                foreach (string column in new[] { "itemname", "itemtype", "quantity" })
                {
                    line.SubItems.Add(row[column].ToString());
                }
                // The unit price is worked back from the stored total: a total of 150 for a
                // quantity of 3 shows 50, formatted by getDecimalFormat.
                line.SubItems.Add(DrareDor.Utilities.getDecimalFormat(Convert.ToDecimal(row["totalprice"].ToString()) / Convert.ToDecimal(row["quantity"])));
                line.SubItems.Add(row["totalprice"].ToString());
            }
        }

        // The contents are rewritten whenever the package is added or saved.
        protected override void rowSaved(string id)
        {
            // Deleting first means any line removed from the list also disappears from the table,
            // because the list is taken as the whole set of contents.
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
                // Column 5 holds the total price; the unit price in column 4 is not stored, since
                // it is worked out again on load.
                values.Add("TotalPrice", line.SubItems[5].Text);
                lines.Add(values);
            }
            // With an empty list nothing is inserted, so the package is left with no contents.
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
