/*
 * Collects a funeral booking over four tabs and saves it. Load fills the driver, hearse, package,
 * videographer, band and media house boxes through FormFields, which keeps each box's rows in its
 * Tag, and choosing a provider refills the matching package box. Adverts gather in advertlist
 * until Save. Save checks the names and phone, reserves an invoice ID and inserts the customer. It
 * then passes the deceased, pickup, funeral, extras and advert values to dbInsertDeceaseInfo keyed
 * by table name, prices the invoice and clears the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class FuneralControlForm : Form
    {
        private DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();

        public FuneralControlForm()
        {
            InitializeComponent();
        }

        // The access is set once the form is shown: Show makes a form that Load hid visible again.
        private void FuneralControlForm_Shown(object sender, EventArgs e)
        {
            DrareDor.Utilities.setFormAccess(this, DrareDor.Utilities.getFormAcess(this.Name, DrareDor.Utilities.USER_FORMS_ACCESS));
        }

        private void FuneralControlForm_Load(object sender, EventArgs e)
        {
            // Each fill stores the rows in the box's Tag, and selected and addChosen read them
            // back by index, so these boxes must be filled before Save runs.
            FormFields.fillFrom(drivercbo, "driverinfo", null, null, "fname", "lname");
            FormFields.fillFrom(vehiclecbo, "vehicleinfo", null, null, "make", "model", "plateno");
            FormFields.fillFrom(packagecbo, "packagecostinfo", null, null, "packagename", "price");
            // Videographers and bands share videoorbandinfo and are told apart by type V or B.
            FormFields.fillFrom(videocbo, "videoorbandinfo", "type", "V", "name");
            FormFields.fillFrom(bandcbo, "videoorbandinfo", "type", "B", "name");
            FormFields.fillFrom(mediahousecbo, "mediahouseinfo", null, null, "name");
        }

        // A videographer, band or media house chosen: list its packages.
        private void provider_SelectedIndexChanged(object sender, EventArgs e)
        {
            Hashtable provider = FormFields.selected((ComboBox)sender);
            // Both videographer and band packages come from videographerinfo by v_id; with no
            // provider chosen, an empty string is passed as the value.
            if (sender == mediahousecbo)
                FormFields.fillFrom(mediapackagecbo, "mediahousepackageinfo", "mediahouseid", provider == null ? "" : provider["mediahouseid"].ToString(), "packagename", "price");
            else
                FormFields.fillFrom(sender == videocbo ? videopackagecbo : bandpackagecbo, "videographerinfo", "v_id", provider == null ? "" : provider["v_id"].ToString(), "name", "price");
        }

        private void addadvertbtn_Click(object sender, EventArgs e)
        {
            // Five adverts at most; Save turns each one into its own burialarrangementinfo entry.
            if (advertlist.Items.Count == 5)
            {
                MessageBox.Show("No more than 5 adverts can be placed...", "Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Hashtable house = FormFields.selected(mediahousecbo);
            Hashtable package = FormFields.selected(mediapackagecbo);
            // The house is checked before the package, so only the first missing one is flagged.
            if (house == null) { DrareDor.Utilities.flagField(mediahousecbo); return; }
            if (package == null) { DrareDor.Utilities.flagField(mediapackagecbo); return; }

            // Save reads the package, price, date and time back by sub-item positions 2 to 5, so
            // this column order must stay.
            ListViewItem advert = advertlist.Items.Add(house["mediahouseid"].ToString());
            advert.SubItems.Add(house["name"].ToString());
            advert.SubItems.Add(package["packagename"].ToString());
            advert.SubItems.Add(package["price"].ToString());
            advert.SubItems.Add(advertdatepicker.Value.ToString("yyyy-MM-dd"));
            advert.SubItems.Add(adverttimepicker.Value.ToString("HH:mm:ss"));
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Stops at the first blank name and flags it, so nothing is saved.
            foreach (Control required in new Control[] { cfnametxt, clnametxt, dfnametxt, dlnametxt })
            {
                if (required.Text.Trim() == "")
                {
                    DrareDor.Utilities.flagField(required);
                    return;
                }
            }
            string err;
            // Only typed digits count: an untouched mask gives an empty string and skips the
            // check, while the validator still gets the text with its literals.
            if (FormFields.text(ctelmtxt) != "" && !DrareDor.Utilities.validatePhoneNum(ctelmtxt.Text, out err))
            {
                MessageBox.Show(err, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DrareDor.Utilities.flagField(ctelmtxt);
                return;
            }

            // The invoice ID is taken first because both the funeral insert and calculateInvoice
            // need it.
            string invID = records.getNextAvailableID("I", true);
            Hashtable customer = FormFields.fields("FName", cfnametxt, "MInit", cminittxt, "LName", clnametxt, "Street", cstreettxt, "City", ccitytxt, "State", cstatetxt, "Country", ccountrytxt, "tel_c", ctelmtxt);
            // Blank parts keep their separators, so street "1 Main" with city and state blank and
            // country "X" gives "1 Main, , , X".
            customer.Add("Address", string.Join(", ", new[] { cstreettxt.Text.Trim(), ccitytxt.Text.Trim(), cstatetxt.Text.Trim(), ccountrytxt.Text.Trim() }));
            string custID;
            records.dbInserts("customerinfo", customer, "CustID", "CU", out custID);

            Hashtable decease = FormFields.fields("fname", dfnametxt, "minit", dminittxt, "lname", dlnametxt, "street", dstreettxt, "city", dcitytxt, "state", dstatetxt, "country", dcountrytxt, "bodyidno", bodyidnotxt, "burialid", burialidtxt);
            decease.Add("dob", dobpicker.Value.ToString("yyyy-MM-dd"));
            Hashtable pickup = FormFields.fields("pickupplace", pickupplacetxt);
            pickup.Add("datedied", datediedpicker.Value.ToString("yyyy-MM-dd"));

            Hashtable funeral = FormFields.fields("church", churchtxt, "interment", intermenttxt, "clothing", clothingtxt, "attendant", attendanttxt, "funeralcomments", funeralcommentstxt);
            // An unchecked date leaves out both fdate and ftime, so the time picker is ignored
            // too.
            if (fdatepicker.Checked)
            {
                funeral.Add("fdate", fdatepicker.Value.ToString("yyyy-MM-dd"));
                funeral.Add("ftime", ftimepicker.Value.ToString("HH:mm:ss"));
            }
            // Only the first letter is stored: Vault gives V and Sepulcher gives S.
            if (gravetypecbo.SelectedIndex >= 0) { funeral.Add("gravetype", gravetypecbo.Text.Substring(0, 1)); }
            FormFields.addChosen(funeral, drivercbo, "driverid", "driverid");
            FormFields.addChosen(funeral, vehiclecbo, "vehicleid", "vehicleid");

            Hashtable extras = FormFields.fields("advertcomments", advertcommentstxt);
            // A box with no choice adds nothing, so its keys are simply absent; the package price
            // goes in as packageprice.
            FormFields.addChosen(extras, packagecbo, "packageid", "packageid", "packagename", "packagename", "packageprice", "price");
            // The provider ID is added only with a chosen package, so a videographer without a
            // package leaves both out.
            if (videopackagecbo.SelectedIndex >= 0) { FormFields.addChosen(extras, videocbo, "videoid", "v_id"); }
            FormFields.addChosen(extras, videopackagecbo, "videopackage", "name", "videoprice", "price");
            if (bandpackagecbo.SelectedIndex >= 0) { FormFields.addChosen(extras, bandcbo, "bandid", "v_id"); }
            FormFields.addChosen(extras, bandpackagecbo, "bandpackage", "name", "bandprice", "price");

            Hashtable tables = new Hashtable();
            tables.Add("deceaseinfo", decease);
            tables.Add("pickupinfo", pickup);
            tables.Add("funeralinfo", funeral);
            tables.Add("additionalburialinfo", extras);
            // Two adverts give the keys burialarrangementinfo0 and burialarrangementinfo1; the
            // media house name in sub-item 1 is not saved.
            for (int i = 0; i < advertlist.Items.Count; i++)
            {
                ListViewItem advert = advertlist.Items[i];
                Hashtable values = new Hashtable();
                values.Add("mediahouseid", advert.Text);
                values.Add("packagename", advert.SubItems[2].Text);
                values.Add("price", advert.SubItems[3].Text);
                values.Add("advertdate", advert.SubItems[4].Text);
                values.Add("adverttime", advert.SubItems[5].Text);
                tables.Add("burialarrangementinfo" + i, values);
            }

            string bodyID;
            // calculateInvoice needs the body ID returned here, so it must run after this insert.
            records.dbInsertDeceaseInfo(tables, custID, custreltxt.Text.Trim(), invID, out bodyID);
            records.calculateInvoice(bodyID, custID, invID);

            MessageBox.Show("The funeral is saved. Body ID: " + bodyID + ", invoice number: " + invID, "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DrareDor.Utilities.clearFormFields(this);
        }
    }
}
