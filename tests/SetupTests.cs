/*
 * Tests the setup screens through their controls. A package built from a casket and wreaths is
 * saved, has an item removed and is deleted. A media house gains and then loses its packages, and
 * bands and videographers are kept under separate types and ID prefixes. A new user group with
 * rights to one menu item limits what its user sees. Reference rows are inserted with
 * MSSQLDBQuery, and results are read back with SQL.
 */
using System.Linq;
using System.Windows.Forms;
using DrareDor;
using Xunit;

public class SetupTests
{
    /// <summary>
    /// The type index picks the item type, 0 for caskets and 1 for wreaths in these tests. The
    /// named item and its quantity are then chosen before add is pressed.
    /// </summary>
    private static void AddItem(Form form, int type, string name, int quantity)
    {
        Ui.Get<ComboBox>(form, "itemtypecbo").SelectedIndex = type;
        ComboBox items = Ui.Get<ComboBox>(form, "itemcbo");
        items.SelectedIndex = items.Items.IndexOf(name);
        Ui.Get<NumericUpDown>(form, "qtynum").Value = quantity;
        Ui.Click(Ui.Get<Button>(form, "additembtn"));
    }

    [Fact]
    public void PackageIsSavedWithItsContentsChangedAndDeleted()
    {
        MSSQLDBQuery db = new MSSQLDBQuery();
        string casket = Ui.Unique("casket"), wreath = Ui.Unique("wreath"), package = Ui.Unique("pk");
        db.dbInserts("casketinfo", Ui.Row("CasketID", db.getNextAvailableID("C", false), "Name", casket, "Price", "1000.00"));
        db.dbInserts("wreathinfo", Ui.Row("WreathID", db.getNextAvailableID("W", false), "Name", wreath, "Price", "75.50"));

        Form form = Ui.Open(Ui.Logon(), "setupPackagesToolStripMenuItem");
        Ui.Fill(form, "packagenametxt", package, "pricetxt", "1200");
        AddItem(form, 0, casket, 1);
        AddItem(form, 1, wreath, 2);
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        string id = Ui.Value("SELECT PackageID FROM packagecostinfo WHERE PackageName = '" + package + "'");
        Assert.StartsWith("PK", id);
        // Each content line stores price times quantity: 75.50 times 2 gives 151.00 for the
        // wreaths, and the single casket stays at 1000.00.
        Assert.Equal("151.00", Ui.Value("SELECT TotalPrice FROM packageinfo WHERE PackageID = '" + id + "' AND ItemType = 'Wreath' AND Quantity = 2"));
        Assert.Equal("1000.00", Ui.Value("SELECT TotalPrice FROM packageinfo WHERE PackageID = '" + id + "' AND ItemType = 'Casket'"));

        // The package and then its wreath line are picked by their text in column 1. After the
        // wreath is removed and the package saved, only the casket line is left.
        Ui.Select(form, "list", 1, package);
        Ui.Select(form, "contentslist", 1, wreath);
        Ui.Click(Ui.Get<Button>(form, "removeitembtn"));
        Ui.Click(Ui.Get<Button>(form, "savebtn"));
        Assert.Equal("1", Ui.Value("SELECT COUNT(*) FROM packageinfo WHERE PackageID = '" + id + "'"));

        Ui.Select(form, "list", 1, package);
        // Deleting asks for confirmation, and answering Yes removes both the contents and the
        // package row.
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "deletebtn")), DialogResult.Yes);
        Assert.Equal("0", Ui.Value("SELECT COUNT(*) FROM packageinfo WHERE PackageID = '" + id + "'"));
        Assert.Null(Ui.Value("SELECT PackageID FROM packagecostinfo WHERE PackageID = '" + id + "'"));
    }

    [Fact]
    public void MediaHouseKeepsItsPackages()
    {
        string house = Ui.Unique("Gleaner");
        Form form = Ui.Open(Ui.Logon(), "mediAHouseAdministrationToolStripMenuItem");
        Ui.Fill(form, "nametxt", house, "mediatypecbo", "Radio", "emailaddrtxt", "ads@example.com", "teltxt", "8765551234");
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        // The new house's ID, read from its list row, begins with M.
        string id = Ui.Select(form, "list", 1, house).Text;
        Assert.StartsWith("M", id);

        Ui.Fill(form, "packagepackagenametxt", "Notice", "packagedurationtxt", "30 s", "packagepricetxt", "500");
        Ui.Click(Ui.Get<Button>(form, "addpackagebtn"));
        // A price typed as 500 is stored as 500.00.
        Assert.Equal("500.00", Ui.Value("SELECT Price FROM mediahousepackageinfo WHERE MediaHouseID = '" + id + "' AND PackageName = 'Notice'"));
        Assert.Single(Ui.Get<ListView>(form, "packagelist").Items);

        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "deletebtn")), DialogResult.Yes);
        // Deleting the house also removes its packages.
        Assert.Equal("0", Ui.Value("SELECT COUNT(*) FROM mediahousepackageinfo WHERE MediaHouseID = '" + id + "'"));
    }

    [Fact]
    public void BandsAndVideographersAreKeptApart()
    {
        string band = Ui.Unique("band");
        Form bands = Ui.Open(Ui.Logon(), "bandAdministrationToolStripMenuItem");
        Ui.Fill(bands, "nametxt", band, "contactnotxt", "5551234");
        Ui.Click(Ui.Get<Button>(bands, "addbtn"));
        Assert.Equal("B", Ui.Value("SELECT Type FROM videoorbandinfo WHERE Name = '" + band + "'"));
        // Band IDs begin with B0, and the band must not appear among the videographers, whose IDs
        // all begin with V.
        Assert.StartsWith("B0", Ui.Select(bands, "list", 1, band).Text);

        Form videographers = Ui.Open(Ui.Logon(), "videographerAdministrationToolStripMenuItem");
        ListView list = Ui.Get<ListView>(videographers, "list");
        Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == band);
        Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.StartsWith("V", i.Text));
    }

    [Fact]
    public void NewUserInAGroupWithOneMenuSeesOnlyThatMenu()
    {
        string group = Ui.Unique("clerks"), user = Ui.Unique("u");
        Form form = Ui.Open(Ui.Logon(), "optionsToolStripMenuItem");
        Ui.Get<TextBox>(form, "groupnametxt").Text = group;
        Ui.Click(Ui.Get<Button>(form, "addgroupbtn"));
        CheckedListBox objects = Ui.Get<CheckedListBox>(form, "objectslist");
        // The group gets two objects, the unpaid-invoice menu item and the invoice form, each with
        // access VE.
        objects.SetItemChecked(objects.Items.IndexOf("&Unpaid Invoice"), true);
        objects.SetItemChecked(objects.Items.IndexOf("Invoice Form"), true);
        Ui.Get<TextBox>(form, "accesstxt").Text = "VE";
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "savegroupbtn")));

        Ui.Fill(form, "usernametxt", user, "passwordtxt", "pw");
        ComboBox groups = Ui.Get<ComboBox>(form, "usergroupcbo");
        groups.SelectedIndex = groups.Items.IndexOf(group);
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        Ui.Fill(form, "usernametxt", user, "passwordtxt", "other");
        groups.SelectedIndex = 0;
        // A second add with the same user name shows a single message and leaves one user row, and
        // an empty name is then flagged red.
        Assert.Single(Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "addbtn"))));
        Assert.Equal("1", Ui.Value("SELECT COUNT(*) FROM userinfo WHERE UserName = '" + user + "'"));
        Ui.Get<TextBox>(form, "usernametxt").Text = "";
        Ui.Click(Ui.Get<Button>(form, "addbtn"));
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(form, "usernametxt").BackColor);

        PriraLix.MainForm main = Ui.Logon(user, "pw");
        Assert.Equal("VE", Utilities.getFormAcess("InvoiceForm", Utilities.USER_FORMS_ACCESS));
        // Menus 1 to 5 are flattened into their items followed by the menu itself. The only
        // visible entries must therefore be the unpaid-invoice item and then its parent
        // transaction menu.
        main.showMainformMenus(user);
        MenuStrip menus = (MenuStrip)main.Controls["menuStrip"];
        ToolStripMenuItem[] shown = menus.Items.Cast<ToolStripMenuItem>().Skip(1).Take(5).SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>().Concat(new[] { m })).Where(i => i.Available).ToArray();
        Assert.Equal(new[] { "unpaidInvoiceToolStripMenuItem", "transactionToolStripMenuItem" }, shown.Select(i => i.Name).ToArray());
    }
}
