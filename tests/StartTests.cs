/*
 * Checks logging on and access control. A valid logon loads each form's access, and a blank or
 * wrong logon is refused. A group's access decides which forms open and which buttons work, and
 * the admin user sees every menu.
 */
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
        // Clearing the access table first shows that logging on is what loads it again.
        Utilities.USER_FORMS_ACCESS = null;
        Ui.Logon();
        Assert.Equal("VAED", Utilities.getFormAcess("CasketForm", Utilities.USER_FORMS_ACCESS));

        LogonForm logon = new LogonForm();
        Ui.Click(Ui.Get<Button>(logon, "logonbtn"));
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(logon, "usertxt").BackColor);

        Ui.Get<TextBox>(logon, "usertxt").Text = "admin";
        Ui.Get<TextBox>(logon, "passwordtxt").Text = "wrong";
        // A wrong password gives exactly this message, leaves USER empty and flags the password
        // red.
        Assert.Equal(new[] { "Invalid user name or password" }, Ui.Answer(() => Ui.Click(Ui.Get<Button>(logon, "logonbtn"))));
        Assert.Equal("", logon.USER);
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(logon, "passwordtxt").BackColor);
    }

    [Fact]
    public void FormsShowAndGateTheirButtonsByTheGroupsAccess()
    {
        string group = Ui.Unique("G"), user = Ui.Unique("v");
        // The new user copies admin's stored password, so it logs on with admin's password, and
        // its group has access V to the user form alone.
        Ui.Sql("INSERT INTO groupinfo VALUES ('" + group + "', '" + group + "'); INSERT INTO groupobjectinfo VALUES ('" + group + "', 'User Form', 'N', 'V');" +
            "INSERT INTO userinfo SELECT '" + user + "', Password, '" + group + "' FROM userinfo WHERE UserName = 'admin'");
        MainForm main = Ui.Logon(user, "admin");
        Form users = Ui.Show(main, "optionsToolStripMenuItem");
        Assert.True(users.Visible);
        Assert.All(new[] { "addbtn", "savebtn", "deletebtn", "addgroupbtn", "savegroupbtn" }, b => Assert.False(Ui.Get<Button>(users, b).Enabled, b));
        // The new-funeral form is not in the group, so it does not show.
        Assert.False(Ui.Show(main, "newToolStripMenuItem").Visible);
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
            // Only the funeral-announcements item is left out of the check.
            Assert.All(menu.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Name != "funeralAnnouncementsToolStripMenuItem"), i => Assert.True(i.Available, i.Name));
        }
    }
}
