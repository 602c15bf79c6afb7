using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the program's forms as MainForm opens them, without showing MainForm (its Shown event
// runs the licence check).
static class Ui
{
    public static PriraLix.MainForm Logon(string user = "admin", string password = "admin")
    {
        PriraLix.LogonForm logon = new PriraLix.LogonForm();
        Get<TextBox>(logon, "usertxt").Text = user;
        Get<TextBox>(logon, "passwordtxt").Text = password;
        Click(Get<Button>(logon, "logonbtn"));
        Assert.Equal(user, logon.USER);
        return new PriraLix.MainForm();
    }

    public static ToolStripMenuItem MenuItem(Form main, string name)
    {
        MenuStrip menus = (MenuStrip)main.Controls["menuStrip"];
        return menus.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>().Concat(new[] { m })).First(i => i.Name == name);
    }

    // Clicks the menu item and returns the child window it opened. The child of a hidden window
    // stays hidden, so its Load and Shown are raised here as showing it would.
    public static Form Open(Form main, string menuItem)
    {
        Form child = Opened(main, menuItem);
        Raise(child, "OnLoad");
        Raise(child, "OnShown");
        return child;
    }

    // Clicks the menu item and shows the child it opened for real, in a window shown in MainForm's stead.
    public static Form Show(Form main, string menuItem)
    {
        Form child = Opened(main, menuItem), host = new Form { IsMdiContainer = true };
        host.Show();
        child.MdiParent = host;
        child.Show();
        return child;
    }

    private static Form Opened(Form main, string menuItem)
    {
        Form[] before = main.MdiChildren;
        MenuItem(main, menuItem).PerformClick();
        return main.MdiChildren.Except(before).Single();
    }

    // Types into the box as a user would: entering it, typing, leaving it.
    public static void Type(Form form, string box, string text)
    {
        Control control = Get<Control>(form, box);
        Raise(control, "OnEnter");
        control.Text = text;
        Raise(control, "OnLeave");
    }

    public static void Fill(Form form, params string[] boxesAndValues)
    {
        for (int i = 0; i < boxesAndValues.Length; i += 2) { Get<Control>(form, boxesAndValues[i]).Text = boxesAndValues[i + 1]; }
    }

    public static T Get<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    // Raises Click as a user would; the form is not visible, so PerformClick would do nothing.
    public static void Click(Control button)
    {
        Raise(button, "OnClick");
    }

    private static void Raise(Control control, string method)
    {
        control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    // Selects the list's row whose column holds text; a list needs its window to keep a selection.
    public static ListViewItem Select(Form form, string list, int column, string text)
    {
        ListView view = Get<ListView>(form, list);
        IntPtr created = view.Handle;
        ListViewItem item = view.Items.Cast<ListViewItem>().Single(i => i.SubItems[column].Text == text);
        item.Selected = true;
        return item;
    }

    // Runs act, answering each message box it shows with the next answer (OK once they run out),
    // and returns the texts of the boxes.
    public static List<string> Answer(Action act, params DialogResult[] answers)
    {
        List<string> texts = new List<string>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
            }
        };
        timer.Start();
        try { act(); }
        finally { timer.Stop(); }
        return texts;
    }

    public static Hashtable Rows(string sql)
    {
        Hashtable rows = new Hashtable();
        new DrareDor.MSSQLDBQuery().readDBTable(sql, ref rows, false);
        return rows;
    }

    public static string Value(string sql)
    {
        Hashtable rows = Rows(sql);
        return rows.Count == 0 ? null : ((Hashtable)rows[0]).Values.Cast<object>().First().ToString();
    }

    public static void Sql(string sql)
    {
        new DrareDor.MSSQLDBQuery().dbInserts(sql);
    }

    public static Hashtable Row(params string[] pairs)
    {
        Hashtable row = new Hashtable();
        for (int i = 0; i < pairs.Length; i += 2) { row[pairs[i]] = pairs[i + 1]; }
        return row;
    }

    public static string Unique(string prefix)
    {
        return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
