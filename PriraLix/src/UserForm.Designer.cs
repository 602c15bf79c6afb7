namespace PriraLix
{
    partial class UserForm
    {
        private System.Windows.Forms.GroupBox usergroupbox;
        private System.Windows.Forms.ListView userlist;
        private System.Windows.Forms.TextBox usernametxt;
        private System.Windows.Forms.TextBox passwordtxt;
        private System.Windows.Forms.ComboBox usergroupcbo;
        private System.Windows.Forms.Button addbtn;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button deletebtn;
        private System.Windows.Forms.GroupBox groupsbox;
        private System.Windows.Forms.ComboBox groupcbo;
        private System.Windows.Forms.TextBox groupnametxt;
        private System.Windows.Forms.Button addgroupbtn;
        private System.Windows.Forms.CheckedListBox objectslist;
        private System.Windows.Forms.TextBox accesstxt;
        private System.Windows.Forms.Button savegroupbtn;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.usergroupbox = new System.Windows.Forms.GroupBox();
            this.userlist = new System.Windows.Forms.ListView();
            this.usernametxt = new System.Windows.Forms.TextBox();
            this.passwordtxt = new System.Windows.Forms.TextBox();
            this.usergroupcbo = new System.Windows.Forms.ComboBox();
            this.addbtn = new System.Windows.Forms.Button();
            this.savebtn = new System.Windows.Forms.Button();
            this.deletebtn = new System.Windows.Forms.Button();
            this.groupsbox = new System.Windows.Forms.GroupBox();
            this.groupcbo = new System.Windows.Forms.ComboBox();
            this.groupnametxt = new System.Windows.Forms.TextBox();
            this.addgroupbtn = new System.Windows.Forms.Button();
            this.objectslist = new System.Windows.Forms.CheckedListBox();
            this.accesstxt = new System.Windows.Forms.TextBox();
            this.savegroupbtn = new System.Windows.Forms.Button();
            this.closebtn = new System.Windows.Forms.Button();
            // 
            // usergroupbox
            // 
            this.usergroupbox.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.userlist,
                new System.Windows.Forms.Label { Text = "User Name", Location = new System.Drawing.Point(10, 183) },
                this.usernametxt,
                new System.Windows.Forms.Label { Text = "Password", Location = new System.Drawing.Point(10, 211) },
                this.passwordtxt,
                new System.Windows.Forms.Label { Text = "Group", Location = new System.Drawing.Point(10, 239) },
                this.usergroupcbo, this.addbtn, this.savebtn, this.deletebtn });
            this.usergroupbox.Location = new System.Drawing.Point(12, 12);
            this.usergroupbox.Size = new System.Drawing.Size(330, 330);
            this.usergroupbox.Text = "Users";
            this.userlist.Columns.Add("User", 150);
            this.userlist.Columns.Add("Group", 150);
            this.userlist.FullRowSelect = true;
            this.userlist.HideSelection = false;
            this.userlist.Location = new System.Drawing.Point(10, 20);
            this.userlist.MultiSelect = false;
            this.userlist.Name = "userlist";
            this.userlist.Size = new System.Drawing.Size(310, 150);
            this.userlist.View = System.Windows.Forms.View.Details;
            this.userlist.SelectedIndexChanged += new System.EventHandler(this.userlist_SelectedIndexChanged);
            this.usernametxt.Location = new System.Drawing.Point(110, 180);
            this.usernametxt.Name = "usernametxt";
            this.usernametxt.Size = new System.Drawing.Size(200, 20);
            this.passwordtxt.Location = new System.Drawing.Point(110, 208);
            this.passwordtxt.Name = "passwordtxt";
            this.passwordtxt.PasswordChar = '*';
            this.passwordtxt.Size = new System.Drawing.Size(200, 20);
            this.usergroupcbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.usergroupcbo.Location = new System.Drawing.Point(110, 236);
            this.usergroupcbo.Name = "usergroupcbo";
            this.usergroupcbo.Size = new System.Drawing.Size(200, 21);
            this.addbtn.Location = new System.Drawing.Point(10, 280);
            this.addbtn.Name = "addbtn";
            this.addbtn.Text = "Add";
            this.addbtn.Click += new System.EventHandler(this.addbtn_Click);
            this.savebtn.Location = new System.Drawing.Point(95, 280);
            this.savebtn.Name = "savebtn";
            this.savebtn.Text = "Save";
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            this.deletebtn.Location = new System.Drawing.Point(180, 280);
            this.deletebtn.Name = "deletebtn";
            this.deletebtn.Text = "Delete";
            this.deletebtn.Click += new System.EventHandler(this.deletebtn_Click);
            // 
            // groupsbox
            // 
            this.groupsbox.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.groupcbo, this.groupnametxt, this.addgroupbtn, this.objectslist,
                new System.Windows.Forms.Label { Text = "Form Access", Location = new System.Drawing.Point(10, 271) },
                this.accesstxt, this.savegroupbtn });
            this.groupsbox.Location = new System.Drawing.Point(352, 12);
            this.groupsbox.Size = new System.Drawing.Size(330, 330);
            this.groupsbox.Text = "Groups";
            this.groupcbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupcbo.Location = new System.Drawing.Point(10, 20);
            this.groupcbo.Name = "groupcbo";
            this.groupcbo.Size = new System.Drawing.Size(200, 21);
            this.groupcbo.SelectedIndexChanged += new System.EventHandler(this.groupcbo_SelectedIndexChanged);
            this.groupnametxt.Location = new System.Drawing.Point(10, 50);
            this.groupnametxt.Name = "groupnametxt";
            this.groupnametxt.Size = new System.Drawing.Size(200, 20);
            this.addgroupbtn.Location = new System.Drawing.Point(220, 48);
            this.addgroupbtn.Name = "addgroupbtn";
            this.addgroupbtn.Size = new System.Drawing.Size(100, 23);
            this.addgroupbtn.Text = "Add Group";
            this.addgroupbtn.Click += new System.EventHandler(this.addgroupbtn_Click);
            this.objectslist.CheckOnClick = true;
            this.objectslist.Location = new System.Drawing.Point(10, 80);
            this.objectslist.Name = "objectslist";
            this.objectslist.Size = new System.Drawing.Size(310, 180);
            this.accesstxt.Location = new System.Drawing.Point(110, 268);
            this.accesstxt.Name = "accesstxt";
            this.accesstxt.Size = new System.Drawing.Size(60, 20);
            this.accesstxt.Text = "VAED";
            this.savegroupbtn.Location = new System.Drawing.Point(10, 298);
            this.savegroupbtn.Name = "savegroupbtn";
            this.savegroupbtn.Size = new System.Drawing.Size(100, 23);
            this.savegroupbtn.Text = "Save Group";
            this.savegroupbtn.Click += new System.EventHandler(this.savegroupbtn_Click);
            // 
            // UserForm
            // 
            this.closebtn.Location = new System.Drawing.Point(607, 350);
            this.closebtn.Text = "Close";
            this.ClientSize = new System.Drawing.Size(694, 385);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.usergroupbox, this.groupsbox, this.closebtn });
            this.Name = "UserForm";
            this.Load += new System.EventHandler(this.UserForm_Load);
            this.Shown += new System.EventHandler(this.UserForm_Shown);
        }
    }
}
