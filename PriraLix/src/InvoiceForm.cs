/*
 * Looks up an invoice by number, shows it, and records a payment against it. findbtn_Click keeps
 * the invoiceinfo row in invoice, then fills the header, items, balance and paid mark from further
 * queries. savebtn_Click needs that row: it checks the amount against the current balance, inserts
 * a paymentinfo row, marks the invoice paid in full when nothing is left, and reruns the lookup to
 * refresh the display.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    // An invoice, its items and balance, and its payments.
    public partial class InvoiceForm : Form
    {
        private DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();
        /// <summary>
        /// The invoiceinfo row last found, or null. It is reset before each lookup, so a failed
        /// search also blocks saving a payment.
        /// </summary>
        private Hashtable invoice;

        public InvoiceForm()
        {
            InitializeComponent();
        }

        // The access is set once the form is shown: Show makes a form that Load hid visible again.
        private void InvoiceForm_Shown(object sender, EventArgs e)
        {
            DrareDor.Utilities.setFormAccess(this, DrareDor.Utilities.getFormAcess(this.Name, DrareDor.Utilities.USER_FORMS_ACCESS));
        }

        private void findbtn_Click(object sender, EventArgs e)
        {
            Hashtable rows = new Hashtable();
            records.readDBTable("invoiceinfo", ref rows, "invid", invnotxt.Text.Trim());
            // Everything is cleared before the not-found check, so a miss leaves no earlier
            // invoice on screen.
            invoice = null;
            DrareDor.Utilities.clearFormFields(itemlist);
            foreach (Label value in new Label[] { namelbl, addresslbl, datelbl, pricelbl, taxlbl, totallbl, discountlbl, balancelbl }) { value.Text = ""; }
            paidlbl.Visible = false;
            if (rows.Count == 0)
            {
                MessageBox.Show("Invoice " + invnotxt.Text.Trim() + " was not found...", "Invoice...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            invoice = (Hashtable)rows[0];
            string invID = invoice["invid"].ToString();
            // A blank body ID marks a customer purchase, whose header query takes the registered
            // customer name and the ID; the other query takes only the ID. savebtn_Click uses the
            // same test for IsCustPurchase.
            string sqlStmt = invoice["bodyid"].ToString().Trim() == ""
                ? string.Format(DrareDor.Utilities.INVOICE_NO_DECEASE_QSTR, invoice["regcustname"], invID)
                : string.Format(DrareDor.Utilities.INVOICE_QSTR, invID);
            rows = new Hashtable();
            records.readDBTable(sqlStmt, ref rows, false);
            if (rows.Count > 0)
            {
                Hashtable header = (Hashtable)rows[0];
                namelbl.Text = header["name"].ToString();
                addresslbl.Text = DrareDor.Utilities.parseAddress(header["address"].ToString());
                // receiptdate is formatted as dd/MM/yyyy only when it comes back as a DateTime;
                // any other value is shown as its text.
                datelbl.Text = header["receiptdate"] is DateTime ? ((DateTime)header["receiptdate"]).ToString("dd/MM/yyyy") : header["receiptdate"].ToString();
                pricelbl.Text = DrareDor.Utilities.getDecimalCommaFormat(header["price"].ToString());
                taxlbl.Text = DrareDor.Utilities.getDecimalCommaFormat(header["taxamt"].ToString());
                totallbl.Text = DrareDor.Utilities.getDecimalCommaFormat(header["totalprice"].ToString());
                discountlbl.Text = DrareDor.Utilities.getDecimalCommaFormat(header["discount"].ToString());
            }

            rows = new Hashtable();
            records.readDBTable(string.Format(DrareDor.Utilities.ITEMINFO_QSTR, invID), ref rows, false);
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                ListViewItem item = itemlist.Items.Add(row["itemid"].ToString());
                item.SubItems.Add(row["itemname"].ToString());
                item.SubItems.Add(row["qty"].ToString());
                item.SubItems.Add(DrareDor.Utilities.getDecimalCommaFormat(row["unitprice"].ToString()));
                item.SubItems.Add(DrareDor.Utilities.getDecimalCommaFormat(row["total"].ToString()));
            }

            // The balance is read separately by invoice ID, through the same call that
            // savebtn_Click checks a payment against.
            balancelbl.Text = DrareDor.Utilities.getAccountBal(invID);
            // Compared as text with "1", the value savebtn_Click writes once a payment clears the
            // balance.
            paidlbl.Visible = invoice["paidinfull"].ToString() == "1";
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            if (invoice == null)
            {
                MessageBox.Show("Please find the invoice first...", "Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            decimal amount;
            // Text that is not a number, zero or a negative amount only flags the box, with no
            // message.
            if (!decimal.TryParse(amounttxt.Text.Trim(), out amount) || amount <= 0)
            {
                DrareDor.Utilities.flagField(amounttxt);
                return;
            }
            // The balance is read again at save time rather than taken from the label.
            decimal balance = Convert.ToDecimal(DrareDor.Utilities.getAccountBal(invoice["invid"].ToString()));
            // Paying exactly the balance is allowed: with a balance of 500, 500 is accepted and
            // 600 is refused.
            if (amount > balance)
            {
                MessageBox.Show("The amount is more than the balance of " + DrareDor.Utilities.getDecimalCommaFormat(balance) + "...", "Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DrareDor.Utilities.flagField(amounttxt);
                return;
            }

            Hashtable payment = new Hashtable();
            payment.Add("InvID", invoice["invid"].ToString());
            payment.Add("CustName", namelbl.Text);
            payment.Add("PaymentDate", DateTime.Now.ToString("yyyy-MM-dd"));
            payment.Add("Amount", DrareDor.Utilities.getDecimalFormat(amount));
            payment.Add("Balance", DrareDor.Utilities.getDecimalFormat(balance - amount));
            payment.Add("PaidBy", paidbytxt.Text.Trim());
            payment.Add("PaymentMode", modecbo.Text);
            payment.Add("PaymentDetails", detailstxt.Text.Trim());
            payment.Add("Comments", commentstxt.Text.Trim());
            payment.Add("IsCustPurchase", invoice["bodyid"].ToString().Trim() == "" ? "1" : "0");
            string payID;
            // The new payment ID comes back through payID for the confirmation message.
            records.dbInserts("paymentinfo", payment, "PayID", "P", out payID);

            // Only an exact zero marks the invoice paid in full, for example 500 - 500; paidlbl
            // shows it after the refresh below.
            if (balance - amount == 0)
            {
                Hashtable paid = new Hashtable();
                paid.Add("PaidInFull", "1");
                records.dbUpdates("invoiceinfo", paid, "InvID", invoice["invid"].ToString());
            }

            MessageBox.Show("Payment " + payID + " is saved...", "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DrareDor.Utilities.clearFormFields(paymentbox);
            // Reruns the lookup with the number still in invnotxt, refreshing the items, balance
            // and paid mark after the payment box is cleared.
            findbtn_Click(sender, e);
        }
    }
}
