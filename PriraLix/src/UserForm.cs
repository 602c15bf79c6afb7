/*
 * Manages users and groups. On load it reads the app objects into the checked list and the groups
 * into both combos, then lists the users. Groups and objects stay cached in Hashtables keyed by
 * position, so a combo or checked-list index is used directly as a key into them. Users are stored
 * with a hashed password and a group ID. A group's rights are its groupobjectinfo rows, which are
 * rewritten as a whole on each save.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    // Users and their groups, and the menus and forms (with the access letters V A E D) a group may use.
    public partial class UserForm : Form
    {
        private DrareDor.MSSQLDBQuery records = new DrareDor.MSSQLDBQuery();
        /// <summary>
        /// Groups kept in the order they fill both combos, so a combo index is also a key here;
        /// loadGroups reloads them.
        /// </summary>
        private Hashtable groups = new Hashtable();
        /// <summary>
        /// App objects in the order they fill objectslist; read once, on load.
        /// </summary>
        private Hashtable objects = new Hashtable();

        public UserForm()
        {
            InitializeComponent();
        }

        // The access is set once the form is shown: Show makes a form that Load hid visible again.
        private void UserForm_Shown(object sender, EventArgs e)
        {
            DrareDor.Utilities.setFormAccess(this, DrareDor.Utilities.getFormAcess(this.Name, DrareDor.Utilities.USER_FORMS_ACCESS));
            // The group buttons copy the Enabled state that setFormAccess left on the matching
            // user buttons.
            addgroupbtn.Enabled = addbtn.Enabled;
            savegroupbtn.Enabled = savebtn.Enabled;
        }

        private void UserForm_Load(object sender, EventArgs e)
        {
            records.readDBTable("appobjectsinfo", ref objects, true);
            for (int cnt = 0; cnt < objects.Count; cnt++)
            {
                objectslist.Items.Add(((Hashtable)objects[cnt])["description"].ToString());
            }
            loadGroups();
            loadUsers();
        }

        private void loadGroups()
        {
            records.readDBTable("groupinfo", ref groups, true);
            // Both combos are rebuilt from groups in the same order, so their indexes keep
            // matching its keys.
            usergroupcbo.Items.Clear();
            groupcbo.Items.Clear();
            for (int cnt = 0; cnt < groups.Count; cnt++)
            {
                usergroupcbo.Items.Add(((Hashtable)groups[cnt])["grpname"].ToString());
                groupcbo.Items.Add(((Hashtable)groups[cnt])["grpname"].ToString());
            }
        }

        /// <summary>
        /// Returns the position of the group with this grpID, or -1 if there is none. That position
        /// is also the group's index in usergroupcbo.
        /// </summary>
        private int groupIndex(string grpID)
        {
            for (int cnt = 0; cnt < groups.Count; cnt++)
            {
                if (((Hashtable)groups[cnt])["grpid"].ToString() == grpID) return cnt;
            }
            return -1;
        }

        private void loadUsers()
        {
            Hashtable users = new Hashtable();
            records.readDBTable("userinfo", ref users, true);
            userlist.Items.Clear();
            for (int cnt = 0; cnt < users.Count; cnt++)
            {
                Hashtable user = (Hashtable)users[cnt];
                int grp = groupIndex(user["grpid"].ToString());
                // A user whose group is not found is shown with a blank group.
                userlist.Items.Add(user["username"].ToString()).SubItems.Add(grp < 0 ? "" : usergroupcbo.Items[grp].ToString());
            }
        }

        private void userlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (userlist.SelectedItems.Count == 0) return;

            usernametxt.Text = userlist.SelectedItems[0].Text;
            // The box is blanked because only hashes are stored.
            passwordtxt.Text = "";
            // A blank group name gives an IndexOf of -1, which leaves no group selected.
            usergroupcbo.SelectedIndex = usergroupcbo.Items.IndexOf(userlist.SelectedItems[0].SubItems[1].Text);
        }

        private void addbtn_Click(object sender, EventArgs e)
        {
            if (usernametxt.Text.Trim() == "") { DrareDor.Utilities.flagField(usernametxt); return; }
            if (passwordtxt.Text == "") { DrareDor.Utilities.flagField(passwordtxt); return; }
            if (usergroupcbo.SelectedIndex < 0) { DrareDor.Utilities.flagField(usergroupcbo); return; }
            // This overload reports whether a userinfo row with this name exists; if one does, the
            // add stops.
            if (records.readDBTable("userinfo", "username", usernametxt.Text.Trim()))
            {
                MessageBox.Show("The user name already exists. Please choose another...", "Warning...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DrareDor.Utilities.flagField(usernametxt);
                return;
            }

            Hashtable values = new Hashtable();
            values.Add("UserName", usernametxt.Text.Trim());
            values.Add("Password", DrareDor.Utilities.getHashedPassword(passwordtxt.Text));
            // The group is stored by its grpid, taken from groups at the combo's index.
            values.Add("GrpID", ((Hashtable)groups[usergroupcbo.SelectedIndex])["grpid"].ToString());
            records.dbInserts("userinfo", values);
            DrareDor.Utilities.clearFormFields(usergroupbox);
            loadUsers();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Save acts on the user picked in the list, not on the name typed in the box, so it
            // never renames a user.
            string user = FormFields.selectedText(userlist, "a user");
            if (user == null) return;
            if (usergroupcbo.SelectedIndex < 0) { DrareDor.Utilities.flagField(usergroupcbo); return; }

            Hashtable values = new Hashtable();
            values.Add("GrpID", ((Hashtable)groups[usergroupcbo.SelectedIndex])["grpid"].ToString());
            // The password is rehashed only when one is typed; an empty box leaves the stored
            // password unchanged.
            if (passwordtxt.Text != "") { values.Add("Password", DrareDor.Utilities.getHashedPassword(passwordtxt.Text)); }
            records.dbUpdates("userinfo", values, "UserName", user);
            loadUsers();
        }

        private void deletebtn_Click(object sender, EventArgs e)
        {
            string user = FormFields.selectedText(userlist, "a user");
            if (user == null) return;
            if (MessageBox.Show("Are you sure you want to delete " + user + "?", "Warning...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            records.dbDelete("userinfo", "UserName", user);
            DrareDor.Utilities.clearFormFields(usergroupbox);
            loadUsers();
        }

        private void groupcbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (groupcbo.SelectedIndex < 0) return;

            Hashtable rows = new Hashtable();
            records.readDBTable("groupobjectinfo", ref rows, "grpid", ((Hashtable)groups[groupcbo.SelectedIndex])["grpid"].ToString());
            ArrayList owned = new ArrayList();
            // Access letters default to VAED and take the stored value from any form row; if form
            // rows differ, the last one read wins.
            accesstxt.Text = "VAED";
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                owned.Add(row["objectname"].ToString());
                if (row["ismenu"].ToString() == "N") { accesstxt.Text = row["grpformaccess"].ToString(); }
            }
            for (int i = 0; i < objectslist.Items.Count; i++)
            {
                // Boxes are matched on the object's description text, which is the same value
                // savegroupbtn stores as ObjectName.
                objectslist.SetItemChecked(i, owned.Contains(objectslist.Items[i].ToString()));
            }
        }

        private void addgroupbtn_Click(object sender, EventArgs e)
        {
            if (groupnametxt.Text.Trim() == "") { DrareDor.Utilities.flagField(groupnametxt); return; }

            Hashtable values = new Hashtable();
            // The new group gets the next ID that getNextAvailableID gives for "G".
            values.Add("GrpID", records.getNextAvailableID("G", false));
            values.Add("GrpName", groupnametxt.Text.Trim());
            records.dbInserts("groupinfo", values);
            groupnametxt.Text = "";
            loadGroups();
            // Setting the index raises groupcbo_SelectedIndexChanged, which checks the boxes for
            // the group now selected.
            groupcbo.SelectedIndex = groupcbo.Items.Count - 1;
        }

        // Rewrites the chosen group's rows: one per checked menu or form, forms with the access letters.
        private void savegroupbtn_Click(object sender, EventArgs e)
        {
            if (groupcbo.SelectedIndex < 0) { DrareDor.Utilities.flagField(groupcbo); return; }

            string grpID = ((Hashtable)groups[groupcbo.SelectedIndex])["grpid"].ToString();
            ArrayList rows = new ArrayList();
            foreach (int i in objectslist.CheckedIndices)
            {
                // Checked indices line up with the keys in objects because objectslist was filled
                // from objects in the same order.
                Hashtable obj = (Hashtable)objects[i];
                Hashtable values = new Hashtable();
                values.Add("GrpID", grpID);
                values.Add("ObjectName", obj["description"].ToString());
                values.Add("IsMenu", obj["ismenu"].ToString());
                // Every checked form gets the same letters, upper-cased; menu rows get none.
                if (obj["ismenu"].ToString() == "N") { values.Add("GrpFormAccess", accesstxt.Text.Trim().ToUpper()); }
                rows.Add(values);
            }

            // The old rows are deleted before the insert, so unchecking an object removes it; with
            // nothing checked, the group is left with no rows.
            records.dbDelete("groupobjectinfo", "GrpID", grpID);
            if (rows.Count > 0) { records.dbInserts("groupobjectinfo", rows); }
            MessageBox.Show("Group saved...", "Information...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
