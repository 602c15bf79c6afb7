/*
 * Lists funerals whose additionalburialinfo row has neither EmailSent nor FaxSent set. Picking one
 * fills the notice from the CREATE_AD_NOTICE query and the media houses from GET_AD_DETAILS. Send
 * Email mails the notice to each house that has an address, using the SMTP settings in emailinfo,
 * then stamps EmailSent and the addresses used; Fax Sent only stamps FaxSent. Both then reload the
 * list, so a stamped funeral drops out.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

namespace PriraLix
{
    // Funerals whose media-house adverts are neither e-mailed nor faxed: the notice, sent by
    // e-mail through the Email Setup server, or recorded as faxed.
    public partial class OutstandingMediaHouseItemsForm : Form
    {
        private DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();

        public OutstandingMediaHouseItemsForm()
        {
            InitializeComponent();
        }

        private void OutstandingMediaHouseItemsForm_Load(object sender, EventArgs e)
        {
            Hashtable rows = new Hashtable();
            // The inner join to burialarrangementinfo keeps only funerals that have burial
            // arrangements, and DISTINCT collapses duplicate lines the joins can produce.
            records.readDBTable("SELECT DISTINCT ab.BodyID, CONCAT_WS(' ', d.FName, d.MInit, d.LName) AS deceased FROM additionalburialinfo ab " +
                "INNER JOIN burialarrangementinfo ba ON ba.BodyID = ab.BodyID INNER JOIN deceaseinfo d ON d.BodyID = ab.BodyID " +
                "WHERE ab.EmailSent IS NULL AND ab.FaxSent IS NULL ORDER BY ab.BodyID", ref rows, false);
            // Clearing the notice and houses matters on a reload after a send, because the
            // selection they belonged to is gone.
            funerallist.Items.Clear();
            DrareDor.Utilities.clearFormFields(houselist);
            noticetxt.Text = "";
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                funerallist.Items.Add(row["bodyid"].ToString()).SubItems.Add(row["deceased"].ToString());
            }
        }

        private void funerallist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deselecting also fires this event with nothing selected; the previous notice and
            // houses are then left as they were.
            if (funerallist.SelectedItems.Count == 0) return;

            string bodyID = funerallist.SelectedItems[0].Text;
            Hashtable rows = new Hashtable();
            records.readDBTable(string.Format(DrareDor.Utilities.CREATE_AD_NOTICE, bodyID), ref rows, false);
            // Only the first row's notice is used; with no rows the box is emptied.
            noticetxt.Text = rows.Count > 0 ? ((Hashtable)rows[0])["notice"].ToString() : "";

            rows = new Hashtable();
            records.readDBTable(string.Format(DrareDor.Utilities.GET_AD_DETAILS, bodyID), ref rows, false);
            houselist.Items.Clear();
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                houselist.Items.Add(row["name"].ToString()).SubItems.Add(row["emailaddr"].ToString());
            }
        }

        private void sendemailbtn_Click(object sender, EventArgs e)
        {
            string bodyID = FormFields.selectedText(funerallist, "a funeral");
            if (bodyID == null) return;

            Hashtable rows = new Hashtable();
            records.readDBTable("emailinfo", ref rows, true);
            if (rows.Count == 0)
            {
                MessageBox.Show("Please set up e-mail first (Configuration > Email Setup)...", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Hashtable setup = (Hashtable)rows[0];

            SmtpClient smtp = new SmtpClient(setup["smtpserver"].ToString(), Convert.ToInt32(setup["port"].ToString()));
            // Credentials are set only when a user name is stored; otherwise the client sends
            // without logging in.
            if (setup["username"].ToString() != "")
            {
                smtp.Credentials = new NetworkCredential(setup["username"].ToString(), setup["password"].ToString());
            }
            string sentTo = "";
            // Houses with a blank address are skipped. Each remaining house gets its own message
            // from the stored sender address, with the deceased's name in the subject and the
            // notice text as currently edited in the box.
            foreach (ListViewItem house in houselist.Items)
            {
                string address = house.SubItems[1].Text.Trim();
                if (address == "") continue;
                smtp.Send(new MailMessage(setup["emailaddr"].ToString(), address, "Funeral notice - " + funerallist.SelectedItems[0].SubItems[1].Text, noticetxt.Text));
                // Addresses are joined with a comma and a space, and the joined text is what
                // EmailAddrSentTo stores.
                sentTo += (sentTo == "" ? "" : ", ") + address;
            }
            // If no house had an address, nothing was sent and the row is not stamped, so the
            // funeral stays listed.
            if (sentTo == "")
            {
                MessageBox.Show("None of these media houses has an e-mail address...", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Hashtable values = new Hashtable();
            // Local time, written as text in yyyy-MM-dd HH:mm:ss form.
            values.Add("EmailSent", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            values.Add("EmailAddrSentTo", sentTo);
            records.dbUpdates("additionalburialinfo", values, "BodyID", bodyID);
            MessageBox.Show("The notice was sent to " + sentTo, "Email...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            OutstandingMediaHouseItemsForm_Load(sender, e);
        }

        /// <summary>
        /// Nothing is sent here. It only records that a fax went out, and that removes the funeral
        /// from the list.
        /// </summary>
        private void faxsentbtn_Click(object sender, EventArgs e)
        {
            string bodyID = FormFields.selectedText(funerallist, "a funeral");
            if (bodyID == null) return;

            Hashtable values = new Hashtable();
            values.Add("FaxSent", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            records.dbUpdates("additionalburialinfo", values, "BodyID", bodyID);
            OutstandingMediaHouseItemsForm_Load(sender, e);
        }
    }
}
