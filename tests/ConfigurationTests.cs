/*
 * UI tests of the setup forms. Each test logs on, opens a form through its menu item and fills
 * boxes by name. It clicks buttons, answers any message boxes, then checks both the controls and
 * the database through plain SQL. Ui.Unique gives each run its own names, so rows left by earlier
 * runs do not match. The GCT and email tests empty their tables first, because each checks that
 * its table holds a single row.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class ConfigurationTests
{
    // Adds two rows, changes the first and deletes the second; the first box gets unique values.
    [Theory]
    [InlineData("casketAdministrationToolStripMenuItem", "casketinfo", "CasketID", "C", "nametxt", "", "pricetxt", "1500")]
    [InlineData("wreathAdministrationToolStripMenuItem", "wreathinfo", "WreathID", "W", "nametxt", "", "pricetxt", "80.5")]
    [InlineData("pamphletSetupToolStripMenuItem", "accessoriesinfo", "AccessoryID", "A", "nametxt", "", "pricetxt", "12")]
    [InlineData("vehicleDriverToolStripMenuItem", "driverinfo", "DriverID", "D", "fnametxt", "", "lnametxt", "Reid", "teltxt", "8765551234")]
    [InlineData("vehicleAdministrationToolStripMenuItem", "vehicleinfo", "VehicleID", "VH", "maketxt", "", "modeltxt", "Hearse", "platenotxt", "PA 1234")]
    public void RowsAreAddedChangedAndDeleted(string menu, string table, string key, string prefix, params string[] boxesAndValues)
    {
        Form form = Ui.Open(Ui.Logon(), menu);
        string first = Ui.Unique("a"), second = Ui.Unique("b"), changed = Ui.Unique("c");
        // Slot 1 of the inline data is the empty value of the first box, so each add gets a fresh
        // unique value there.
        boxesAndValues[1] = first;
        Ui.Fill(form, boxesAndValues);
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        // A successful add empties the boxes, so an empty first box shows that the add went
        // through.
        Assert.Equal("", Ui.Get<Control>(form, boxesAndValues[0]).Text);
        boxesAndValues[1] = second;
        Ui.Fill(form, boxesAndValues);
        Ui.Click(Ui.Get<Button>(form, "addbtn"));

        // Finds the list row whose column 1 holds the name; the row's Text is its ID column.
        string id = Ui.Select(form, "list", 1, first).Text;
        Assert.StartsWith(prefix, id);
        Assert.Equal(first, Ui.Get<Control>(form, boxesAndValues[0]).Text);
        Ui.Get<Control>(form, boxesAndValues[0]).Text = changed;
        Ui.Click(Ui.Get<Button>(form, "savebtn"));
        // The column name comes from the box name, so "nametxt" becomes name and "maketxt" becomes
        // make.
        Assert.Equal(changed, Ui.Value("SELECT " + boxesAndValues[0].Replace("txt", "") + " FROM " + table + " WHERE " + key + " = '" + id + "'"));

        Ui.Select(form, "list", 1, second);
        // The delete asks for confirmation, which is answered Yes.
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "deletebtn")), DialogResult.Yes);
        // A null value means no row is left with the second name.
        Assert.Null(Ui.Value("SELECT " + key + " FROM " + table + " WHERE " + boxesAndValues[0].Replace("txt", "") + " = '" + second + "'"));
    }

    [Fact]
    public void PricesAreStoredPlainAndListedWithCommas()
    {
        Form form = Ui.Open(Ui.Logon(), "casketAdministrationToolStripMenuItem");
        string name = Ui.Unique("oak");
        Ui.Fill(form, "nametxt", name, "pricetxt", "1500");
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        // Column 2 shows 1,500.00 while the table stores 1500.00 with no comma.
        Assert.Equal("1,500.00", Ui.Select(form, "list", 1, name).SubItems[2].Text);
        Assert.Equal("1500.00", Ui.Value("SELECT Price FROM casketinfo WHERE Name = '" + name + "'"));
    }

    [Fact]
    public void EmptyRequiredFieldsAndBadPhonesAreRefused()
    {
        Form form = Ui.Open(Ui.Logon(), "vehicleDriverToolStripMenuItem");
        string name = Ui.Unique("d");
        Ui.Fill(form, "fnametxt", name, "lnametxt", "", "teltxt", "8765551234");
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        // A red background is how a refused field is marked.
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<Control>(form, "lnametxt").BackColor);

        Ui.Fill(form, "lnametxt", "Reid");
        // Five digits and eight digits each raise a question while typing. Answering No keeps the
        // number, so the add below must refuse it.
        Assert.Equal(new[] { "Phone number is less than 7 digits. Do you want to re-enter..." }, Ui.Answer(() => Ui.Type(form, "teltxt", "12345"), DialogResult.No));
        Assert.Equal(new[] { "Phone number has 8 digits. Do you want to recheck..." }, Ui.Answer(() => Ui.Type(form, "teltxt", "87655512"), DialogResult.No));
        Assert.Equal(new[] { "Error: Invalid phone number." }, Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "addbtn"))));
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<Control>(form, "teltxt").BackColor);
        // No row was saved under the unique first name.
        Assert.Null(Ui.Value("SELECT DriverID FROM driverinfo WHERE FName = '" + name + "'"));
    }

    [Fact]
    public void TypedPhoneNumbersAreStoredAndShownWhole()
    {
        Form form = Ui.Open(Ui.Logon(), "vehicleDriverToolStripMenuItem");
        string ten = Ui.Unique("t"), seven = Ui.Unique("s");
        Ui.Fill(form, "fnametxt", ten, "lnametxt", "Reid");
        Ui.Type(form, "teltxt", "8765551234");
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        Ui.Fill(form, "fnametxt", seven, "lnametxt", "Reid");
        Ui.Type(form, "teltxt", "5559876");
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        // A seven-digit number is stored just as it was typed.
        Assert.Equal("5559876", Ui.Value("SELECT Tel FROM driverinfo WHERE FName = '" + seven + "'"));

        Ui.Select(form, "list", 1, ten);
        // Saving the ten-digit row again without changes must keep all ten digits.
        Ui.Click(Ui.Get<Button>(form, "savebtn"));
        Assert.Equal("8765551234", Ui.Value("SELECT Tel FROM driverinfo WHERE FName = '" + ten + "'"));
    }

    [Fact]
    public void GctIsInsertedOnceThenUpdated()
    {
        // Emptying the table makes the first save an insert and the second one an update.
        Ui.Sql("DELETE FROM gctinfo");
        Form form = Ui.Open(Ui.Logon(), "setGCTToolStripMenuItem");
        Ui.Get<TextBox>(form, "gctamounttxt").Text = "12.5";
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn")));
        Ui.Get<TextBox>(form, "gctamounttxt").Text = "15";
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn")));
        Assert.Equal("1", Ui.Value("SELECT COUNT(*) FROM gctinfo"));
        Assert.Equal(15m, new DrareDor.MSSQLDBQuery().getGCTAmount());
        // Reopening the form shows the stored rate with two decimals.
        Assert.Equal("15.00", Ui.Get<TextBox>(Ui.Open(Ui.Logon(), "setGCTToolStripMenuItem"), "gctamounttxt").Text);
    }

    [Fact]
    public void EmailSetupIsKeptAsOneRowAndABadAddressIsRefused()
    {
        Ui.Sql("DELETE FROM emailinfo");
        Form form = Ui.Open(Ui.Logon(), "emailSetupToolStripMenuItem");
        Ui.Fill(form, "smtpservertxt", "localhost", "porttxt", "25", "emailaddrtxt", "office@example.com", "usernametxt", "office", "passwordtxt", "pw");
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn")));
        Ui.Fill(form, "smtpservertxt", "mail.example.com");
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn")));
        Assert.Equal("1", Ui.Value("SELECT COUNT(*) FROM emailinfo"));
        Assert.Equal("mail.example.com", Ui.Value("SELECT SMTPServer FROM emailinfo"));

        // An address without a domain suffix gives one message, turns the box red and leaves the
        // stored server unchanged.
        Ui.Fill(form, "emailaddrtxt", "office@example", "smtpservertxt", "other");
        Assert.Single(Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savebtn"))));
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<Control>(form, "emailaddrtxt").BackColor);
        Assert.Equal("mail.example.com", Ui.Value("SELECT SMTPServer FROM emailinfo"));
    }
}
