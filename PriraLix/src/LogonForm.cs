/*
 * Checks the typed user name and password against the userinfo rows for that name. On the first
 * row whose stored hash matches, it records the name in USER, loads that user's form access into
 * the shared Utilities.USER_FORMS_ACCESS table and closes. With no match it shows an error and
 * flags the password box.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class LogonForm : Form
    {
        /// <summary>
        /// Stays empty unless a logon succeeds, so after the form closes an empty value means
        /// nobody logged on.
        /// </summary>
        public string USER = "";

        public LogonForm()
        {
            InitializeComponent();
        }

        private void logonbtn_Click(object sender, EventArgs e)
        {
            if (usertxt.Text.Trim() == "")
            {
                DrareDor.Utilities.flagField(usertxt);
                return;
            }

            DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();
            Hashtable users = new Hashtable();
            records.readDBTable("userinfo", ref users, "username", usertxt.Text.Trim());

            foreach (DictionaryEntry row in users)
            {
                Hashtable user = (Hashtable)row.Value;
                // The name is trimmed for the lookup but the password is hashed exactly as typed,
                // spaces included.
                if (DrareDor.Utilities.CompareHashedPasswords(DrareDor.Utilities.getHashedPassword(passwordtxt.Text), user["password"].ToString()))
                {
                    USER = user["username"].ToString();
                    records.readDBTable(string.Format(DrareDor.Utilities.GET_USER_FORMS, USER), ref DrareDor.Utilities.USER_FORMS_ACCESS, false);
                    this.Close();
                    return;
                }
            }

            MessageBox.Show("Invalid user name or password", "Logon...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            DrareDor.Utilities.flagField(passwordtxt);
        }
    }
}
