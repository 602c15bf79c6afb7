/*
 * Drives the funeral screens end to end. A funeral entered through the new-funeral form must write
 * every related table and an invoice, and one without a deceased last name must be refused. An
 * existing funeral must be found and edited, and each of the three funeral lists must hold only
 * funerals of its own date kind. Packages, bands and media houses are inserted first with
 * MSSQLDBQuery, then the forms are filled and the stored rows are read back with SQL.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DrareDor;
using PriraLix;
using Xunit;

public class FuneralTests
{
    /// <summary>
    /// Picks a combo-box entry by its display text and fails at once if the text is not among the
    /// items, so no later step runs with nothing selected.
    /// </summary>
    private static void Choose(Form form, string combo, string text)
    {
        ComboBox box = Ui.Get<ComboBox>(form, combo);
        box.SelectedIndex = box.Items.IndexOf(text);
        Assert.NotEqual(-1, box.SelectedIndex);
    }

    /// <summary>
    /// Returns the count as a string, so callers compare it with text such as "1".
    /// </summary>
    private static string Count(string table, string bodyID)
    {
        return Ui.Value("SELECT COUNT(*) FROM " + table + " WHERE BodyID = '" + bodyID + "'");
    }

    [Fact]
    public void NewFuneralWritesEveryTableAndAnInvoiceOfItsItemsWithGct()
    {
        MSSQLDBQuery db = new MSSQLDBQuery();
        string package = Ui.Unique("pk"), band = Ui.Unique("band"), house1 = Ui.Unique("h"), house2 = Ui.Unique("h"), last = Ui.Unique("Lee");
        // With GCT at 10 percent the four items add to 1000 + 200 + 50 + 70 = 1320, giving 132.00
        // tax and a 1452 total.
        Ui.Sql("DELETE FROM gctinfo; INSERT INTO gctinfo (GCTAmount) VALUES (10)");
        db.dbInserts("packagecostinfo", Ui.Row("PackageID", db.getNextAvailableID("PK", false), "PackageName", package, "Price", "1000.00"));
        string bandID = db.getNextAvailableID("B", false), h1 = db.getNextAvailableID("M", false), h2 = db.getNextAvailableID("M", false);
        db.dbInserts("videoorbandinfo", Ui.Row("V_ID", bandID, "Name", band, "Type", "B"));
        db.dbInserts("videographerinfo", Ui.Row("V_ID", bandID, "Name", "Choir", "Price", "200.00"));
        db.dbInserts("mediahouseinfo", new System.Collections.ArrayList { Ui.Row("MediaHouseID", h1, "Name", house1), Ui.Row("MediaHouseID", h2, "Name", house2) });
        db.dbInserts("mediahousepackageinfo", new System.Collections.ArrayList { Ui.Row("MediaHouseID", h1, "PackageName", "Notice", "Price", "50.00"), Ui.Row("MediaHouseID", h2, "PackageName", "Spot", "Price", "70.00") });

        Form form = Ui.Open(Ui.Logon(), "newToolStripMenuItem");
        Ui.Fill(form, "cfnametxt", "Ann", "clnametxt", "Cole", "cstreettxt", "1 Main St", "ccitytxt", "Kingston", "dfnametxt", "Joe", "dlnametxt", last, "churchtxt", "St Mary");
        // The package combo lists each package as its name followed by its price.
        Choose(form, "packagecbo", package + " 1000.00");
        Choose(form, "bandcbo", band);
        Choose(form, "bandpackagecbo", "Choir 200.00");
        // Each pass picks a media house and its first package and adds them as an advert, so the
        // funeral ends up with two adverts.
        foreach (string house in new[] { house1, house2 })
        {
            Choose(form, "mediahousecbo", house);
            Ui.Get<ComboBox>(form, "mediapackagecbo").SelectedIndex = 0;
            Ui.Click(Ui.Get<Button>(form, "addadvertbtn"));
        }
        // Saving must show exactly one message, and that message must name both the new body ID
        // and its invoice ID.
        string message = Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn"))).Single();

        string body = Ui.Value("SELECT BodyID FROM deceaseinfo WHERE LName = '" + last + "'");
        string invoice = Ui.Value("SELECT InvID FROM itemcostinfo WHERE BodyID = '" + body + "' LIMIT 1");
        Assert.Contains(body, message);
        Assert.Contains(invoice, message);
        foreach (string table in new[] { "pickupinfo", "funeralinfo", "additionalburialinfo" }) { Assert.Equal("1", Count(table, body)); }
        Assert.Equal("2", Count("burialarrangementinfo", body));
        // The four item lines are the package, the band package and one line for each of the two
        // adverts.
        Assert.Equal("4", Count("itemcostinfo", body));
        // No middle initial was entered, so two spaces separate the first and last names.
        Assert.Equal("Ann  Cole", Ui.Value("SELECT RegCustName FROM invoiceinfo WHERE InvID = '" + invoice + "'"));
        Assert.Equal(1452m, Convert.ToDecimal(Ui.Value("SELECT TotalPrice FROM invoiceinfo WHERE InvID = '" + invoice + "'")));
        // State and country were left empty, yet the address keeps their separators.
        Assert.Equal("1 Main St, Kingston, , ", Ui.Value("SELECT Address FROM customerinfo c INNER JOIN deceaseinfo d ON d.CustID = c.CustID WHERE d.BodyID = '" + body + "'"));
        // An emptied last-name box shows that the form was reset after saving.
        Assert.Equal("", Ui.Get<TextBox>(form, "dlnametxt").Text);

        // The pay-invoice screen must find the same invoice, with its customer, the 132.00 tax and
        // all four items.
        Form manage = Ui.Open(Ui.Logon(), "payInvoiceToolStripMenuItem");
        Ui.Get<TextBox>(manage, "invnotxt").Text = invoice;
        Ui.Click(Ui.Get<Button>(manage, "findbtn"));
        Assert.Equal("Ann  Cole", Ui.Get<Label>(manage, "namelbl").Text);
        Assert.Equal("132.00", Ui.Get<Label>(manage, "taxlbl").Text);
        Assert.Equal(4, Ui.Get<ListView>(manage, "itemlist").Items.Count);
    }

    [Fact]
    public void FuneralWithoutADeceasedLastNameIsNotSaved()
    {
        string first = Ui.Unique("Joe");
        Form form = Ui.Open(Ui.Logon(), "newToolStripMenuItem");
        Ui.Fill(form, "cfnametxt", "Ann", "clnametxt", "Cole", "dfnametxt", first);
        Ui.Click(Ui.Get<Button>(form, "savebtn"));
        // The missing last name is flagged red and no deceased row is written.
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(form, "dlnametxt").BackColor);
        Assert.Null(Ui.Value("SELECT BodyID FROM deceaseinfo WHERE FName = '" + first + "'"));
    }

    /// <summary>
    /// Writes a deceased row and its funeral row directly and returns the body ID; the date is a
    /// SQL expression such as NULL or CURDATE().
    /// </summary>
    private static string Funeral(string last, string date)
    {
        string body = Ui.Unique("B");
        Ui.Sql("INSERT INTO deceaseinfo (BodyID, FName, LName) VALUES ('" + body + "', 'Joe', '" + last + "'); INSERT INTO funeralinfo (BodyID, FDate, Church) VALUES ('" + body + "', " + date + ", 'St Ann')");
        return body;
    }

    [Fact]
    public void FuneralIsFoundAndItsChurchAndDateChanged()
    {
        string last = Ui.Unique("Grant"), body = Funeral(last, "NULL");
        Form form = Ui.Open(Ui.Logon(), "editFuneralToolStripMenuItem");
        // An empty search is refused and turns the search box red.
        Ui.Click(Ui.Get<Button>(form, "searchbtn"));
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(form, "searchtxt").BackColor);

        // A leading part of the last name is enough to find the funeral.
        Ui.Get<TextBox>(form, "searchtxt").Text = last.Substring(0, 8);
        Ui.Click(Ui.Get<Button>(form, "searchbtn"));
        Ui.Select(form, "resultlist", 0, body);
        Assert.Equal("St Ann", Ui.Get<TextBox>(form, "churchtxt").Text);
        // A NULL funeral date shows as an unchecked date picker.
        Assert.False(Ui.Get<DateTimePicker>(form, "fdatepicker").Checked);

        Ui.Get<TextBox>(form, "churchtxt").Text = "St Luke";
        DateTimePicker date = Ui.Get<DateTimePicker>(form, "fdatepicker");
        // The picker must be checked for the new date to be saved.
        date.Checked = true;
        date.Value = new DateTime(2030, 5, 6);
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn")));
        Assert.Equal("St Luke", Ui.Value("SELECT Church FROM funeralinfo WHERE BodyID = '" + body + "'"));
        Assert.Equal("2030-05-06", Ui.Value("SELECT DATE_FORMAT(FDate, '%Y-%m-%d') FROM funeralinfo WHERE BodyID = '" + body + "'"));
    }

    [Fact]
    public void FuneralsAreListedByTheirDates()
    {
        string today = Funeral("Today", "CURDATE()"), pending = Funeral("Later", "CURDATE() + INTERVAL 7 DAY"), undated = Funeral("Undated", "NULL");
        // This list is built directly with its query type set. Invoking the protected OnLoad by
        // reflection raises its Load event without showing the form.
        FuneralQueryForm withoutDates = new FuneralQueryForm { fQType = FuneralQueryForm.FuneralQueryType.FUNERALS_WO_DATES };
        typeof(Form).GetMethod("OnLoad", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(withoutDates, new object[] { EventArgs.Empty });
        Form[] lists = { Ui.Open(Ui.Logon(), "funeralsForTodayMenuItem"), Ui.Open(Ui.Logon(), "pendingFuneralsMenuItem"), withoutDates };
        string[] bodies = { today, pending, undated };
        for (int i = 0; i < 3; i++)
        {
            string[] listed = Ui.Get<ListView>(lists[i], "funerallist").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
            // Each body must appear only in its own list: today's funeral under today, the one
            // seven days ahead under pending, and the undated one under funerals without dates.
            for (int j = 0; j < 3; j++) { Assert.Equal(i == j, listed.Contains(bodies[j])); }
        }
    }
}
