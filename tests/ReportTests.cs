/*
 * Checks the report screens and the outstanding-advertisement screen. Each report test first
 * rewrites a fixed set of 2031 funerals, invoices, package contents and sold items. It then sets
 * the date range, month and year, presses view, and compares every listed row and the summed
 * label. The advertisement tests insert a funeral with one advert and open the outstanding list.
 * They either e-mail the notice to a loopback SMTP listener the test runs or mark it as faxed,
 * then check the stored columns and that the funeral leaves the list.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

public class ReportTests
{
    // Funerals, sales, wreaths, caskets and a package sold in March and April 2031, written afresh.
    private static void ReportRows()
    {
        string package = Ui.Unique("PK");
        // Deleting the 2031 rows first keeps reruns from inflating the expected counts and sums.
        // Some prices carry thousands separators, so '1,000.00' + '500.50' must still sum to the
        // 1,500.50 shown for March 4.
        Ui.Sql("DELETE FROM funeralinfo WHERE YEAR(FDate) = 2031; DELETE FROM invoiceinfo WHERE YEAR(ReceiptDate) = 2031; DELETE FROM itemcostinfo WHERE YEAR(InvoiceDate) = 2031;" +
            "INSERT INTO funeralinfo (BodyID, FDate) VALUES ('R1', '2031-03-04'), ('R2', '2031-03-04'), ('R3', '2031-04-05');" +
            "INSERT INTO invoiceinfo (InvID, ReceiptDate, TotalPrice) VALUES ('R1', '2031-03-04', '1,000.00'), ('R2', '2031-03-04', '500.50'), ('R3', '2031-04-05', '200.00');" +
            "INSERT INTO packagecostinfo (PackageID, PackageName, Price) VALUES ('" + package + "', 'Gold', '1500.00');" +
            "INSERT INTO packageinfo (PackageID, ItemType, Quantity, TotalPrice) VALUES ('" + package + "', 'Wreath', 2, '60.00'), ('" + package + "', 'Casket', 1, '1000.00');" +
            "INSERT INTO itemcostinfo (ItemID, Quantity, InvoiceDate, Price) VALUES ('W-R', 3, '2031-03-04', '90.00'), ('" + package + "', 1, '2031-03-04', '1,500.00'), ('C-R', 1, '2031-04-05', '800.00')");
    }

    /// <summary>
    /// Dates are listed as day/month/year. Wreaths sold count the 3 bought alone plus the 2 inside
    /// the package sold on March 4, giving 5, and wreath sales add 90.00 and the package's 60.00 to
    /// 150.00. Caskets count the package's one and the one sold on April 5. The March sales report
    /// leaves out April's 200.00.
    /// </summary>
    [Theory]
    [InlineData("funeralTotalsByDateToolStripMenuItem", null, null, "04/03/2031 2|05/04/2031 1", "3")]
    [InlineData("funeralTotalsByMonthToolStripMenuItem", null, "2031", "March 2|April 1", "3")]
    [InlineData("salesByDateToolStripMenuItem", null, null, "04/03/2031 1,500.50|05/04/2031 200.00", "1,700.50")]
    [InlineData("salesReportByMonthToolStripMenuItem", "March", "2031", "04/03/2031 1,500.50", "1,500.50")]
    [InlineData("salesByYearToolStripMenuItem", null, "2031", "March 1,500.50|April 200.00", "1,700.50")]
    [InlineData("wreathsSoldToolStripMenuItem", null, null, "04/03/2031 2|04/03/2031 3", "5")]
    [InlineData("wreathSalesToolStripMenuItem", null, null, "04/03/2031 150.00", "150.00")]
    [InlineData("packagesSoldToolStripMenuItem", null, null, "04/03/2031 1,500.00", "1,500.00")]
    [InlineData("casketsSoldToolStripMenuItem", null, null, "04/03/2031 1|05/04/2031 1", "2")]
    public void ReportListsItsRowsAndTheirSum(string menu, string month, string year, string rows, string sum)
    {
        ReportRows();
        Form form = Ui.Open(Ui.Logon(), menu);
        // Every input is set for every case so one test body serves them all, and March 1 to April
        // 30 covers all the 2031 rows.
        Ui.Get<DateTimePicker>(form, "fromdatepicker").Value = new DateTime(2031, 3, 1);
        Ui.Get<DateTimePicker>(form, "todatepicker").Value = new DateTime(2031, 4, 30);
        Ui.Get<ComboBox>(form, "monthcbo").SelectedItem = month;
        Ui.Get<TextBox>(form, "yeartxt").Text = year;
        Ui.Click(Ui.Get<Button>(form, "viewbtn"));
        // Each row is compared as its first and second columns joined by a space, with the rows
        // joined by |.
        Assert.Equal(rows, string.Join("|", Ui.Get<ListView>(form, "reportlist").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text)));
        Assert.Equal(sum, Ui.Get<Label>(form, "sumlbl").Text);
    }

    [Fact]
    public void YearThatIsNotANumberIsFlaggedAndAnEmptyReportSaysSo()
    {
        Form form = Ui.Open(Ui.Logon(), "salesByYearToolStripMenuItem");
        // A year that is not a number is flagged red, and 1901 is a valid year with no rows, for
        // which viewing must show exactly one message.
        Ui.Get<TextBox>(form, "yeartxt").Text = "20x1";
        Ui.Click(Ui.Get<Button>(form, "viewbtn"));
        Assert.Equal(System.Drawing.Color.Red, Ui.Get<TextBox>(form, "yeartxt").BackColor);
        Ui.Get<TextBox>(form, "yeartxt").Text = "1901";
        Assert.Single(Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "viewbtn"))));
    }

    // A funeral with one advert in a media house whose address is given; returns its body ID.
    private static string Advert(string last, string address)
    {
        string body = Ui.Unique("B"), house = Ui.Unique("M");
        // The deceased's name and street, and the advert comment, are the parts the e-mail test
        // looks for in the notice.
        Ui.Sql("INSERT INTO deceaseinfo (BodyID, FName, LName, Street, City, State, Country) VALUES ('" + body + "', 'Joe', '" + last + "', '1 Main St', 'Kingston', 'St Andrew', 'Jamaica');" +
            "INSERT INTO pickupinfo (BodyID, DateDied) VALUES ('" + body + "', '2030-01-02');" +
            "INSERT INTO funeralinfo (BodyID, FDate, FTime, Church, Interment) VALUES ('" + body + "', '2030-01-09', '10:00:00', 'St Mary', 'Dovecot');" +
            "INSERT INTO additionalburialinfo (BodyID, AdvertComments) VALUES ('" + body + "', 'his wife');" +
            "INSERT INTO mediahouseinfo (MediaHouseID, Name, EmailAddr) VALUES ('" + house + "', 'Gleaner', '" + address + "');" +
            "INSERT INTO burialarrangementinfo (BodyID, MediaHouseID, PackageName, Price) VALUES ('" + body + "', '" + house + "', 'Notice', '50')");
        return body;
    }

    private static Form Outstanding(string body)
    {
        Form form = Ui.Open(Ui.Logon(), "outstandingAdvertisementsToolStripMenuItem");
        // After the funeral is selected by its body ID, callers read the notice text and
        // media-house list for it.
        Ui.Select(form, "funerallist", 0, body);
        return form;
    }

    // A loopback SMTP server of the test's own: takes one session and returns what the client said.
    private static string Session(TcpListener listener)
    {
        using (TcpClient client = listener.AcceptTcpClient())
        {
            StreamReader reader = new StreamReader(client.GetStream());
            // SMTP lines end in CR LF, and AutoFlush sends each reply at once so the client never
            // waits on a buffered line.
            StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
            StringBuilder said = new StringBuilder();
            // Inside DATA the body is only recorded, not answered, until the lone dot that ends it
            // gets a 250 reply.
            bool data = false;
            writer.WriteLine("220 localhost");
            for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                said.AppendLine(line);
                if (data) { if (line == ".") { data = false; writer.WriteLine("250 OK"); } }
                else if (line.StartsWith("DATA")) { data = true; writer.WriteLine("354 Go on"); }
                else if (line.StartsWith("QUIT")) { writer.WriteLine("221 Bye"); break; }
                else { writer.WriteLine("250 OK"); }
            }
            return said.ToString();
        }
    }

    [Fact]
    public void NoticeIsEmailedToTheMediaHouseAndLeavesTheList()
    {
        string last = Ui.Unique("Brown"), body = Advert(last, "ads@example.com");
        // Port 0 lets the system pick a free port. That port is then written into emailinfo so the
        // application connects to this listener.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Ui.Sql("DELETE FROM emailinfo; INSERT INTO emailinfo (SMTPServer, Port, EmailAddr, UserName) VALUES ('127.0.0.1', '" + ((IPEndPoint)listener.LocalEndpoint).Port + "', 'office@example.com', '')");
        // The listener runs on another task so it can answer while the test thread presses the
        // send button.
        Task<string> session = Task.Run(() => Session(listener));

        Form form = Outstanding(body);
        Assert.Contains("Joe " + last + " - late of 1 Main St", Ui.Get<TextBox>(form, "noticetxt").Text);
        Assert.Equal("ads@example.com", Ui.Get<ListView>(form, "houselist").Items[0].SubItems[1].Text);
        Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "sendemailbtn")));
        // The ten-second limit makes the test fail rather than hang if the client never finishes
        // its session.
        Assert.True(session.Wait(10000));
        listener.Stop();
        Assert.Contains("RCPT TO:<ads@example.com>", session.Result);
        // Removing the =CRLF soft line breaks of quoted-printable encoding rejoins the body lines
        // before the search.
        Assert.Contains("leaving his wife. Funeral service will be on January 9th, 2030", session.Result.Replace("=\r\n", ""));
        Assert.Equal("ads@example.com", Ui.Value("SELECT EmailAddrSentTo FROM additionalburialinfo WHERE BodyID = '" + body + "'"));
        Assert.DoesNotContain(body, Ui.Get<ListView>(form, "funerallist").Items.Cast<ListViewItem>().Select(i => i.Text));
    }

    [Fact]
    public void FaxIsRecordedAndWithoutEmailSetupNothingIsSent()
    {
        string body = Advert(Ui.Unique("Green"), "ads@example.com");
        Ui.Sql("DELETE FROM emailinfo");
        Form form = Outstanding(body);
        // With no e-mail settings the send shows one message asking for e-mail setup, and neither
        // e-mail nor fax is marked as sent.
        Assert.Contains("set up e-mail", Ui.Answer(() => Ui.Click(Ui.Get<Button>(form, "sendemailbtn"))).Single());
        Assert.Equal("", Ui.Value("SELECT CONCAT(IFNULL(EmailSent, ''), IFNULL(FaxSent, '')) FROM additionalburialinfo WHERE BodyID = '" + body + "'"));

        Ui.Click(Ui.Get<Button>(form, "faxsentbtn"));
        // Marking the fax sets FaxSent and, like a sent e-mail, drops the funeral from the
        // outstanding list.
        Assert.Equal("1", Ui.Value("SELECT COUNT(*) FROM additionalburialinfo WHERE FaxSent IS NOT NULL AND BodyID = '" + body + "'"));
        Assert.DoesNotContain(body, Ui.Get<ListView>(form, "funerallist").Items.Cast<ListViewItem>().Select(i => i.Text));
    }
}
