/*
 * Checks the static helpers in Utilities and the licence check in Validate by feeding fixed inputs
 * and asserting the outputs. The inputs cover phone, email, date and amount handling, password
 * hashes, form access strings, image bytes, control styling, and clearing and checking fields. The
 * form tests build small forms in code and use Ui to raise Enter, Leave and Click without showing
 * them. The licence test edits the process's app settings in place and removes its key again
 * afterwards.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DrareDor;
using Xunit;

public class UtilitiesTests
{
    [Fact]
    public void PhoneNumbersArePaddedAndValidated()
    {
        string err;
        // The seven digits come back right-aligned to ten characters with spaces in front, and err
        // stays empty.
        Assert.Equal("   5551234", Utilities.phoneNumberPadding("555-1234", "(999) 000-0000", out err));
        Assert.Equal("", err);
        // Eight digits are padded to ten with two spaces, but err reports a problem for the mask
        // "999 000-0000".
        Assert.Equal("  85551234", Utilities.phoneNumberPadding("8555-1234", "999 000-0000", out err));
        Assert.NotEqual("", err);
        // Against a seven-digit mask the area code is dropped, leaving the last seven digits
        // 5551234.
        Assert.Equal("5551234", Utilities.phoneNumberPadding("(876)555-1234", "000-0000", out err));
        // Five digits cannot fill the seven-digit mask "000-0000", so an error is reported.
        Utilities.phoneNumberPadding("12345", "000-0000", out err);
        Assert.NotEqual("", err);

        Assert.True(Utilities.validatePhoneNum("(876) 555-1234", out err));
        Assert.True(Utilities.validatePhoneNum("555-1234", out err));
        // Both forms with a separator are accepted, while eight bare digits are rejected.
        Assert.False(Utilities.validatePhoneNum("55512345", out err));
    }

    [Fact]
    public void EmailAddressesAreValidated()
    {
        string err;
        Assert.True(Utilities.validateEmailAddr("ann.cole@example.com", out err));
        // Each rejected address breaks one part: an empty name, a domain without a dot, a domain
        // starting with a dot, a space, and no @.
        Assert.False(Utilities.validateEmailAddr("@example.com", out err));
        Assert.False(Utilities.validateEmailAddr("ann.cole@example", out err));
        Assert.False(Utilities.validateEmailAddr("ann@.com", out err));
        Assert.False(Utilities.validateEmailAddr("ann cole@example.com", out err));
        Assert.False(Utilities.validateEmailAddr("ann.cole.example.com", out err));
    }

    [Fact]
    public void DatesAreValidatedAndParsedInEitherOrder()
    {
        // The default order is day first. 29 February passes in 2024 and fails in 2025, and a
        // missing part or letters fail too.
        Assert.True(Utilities.validateDate("29/02/2024"));
        Assert.False(Utilities.validateDate("29/02/2025"));
        Assert.False(Utilities.validateDate("2/2025"));
        Assert.False(Utilities.validateDate("aa/02/2025"));
        // A second argument switches to month-first order for both validating and parsing.
        Assert.True(Utilities.validateDate("12/31/2025", "mm/dd/yyyy"));
        Assert.Equal(new DateTime(2025, 12, 31), Utilities.parseDate("31/12/2025"));
        Assert.Equal(new DateTime(2025, 12, 31), Utilities.parseDate("12/31/2025", "MM/dd/yyyy"));
    }

    [Fact]
    public void AmountsAreFormatted()
    {
        // The comma format groups thousands and keeps two decimals. Text that is not a number is
        // returned unchanged.
        Assert.Equal("1,234.50", Utilities.getDecimalCommaFormat("1234.5"));
        Assert.Equal("n/a", Utilities.getDecimalCommaFormat("n/a"));
        Assert.Equal("1234.50", Utilities.getDecimalFormat("1234.5"));
        Assert.Equal("0.00", Utilities.getDecimalFormat(0m));

        TextBox box = new TextBox { Text = "12.3" };
        // amountFormatting blocks a key by setting Handled. With "12.3" a digit passes, while a
        // letter and a second point are blocked.
        Func<char, bool> handled = c => { KeyPressEventArgs e = new KeyPressEventArgs(c); Utilities.amountFormatting(box, e); return e.Handled; };
        Assert.False(handled('4'));
        Assert.True(handled('x'));
        Assert.True(handled('.'));
        box.Text = "12.34";
        // Once two decimals are present a further digit is blocked, but backspace still passes.
        Assert.True(handled('5'));
        Assert.False(handled('\b'));
    }

    [Fact]
    public void PasswordsCompareByTheirHashes()
    {
        Assert.True(Utilities.CompareHashedPasswords(Utilities.getHashedPassword("secret"), Utilities.getHashedPassword("secret")));
        // The same password hashed twice compares equal, and a change of case does not.
        Assert.False(Utilities.CompareHashedPasswords(Utilities.getHashedPassword("secret"), Utilities.getHashedPassword("Secret")));
    }

    [Fact]
    public void FormAccessGatesTheButtons()
    {
        Hashtable access = new Hashtable { { 0, new Hashtable { { "name", "CasketForm.cs" }, { "grpformaccess", "va " } } } };
        // The form is matched without its ".cs" suffix, and the access value comes back trimmed
        // and upper-cased. A form with no entry gets "".
        Assert.Equal("VA", Utilities.getFormAcess("CasketForm", access));
        Assert.Equal("", Utilities.getFormAcess("WreathForm", access));

        using (Form form = new Form())
        {
            Panel panel = new Panel();
            Button add = new Button { Text = "Add" }, save = new Button { Text = "Save" }, delete = new Button { Text = "Delete" };
            panel.Controls.AddRange(new Control[] { add, save, delete });
            form.Controls.Add(panel);
            // The buttons are inside a panel and are told apart by their text. "VA" enables only
            // Add and leaves the form visible, while "ED" enables Save and Delete, disables Add
            // and hides the form.
            Utilities.setFormAccess(form, "VA");
            Assert.True(add.Enabled);
            Assert.False(save.Enabled);
            Assert.False(delete.Enabled);
            Assert.True(form.Visible);
            Utilities.setFormAccess(form, "ED");
            Assert.False(add.Enabled);
            Assert.True(save.Enabled && delete.Enabled);
            Assert.False(form.Visible);
        }
    }

    [Fact]
    public void ImagesSurviveTheRoundTripThroughBytes()
    {
        Bitmap image = new Bitmap(4, 3);
        image.SetPixel(1, 2, Color.FromArgb(255, 10, 20, 30));
        // A 4 x 3 bitmap with one coloured pixel keeps its size and that pixel's ARGB value
        // through the byte round trip.
        Bitmap back = Utilities.ByteToImage(Utilities.ImageToBytes(image));
        Assert.Equal(new Size(4, 3), back.Size);
        Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), back.GetPixel(1, 2).ToArgb());
    }

    // MainForm styles each child before showing it: leaving a field keeps it read-only, and a
    // Close button inside a panel closes the form.
    [Fact]
    public void StyledFormsKeepReadOnlyFieldsAndCloseFromAPanel()
    {
        Form form = new Form();
        Panel panel = new Panel();
        TextBox shown = new TextBox { Name = "showntxt", ReadOnly = true };
        Button close = new Button { Text = "Close" };
        panel.Controls.AddRange(new Control[] { shown, close });
        form.Controls.Add(panel);
        Utilities.setControlStyle(form, form);

        // Ui.Type raises Enter and Leave around the text change, so any handlers attached for
        // entering and leaving a field run.
        Ui.Type(form, "showntxt", "kept");
        Assert.True(shown.ReadOnly);
        Ui.Click(close);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void FormFieldsAreClearedAndChecked()
    {
        GroupBox group = new GroupBox();
        TextBox text = new TextBox { Text = "x" };
        ComboBox combo = new ComboBox();
        combo.Items.Add("one");
        combo.SelectedIndex = 0;
        ListView list = new ListView();
        list.Items.Add("row");
        group.Controls.AddRange(new Control[] { text, combo, list });

        string found = "";
        // checkFormFields writes into found when a child holds a value. found is reset before the
        // second check because it is passed by ref.
        Utilities.checkFormFields(group, ref found);
        Assert.NotEqual("", found);

        // Clearing empties the text, unselects the combo (index -1) and removes the list's rows.
        Utilities.clearFormFields(group);
        Assert.Equal("", text.Text);
        Assert.Equal(-1, combo.SelectedIndex);
        Assert.Empty(list.Items);
        found = "";
        Utilities.checkFormFields(group, ref found);
        Assert.Equal("", found);
    }

    [Fact]
    public void LicenceIsRefusedWhenMissingMalformedOrNotGenuine()
    {
        NameValueCollection settings = ConfigurationManager.AppSettings;
        PropertyInfo readOnly = typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
        // AppSettings is read-only, so its non-public IsReadOnly flag is cleared through
        // reflection to allow the key to be removed and set.
        readOnly.SetValue(settings, false);
        try
        {
            settings.Remove("license");
            // A missing key and two further values each make expireDate return -10000.
            Assert.Equal(-10000, new Validate().expireDate());
            settings["license"] = "20991231";
            Assert.Equal(-10000, new Validate().expireDate());
            settings["license"] = "99999999-" + new string('0', 32);
            Assert.Equal(-10000, new Validate().expireDate());
        }
        finally
        {
            // The key is removed even if an assertion fails, so later tests run without a licence
            // setting.
            settings.Remove("license");
        }
    }
}
