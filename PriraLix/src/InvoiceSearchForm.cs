/*
 * Lists the payments recorded for one invoice number. The search reads the invoice's paymentinfo
 * rows, then runs PAYMENT_QSTR once per payment with its payid. It shows the first row returned,
 * including the invoice total as acctamt.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    // The payments of an invoice.
    public partial class InvoiceSearchForm : Form
    {
        public InvoiceSearchForm()
        {
            InitializeComponent();
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();
            Hashtable payments = new Hashtable();
            records.readDBTable("paymentinfo", ref payments, "invid", invnotxt.Text.Trim());
            // The list is cleared after the read, so each search replaces the previous results.
            paymentlist.Items.Clear();
            for (int cnt = 0; cnt < payments.Count; cnt++)
            {
                Hashtable rows = new Hashtable();
                records.readDBTable(string.Format(DrareDor.Utilities.PAYMENT_QSTR, ((Hashtable)payments[cnt])["payid"]), ref rows, false);
                Hashtable row = (Hashtable)rows[0];
                ListViewItem item = paymentlist.Items.Add(row["payid"].ToString());
                item.SubItems.Add(row["paymentdate"].ToString());
                item.SubItems.Add(DrareDor.Utilities.getDecimalCommaFormat(row["amount"].ToString()));
                item.SubItems.Add(DrareDor.Utilities.getDecimalCommaFormat(row["balance"].ToString()));
                item.SubItems.Add(row["paymentmode"].ToString());
                item.SubItems.Add(row["paidby"].ToString());
                item.SubItems.Add(DrareDor.Utilities.getDecimalCommaFormat(row["acctamt"].ToString()));
            }
            // Checked after the loop, so the emptied list stays as it is while the message is
            // shown.
            if (payments.Count == 0)
            {
                MessageBox.Show("No payments found for invoice " + invnotxt.Text.Trim() + "...", "Bill Payments...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
