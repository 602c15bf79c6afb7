/*
 * Looks up deceased people by the start of their last name and edits their details together with
 * the matching funeral record. Each result row holds its whole deceaseinfo row in Tag. Choosing a
 * row fills the deceased boxes from that Tag and fills the funeral boxes from the first
 * funeralinfo row with the same bodyid. Save writes both tables, keyed by the chosen row's Body
 * ID. The driver and hearse boxes are filled on Load, before any row can be chosen.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class searchAndEditDeceaseForm : Form
    {
        private DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();

        public searchAndEditDeceaseForm()
        {
            InitializeComponent();
        }

        // The access is set once the form is shown: Show makes a form that Load hid visible again.
        private void searchAndEditDeceaseForm_Shown(object sender, EventArgs e)
        {
            DrareDor.Utilities.setFormAccess(this, DrareDor.Utilities.getFormAcess(this.Name, DrareDor.Utilities.USER_FORMS_ACCESS));
        }

        private void searchAndEditDeceaseForm_Load(object sender, EventArgs e)
        {
            // The boxes are filled once here, so that choosing a result can later select the
            // funeral's driver and hearse among their entries.
            FormFields.fillFrom(drivercbo, "driverinfo", null, null, "fname", "lname");
            FormFields.fillFrom(vehiclecbo, "vehicleinfo", null, null, "make", "model", "plateno");
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            if (searchtxt.Text.Trim() == "")
            {
                DrareDor.Utilities.flagField(searchtxt);
                return;
            }

            Hashtable rows = new Hashtable();
            // The text gets a trailing % sent with it, so "Smi" is sent as "Smi%". The rows come
            // back keyed 0 to Count-1, which is how the loop reads them.
            records.readDBTable("deceaseinfo", ref rows, "lname", searchtxt.Text.Trim() + "%");
            // Old results are cleared even when the new search finds nothing.
            resultlist.Items.Clear();
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                ListViewItem item = resultlist.Items.Add(row["bodyid"].ToString());
                item.SubItems.Add(row["fname"] + " " + row["minit"] + " " + row["lname"]);
                item.SubItems.Add(row["burialid"].ToString());
                // The whole row is kept, so choosing it needs no second read of deceaseinfo.
                item.Tag = row;
            }
            if (rows.Count == 0) { MessageBox.Show("No deceased found with that last name...", "Search...", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        private void resultlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This event also fires when the selection goes empty, for example while switching
            // rows or during Items.Clear.
            if (resultlist.SelectedItems.Count == 0) return;

            Hashtable decease = (Hashtable)resultlist.SelectedItems[0].Tag;
            dfnametxt.Text = decease["fname"].ToString();
            dminittxt.Text = decease["minit"].ToString();
            dlnametxt.Text = decease["lname"].ToString();
            bodyidnotxt.Text = decease["bodyidno"].ToString();
            burialidtxt.Text = decease["burialid"].ToString();

            Hashtable rows = new Hashtable();
            records.readDBTable("funeralinfo", ref rows, "bodyid", decease["bodyid"].ToString());
            // With no funeral row, an empty table makes every lookup null. The date box is then
            // unchecked, the texts are empty through "" + null, and the combos get "".
            Hashtable funeral = rows.Count > 0 ? (Hashtable)rows[0] : new Hashtable();
            // Only a DateTime counts as a date, so a DBNull fdate leaves the box unchecked,
            // meaning no funeral date.
            fdatepicker.Checked = funeral["fdate"] is DateTime;
            if (funeral["fdate"] is DateTime) { fdatepicker.Value = (DateTime)funeral["fdate"]; }
            // The picker needs a DateTime, so the stored TimeSpan is added to today; 14:30 becomes
            // today at 14:30. A non-TimeSpan value leaves the previous time in place.
            if (funeral["ftime"] is TimeSpan) { ftimepicker.Value = DateTime.Today + (TimeSpan)funeral["ftime"]; }
            churchtxt.Text = "" + funeral["church"];
            intermenttxt.Text = "" + funeral["interment"];
            attendanttxt.Text = "" + funeral["attendant"];
            FormFields.select(drivercbo, "driverid", "" + funeral["driverid"]);
            FormFields.select(vehiclecbo, "vehicleid", "" + funeral["vehicleid"]);
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // A null means no result row is chosen, and nothing is written.
            string bodyID = FormFields.selectedText(resultlist, "a deceased");
            if (bodyID == null) return;
            if (dlnametxt.Text.Trim() == "") { DrareDor.Utilities.flagField(dlnametxt); return; }

            Hashtable decease = FormFields.fields("FName", dfnametxt, "MInit", dminittxt, "LName", dlnametxt, "BodyIDNo", bodyidnotxt, "BurialID", burialidtxt);
            records.dbUpdates("deceaseinfo", decease, "BodyID", bodyID);

            Hashtable funeral = FormFields.fields("Church", churchtxt, "Interment", intermenttxt, "Attendant", attendanttxt);
            // The time is saved only together with the date. An unchecked date writes DBNull to
            // both, which matches the load above, where no date means unchecked.
            if (fdatepicker.Checked)
            {
                funeral.Add("FDate", fdatepicker.Value.ToString("yyyy-MM-dd"));
                // HH gives a 24-hour time, so 2:30 PM is stored as 14:30:00.
                funeral.Add("FTime", ftimepicker.Value.ToString("HH:mm:ss"));
            }
            else
            {
                funeral.Add("FDate", DBNull.Value);
                funeral.Add("FTime", DBNull.Value);
            }
            FormFields.addChosen(funeral, drivercbo, "DriverID", "driverid");
            FormFields.addChosen(funeral, vehiclecbo, "VehicleID", "vehicleid");
            // Both updates are keyed by the Body ID of the chosen row, not by the Body ID No. box.
            records.dbUpdates("funeralinfo", funeral, "BodyID", bodyID);

            MessageBox.Show("The funeral information is saved...", "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
