/*
 * Exercises MSSQLDBQuery directly against a live database. The tests cover inserting single rows,
 * lists of rows and rows with generated keys, and reading, updating and deleting by one column or
 * by several. They also cover issuing IDs, building an invoice with GCT, and looking up burial and
 * body numbers. Each test writes its own rows and checks the outcome with direct SQL, so the
 * tables it names must exist.
 */
using System;
using System.Collections;
using DrareDor;
using Xunit;

public class DBQueryTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own query object.
    /// </summary>
    private readonly MSSQLDBQuery db = new MSSQLDBQuery();

    [Fact]
    public void RowsAreInsertedReadUpdatedAndDeleted()
    {
        string name = Ui.Unique("Oak");
        db.dbInserts("casketinfo", Ui.Row("CasketID", "X1", "Name", name, "Price", "10"));
        db.dbInserts("casketinfo", new ArrayList { Ui.Row("CasketID", "X2", "Name", name, "Price", "20"), Ui.Row("CasketID", "X3", "Name", name, "Price", "30") });
        string id;
        // The key-generating overload fills CasketID itself from the prefix and today's date and
        // hands it back, which is why the row passed in has no CasketID.
        db.dbInserts("casketinfo", Ui.Row("Name", name, "Price", "40"), "CasketID", "XK", out id);
        Assert.StartsWith("XK" + DateTime.Now.ToString("yyyyMMdd"), id);

        Hashtable rows = new Hashtable();
        db.readDBTable("casketinfo", ref rows, "name", name);
        // The three earlier inserts and this one share the name, so four rows match even though
        // the column is given here in lower case.
        Assert.Equal(4, rows.Count);
        Assert.True(db.readDBTable("casketinfo", "casketid", id));

        Assert.Equal(4, db.dbUpdates("casketinfo", Ui.Row("Price", "35"), "Name", name));
        // With a row as the condition both columns must match, so only X2 of the four rows
        // changes.
        Assert.Equal(1, db.dbUpdates("casketinfo", Ui.Row("Price", "25"), Ui.Row("CasketID", "X2", "Name", name)));
        Assert.Equal("25", Ui.Value("SELECT Price FROM casketinfo WHERE CasketID='X2' AND Name='" + name + "'"));

        Assert.Equal(1, db.dbDelete("casketinfo", Ui.Row("CasketID", "X1", "Name", name)));
        // X1 is already gone, so three of the four rows remain to delete, and the read after it
        // returns false once none match.
        Assert.Equal(3, db.dbDelete("casketinfo", "Name", name));
        Assert.False(db.readDBTable("casketinfo", "name", name));
    }

    [Fact]
    public void NextIdsCountUpByDateAndByMask()
    {
        string first = db.getNextAvailableID("Q", false);
        string second = db.getNextAvailableID("Q", false);
        // Without the date the ID is the prefix plus a zero-padded counter: 1 letter and 13 digits
        // give 14 characters, and back-to-back calls differ by one.
        Assert.Equal(14, first.Length);
        Assert.StartsWith("Q00000000", first);
        Assert.Equal(Convert.ToInt64(first.Substring(1)) + 1, Convert.ToInt64(second.Substring(1)));

        // With the date the prefix is QD plus yyyyMMdd, 10 characters, so the counter starts at
        // index 10.
        string prefix = "QD" + DateTime.Now.ToString("yyyyMMdd");
        first = db.getNextAvailableID("QD", true);
        second = db.getNextAvailableID("QD", true);
        Assert.StartsWith(prefix, first);
        Assert.StartsWith(prefix, second);
        Assert.Equal(Convert.ToInt64(first.Substring(10)) + 1, Convert.ToInt64(second.Substring(10)));
    }

    [Fact]
    public void InvoiceAddsGctToItemsAndNamesTheCustomer()
    {
        // GCT is fixed at 10 percent so the totals are known: 100 + 50 = 150, plus 15 tax gives
        // 165.
        Ui.Sql("DELETE FROM gctinfo; INSERT INTO gctinfo (GCTAmount) VALUES (10)");
        string cust, inv = db.getNextAvailableID("I", true);
        db.dbInserts("customerinfo", Ui.Row("FName", "Ann", "MInit", "B", "LName", "Cole"), "CustID", "CU", out cust);
        db.dbInserts("itemcostinfo", new ArrayList { Ui.Row("ItemID", "C1", "InvID", inv, "Price", "100.00", "Quantity", "1"), Ui.Row("ItemID", "W1", "InvID", inv, "Price", "50.00", "Quantity", "1") });

        Assert.True(db.calculateInvoice("", cust, inv));
        Hashtable invoice = (Hashtable)Ui.Rows("SELECT * FROM invoiceinfo WHERE InvID='" + inv + "'")[0];
        Assert.Equal(150m, Convert.ToDecimal(invoice["price"]));
        Assert.Equal(165m, Convert.ToDecimal(invoice["totalprice"]));
        Assert.Equal("Ann B Cole", invoice["regcustname"]);
        Assert.Equal("0", invoice["paidinfull"]);
        Assert.Equal("", db.getCustName("nobody"));
        Assert.Equal(10m, db.getGCTAmount());

        db.dbInserts("paymentinfo", Ui.Row("PayID", "P1", "InvID", inv, "Amount", "65"));
        // The 65 payment leaves 165 - 65 = 100.00, and an invoice with no row reads as NA.
        Assert.Equal("100.00", Utilities.getAccountBal(inv));
        Assert.Equal("NA", Utilities.getAccountBal("nothing"));
    }

    // Each entry's item lines are kept: a second extras entry, a missing band or media-house key
    // drops only its own line.
    [Fact]
    public void DeceaseInfoKeepsTheItemLinesOfEveryEntry()
    {
        Hashtable tables = new Hashtable
        {
            { "additionalburialinfo0", Ui.Row("packageid", "PK1", "packagename", "Gold", "packageprice", "100", "videoid", "V1", "videopackage", "Film", "videoprice", "20") },
            { "additionalburialinfo1", Ui.Row("packageid", "PK2", "packagename", "Silver", "packageprice", "50") },
            { "burialarrangementinfo0", Ui.Row("mediahouseid", "M1", "packagename", "Notice", "price", "30") },
            { "burialarrangementinfo1", Ui.Row("packagename", "Spot", "price", "70") },
        };
        string body;
        // Tracing the entries: the first extras entry gives PK1 and V1, and the second gives only
        // PK2 as it has no video key. The first arrangement gives M1, and the second gives nothing
        // as it has no media-house key.
        Assert.True(db.dbInsertDeceaseInfo(tables, "CU1", "Son", "I1", out body));
        Assert.Equal("M1,PK1,PK2,V1", Ui.Value("SELECT GROUP_CONCAT(ItemID ORDER BY ItemID) FROM itemcostinfo WHERE BodyID = '" + body + "'"));
    }

    [Fact]
    public void BurialAndBodyNumbersAreFoundOrNotAvailable()
    {
        string body = Ui.Unique("B");
        db.dbInserts("deceaseinfo", Ui.Row("BodyID", body, "BurialID", "BO-7", "BodyIDNo", "ID-9"));
        string burial, bodyNo;
        db.getBurialandBodyNo(body, out burial, out bodyNo);
        Assert.Equal("BO-7", burial);
        Assert.Equal("ID-9", bodyNo);
        db.getBurialandBodyNo("none", out burial, out bodyNo);
        // Both out values fall back to the literal N\A when the body ID has no row.
        Assert.Equal("N\\A", burial);
        Assert.Equal("N\\A", bodyNo);
    }
}
