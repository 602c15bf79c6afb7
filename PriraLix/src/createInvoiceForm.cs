/*
 * Builds a walk-in invoice: the user picks an item type and an item, then adds rows to a list.
 * Save turns each list row into one itemcostinfo row under a new ID prefixed I. It then runs
 * calculateInvoice on that ID and writes the customer name into invoiceinfo. Access rights are
 * applied on Shown, after Load.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    // A sale with no funeral: caskets, wreaths, accessories or packages to a named customer.
    public partial class createInvoiceForm : Form
    {
        private DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();

        public createInvoiceForm()
        {
            InitializeComponent();
        }

        // The access is set once the form is shown: Show makes a form that Load hid visible again.
        private void createInvoiceForm_Shown(object sender, EventArgs e)
        {
            DrareDor.Utilities.setFormAccess(this, DrareDor.Utilities.getFormAcess(this.Name, DrareDor.Utilities.USER_FORMS_ACCESS));
        }

        private void itemtypecbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FormFields.fillItems(itemtypecbo, itemcbo);
        }

        private void additembtn_Click(object sender, EventArgs e)
        {
            FormFields.addItem(itemtypecbo, itemcbo, qtynum, itemlist);
        }

        private void removeitembtn_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; with none selected the click
            // does nothing.
            if (itemlist.SelectedItems.Count > 0) { itemlist.Items.Remove(itemlist.SelectedItems[0]); }
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save before an invoice ID is taken.
            if (custnametxt.Text.Trim() == "")
            {
                DrareDor.Utilities.flagField(custnametxt);
                return;
            }
            if (itemlist.Items.Count == 0)
            {
                MessageBox.Show("Please add at least one item to the invoice...", "Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DrareDor.Utilities.flagField(itemcbo);
                return;
            }

            // The ID is taken only once both checks pass, so a refused save uses no number.
            string invID = records.getNextAvailableID("I", true);
            ArrayList lines = new ArrayList();
            foreach (ListViewItem line in itemlist.Items)
            {
                // The subitem indexes follow the list columns: 1 Item, 3 Qty, 4 Unit Price, 5
                // Total. Every line gets the same date and InvID, and BodyID and CustID are empty
                // because this sale has no funeral.
                Hashtable values = new Hashtable();
                values.Add("ItemID", line.Text);
                values.Add("BodyID", "");
                values.Add("CustID", "");
                values.Add("ItemName", line.SubItems[1].Text);
                values.Add("Quantity", line.SubItems[3].Text);
                values.Add("InvoiceDate", DateTime.Now.ToString("yyyy-MM-dd"));
                values.Add("UnitPrice", line.SubItems[4].Text);
                values.Add("Price", line.SubItems[5].Text);
                values.Add("InvID", invID);
                lines.Add(values);
            }
            records.dbInserts("itemcostinfo", lines);
            // This runs after the inserts so that the lines above are in the table under invID.
            records.calculateInvoice("", "", invID);

            // The name is written only after calculateInvoice, which is passed invID.
            Hashtable name = new Hashtable();
            name.Add("RegCustName", custnametxt.Text.Trim());
            records.dbUpdates("invoiceinfo", name, "InvID", invID);

            MessageBox.Show("The invoice number is " + invID, "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DrareDor.Utilities.clearFormFields(this);
        }
    }
}
