/*
 * Drives the invoicing and payment windows end to end against the program's database. Sale seeds a
 * casket, a wreath and a 10% GCT rate, then fills Create Invoice through AddItem and saves it. The
 * tests check the saved rows with SQL, and follow the invoice through Pay Invoice, the unpaid list
 * and the bill payments search. Names are made unique per run, so rows left by earlier runs never
 * match a query.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DrareDor;
using Xunit;

public class TransactionTests
{
    private static void AddItem(Form form, string type, string name, int quantity)
    {
        ComboBox types = Ui.Get<ComboBox>(form, "itemtypecbo"), items = Ui.Get<ComboBox>(form, "itemcbo");
        // IndexOf gives -1 for a name that is not listed, which leaves the box with nothing
        // selected instead of throwing.
        types.SelectedIndex = types.Items.IndexOf(type);
        items.SelectedIndex = items.Items.IndexOf(name);
        Ui.Get<NumericUpDown>(form, "qtynum").Value = quantity;
        Ui.Click(Ui.Get<Button>(form, "additembtn"));
    }

    // Sells a casket and two wreaths (1000 + 2 x 75.50) with 10% GCT through Create Invoice; returns its number.
    private static string Sale(string customer)
    {
        MSSQLDBQuery db = new MSSQLDBQuery();
        string casket = Ui.Unique("casket"), wreath = Ui.Unique("wreath");
        // Names carry a random suffix from Ui.Unique, so the combo lookups in AddItem find exactly
        // this run's items.
        db.dbInserts("casketinfo", Ui.Row("CasketID", db.getNextAvailableID("C", false), "Name", casket, "Price", "1000.00"));
        db.dbInserts("wreathinfo", Ui.Row("WreathID", db.getNextAvailableID("W", false), "Name", wreath, "Price", "75.50"));
        // Every GCT row is replaced by a single 10% rate, which keeps the expected total fixed at
        // 1000 + 151 = 1151 plus 115.10 tax, or 1266.10.
        Ui.Sql("DELETE FROM gctinfo; INSERT INTO gctinfo (GCTAmount) VALUES (10)");

        Form form = Ui.Open(Ui.Logon(), "createInvoiceToolStripMenuItem");
        Ui.Get<TextBox>(form, "custnametxt").Text = customer;
        AddItem(form, "Casket", casket, 1);
        AddItem(form, "Wreath", wreath, 2);
        // Single asserts that saving showed exactly one message box. The invoice number is then
        // taken from the last space-separated word of that message.
        string message = Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn"))).Single();
        return message.Substring(message.LastIndexOf(' ') + 1);
    }

    private static string Pay(Form form, string amount)
    {
        Ui.Get<TextBox>(form, "amounttxt").Text = amount;
        return Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn"))).Single();
    }

    private static string[] Listed(string menu, string list)
    {
        // Each call logs on to a fresh main window, so the list is read from the database as it
        // stands at that moment.
        return Ui.Get<ListView>(Ui.Open(Ui.Logon(), menu), list).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
    }

    [Fact]
    public void SaleIsInvoicedWithGctUnderTheCustomersName()
    {
        string customer = Ui.Unique("Ann"), invoice = Sale(customer);
        Assert.Equal(1266.1m, Convert.ToDecimal(Ui.Value("SELECT TotalPrice FROM invoiceinfo WHERE InvID = '" + invoice + "'")));
        Assert.Equal(customer, Ui.Value("SELECT RegCustName FROM invoiceinfo WHERE InvID = '" + invoice + "'"));
        // The stored price for the wreath line is quantity times unit price: 2 x 75.50 = 151.00.
        Assert.Equal("151.00", Ui.Value("SELECT Price FROM itemcostinfo WHERE InvID = '" + invoice + "' AND Quantity = 2"));
    }

    [Fact]
    public void SaleWithoutACustomerOrItemsIsRefused()
    {
        string customer = Ui.Unique("Ann");
        Form form = Ui.Open(Ui.Logon(), "createInvoiceToolStripMenuItem");
        // Saving with an empty customer name marks the name box red instead of showing a message.
        Ui.Click(Ui.Get<Button>(form, "savebtn"));
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(form, "custnametxt").BackColor);
        Ui.Get<TextBox>(form, "custnametxt").Text = customer;
        // With a name but no items, saving shows exactly one message, and the query below confirms
        // that no invoice row was written.
        Assert.Single(Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn"))));
        Assert.Null(Ui.Value("SELECT InvID FROM invoiceinfo WHERE RegCustName = '" + customer + "'"));
    }

    [Fact]
    public void InvoicePaidInTwoPaymentsIsPaidInFullAndLeavesTheUnpaidList()
    {
        string invoice = Sale(Ui.Unique("Ann"));
        Assert.Contains(invoice, Listed("unpaidInvoiceToolStripMenuItem", "invoicelist"));

        Form form = Ui.Open(Ui.Logon(), "payInvoiceToolStripMenuItem");
        Ui.Get<TextBox>(form, "invnotxt").Text = "I-none";
        // An invoice number that is not in the database makes Find show a single message
        // containing "not found".
        Assert.Contains("not found", Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "findbtn"))).Single());
        Ui.Get<TextBox>(form, "invnotxt").Text = invoice;
        Ui.Click(Ui.Get<Button>(form, "findbtn"));
        Assert.Equal("1,266.10", Ui.Get<Label>(form, "balancelbl").Text);
        Assert.Equal(2, Ui.Get<ListView>(form, "itemlist").Items.Count);

        // 1266.11 is one cent over the balance, so the payment is refused with a message.
        Assert.Contains("more than the balance", Pay(form, "1266.11"));
        Pay(form, "1000");
        // 1266.10 - 1000 leaves 266.10. The second payment then brings the balance to 0.00 and
        // sets PaidInFull.
        Assert.Equal("266.10", Ui.Get<Label>(form, "balancelbl").Text);
        Pay(form, "266.10");
        Assert.Equal("0.00", Ui.Get<Label>(form, "balancelbl").Text);
        Assert.Equal("1", Ui.Value("SELECT PaidInFull FROM invoiceinfo WHERE InvID = '" + invoice + "'"));
        // A MIN of 1 means that no payment row for the invoice holds a smaller IsCustPurchase
        // value.
        Assert.Equal("1", Ui.Value("SELECT MIN(IsCustPurchase) FROM paymentinfo WHERE InvID = '" + invoice + "'"));
        Assert.DoesNotContain(invoice, Listed("unpaidInvoiceToolStripMenuItem", "invoicelist"));

        Form payments = Ui.Open(Ui.Logon(), "billPaymentsToolStripMenuItem");
        Ui.Get<TextBox>(payments, "invnotxt").Text = invoice;
        Ui.Click(Ui.Get<Button>(payments, "searchbtn"));
        ListView list = Ui.Get<ListView>(payments, "paymentlist");
        // The fourth column shows the balance left after each payment. The seventh column of the
        // first row shows the invoice total in comma format.
        Assert.Equal(new[] { "266.10", "0.00" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray());
        Assert.Equal("1,266.10", list.Items[0].SubItems[6].Text);
        Ui.Get<TextBox>(payments, "invnotxt").Text = "I-none";
        Assert.Single(Ui.Answer(() => Ui.Click(Ui.Get<Button>(payments, "searchbtn"))));
    }
}
