using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DrareDor;
using PriraLix;
using Xunit;

public class StartTests
{
    [Fact]
    public void LogonChecksTheUserAndLoadsTheFormAccess()
    {
        Utilities.USER_FORMS_ACCESS = null;
        Ui.Logon();
        Assert.Equal("VAED", Utilities.getFormAcess("CasketForm", Utilities.USER_FORMS_ACCESS));

        LogonForm logon = new LogonForm();
        Ui.Click(Ui.Get<Button>(logon, "logonbtn"));
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(logon, "usertxt").BackColor);

        Ui.Get<TextBox>(logon, "usertxt").Text = "admin";
        Ui.Get<TextBox>(logon, "passwordtxt").Text = "wrong";
        Assert.Equal(new[] { "Invalid user name or password" }, Ui.Answer(() => Ui.Click(Ui.Get<Button>(logon, "logonbtn"))));
        Assert.Equal("", logon.USER);
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(logon, "passwordtxt").BackColor);
    }

    [Fact]
    public void AdminSeesEveryMenu()
    {
        MainForm main = Ui.Logon();
        main.showMainformMenus("admin");
        MenuStrip menus = (MenuStrip)main.Controls["menuStrip"];
        for (int m = 1; m <= 5; m++)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)menus.Items[m];
            Assert.True(menu.Available, menu.Name);
            Assert.All(menu.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Name != "funeralAnnouncementsToolStripMenuItem"), i => Assert.True(i.Available, i.Name));
        }
    }

    [Fact]
    public void UserSeesOnlyTheMenuItemsOfTheGroup()
    {
        string group = Ui.Unique("G"), user = Ui.Unique("u");
        MSSQLDBQuery db = new MSSQLDBQuery();
        db.dbInserts("groupinfo", Ui.Row("GrpID", group, "GrpName", "Clerks"));
        db.dbInserts("groupobjectinfo", Ui.Row("GrpID", group, "ObjectName", "&Unpaid Invoice", "IsMenu", "Y"));
        db.dbInserts("userinfo", Ui.Row("UserName", user, "Password", Utilities.getHashedPassword("pw"), "GrpID", group));

        MainForm main = Ui.Logon(user, "pw");
        main.showMainformMenus(user);
        MenuStrip menus = (MenuStrip)main.Controls["menuStrip"];
        ToolStripMenuItem[] shown = menus.Items.Cast<ToolStripMenuItem>().Skip(1).Take(5).SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>().Concat(new[] { m })).Where(i => i.Available).ToArray();
        Assert.Equal(new[] { "unpaidInvoiceToolStripMenuItem", "transactionToolStripMenuItem" }, shown.Select(i => i.Name).ToArray());
    }
}
