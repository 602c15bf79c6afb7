/*
 * On load, reads the invoiceinfo rows whose paidinfull is 0. Each one is listed with its number,
 * receipt date, customer name and comma-formatted total, and with the balance that
 * Utilities.getAccountBal gives for that invoice.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    // The invoices not paid in full, with their balances.
    public partial class OutstandingInvoiceForm : Form
    {
        public OutstandingInvoiceForm()
        {
            InitializeComponent();
        }

        private void OutstandingInvoiceForm_Load(object sender, EventArgs e)
        {
            Hashtable rows = new Hashtable();
            new DrareDor.MSSQLDBQuery().readDBTable("invoiceinfo", ref rows, "paidinfull", "0");
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                ListViewItem item = invoicelist.Items.Add(row["invid"].ToString());
                // A receipt date that is not a DateTime is shown blank instead of being cast, so a
                // row without a date still loads.
                item.SubItems.Add(row["receiptdate"] is DateTime ? ((DateTime)row["receiptdate"]).ToString("dd/MM/yyyy") : "");
                item.SubItems.Add(row["regcustname"].ToString());
                item.SubItems.Add(DrareDor.Utilities.getDecimalCommaFormat(row["totalprice"].ToString()));
                item.SubItems.Add(DrareDor.Utilities.getAccountBal(row["invid"].ToString()));
            }
        }
    }
}
