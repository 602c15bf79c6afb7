namespace PriraLix
{
    partial class searchAndEditDeceaseForm
    {
        private System.Windows.Forms.TextBox dfnametxt;
        private System.Windows.Forms.TextBox dminittxt;
        private System.Windows.Forms.TextBox dlnametxt;
        private System.Windows.Forms.TextBox bodyidnotxt;
        private System.Windows.Forms.TextBox burialidtxt;
        private System.Windows.Forms.TextBox churchtxt;
        private System.Windows.Forms.TextBox intermenttxt;
        private System.Windows.Forms.TextBox attendanttxt;
        private System.Windows.Forms.TextBox searchtxt;
        private System.Windows.Forms.Button searchbtn;
        private System.Windows.Forms.ListView resultlist;
        private System.Windows.Forms.DateTimePicker fdatepicker;
        private System.Windows.Forms.DateTimePicker ftimepicker;
        private System.Windows.Forms.ComboBox drivercbo;
        private System.Windows.Forms.ComboBox vehiclecbo;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.dfnametxt = new System.Windows.Forms.TextBox { Name = "dfnametxt" };
            this.dminittxt = new System.Windows.Forms.TextBox { Name = "dminittxt" };
            this.dlnametxt = new System.Windows.Forms.TextBox { Name = "dlnametxt" };
            this.bodyidnotxt = new System.Windows.Forms.TextBox { Name = "bodyidnotxt" };
            this.burialidtxt = new System.Windows.Forms.TextBox { Name = "burialidtxt" };
            this.churchtxt = new System.Windows.Forms.TextBox { Name = "churchtxt" };
            this.intermenttxt = new System.Windows.Forms.TextBox { Name = "intermenttxt" };
            this.attendanttxt = new System.Windows.Forms.TextBox { Name = "attendanttxt" };
            this.searchtxt = new System.Windows.Forms.TextBox { Name = "searchtxt", Location = new System.Drawing.Point(100, 12), Width = 200 };
            this.searchbtn = new System.Windows.Forms.Button { Name = "searchbtn", Text = "Search", Location = new System.Drawing.Point(310, 10) };
            this.resultlist = new System.Windows.Forms.ListView { Name = "resultlist", View = System.Windows.Forms.View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Location = new System.Drawing.Point(12, 40), Size = new System.Drawing.Size(450, 120) };
            this.fdatepicker = new System.Windows.Forms.DateTimePicker { Name = "fdatepicker", Format = System.Windows.Forms.DateTimePickerFormat.Short, ShowCheckBox = true };
            this.ftimepicker = new System.Windows.Forms.DateTimePicker { Name = "ftimepicker", Format = System.Windows.Forms.DateTimePickerFormat.Time, ShowUpDown = true };
            this.drivercbo = new System.Windows.Forms.ComboBox { Name = "drivercbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.vehiclecbo = new System.Windows.Forms.ComboBox { Name = "vehiclecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.savebtn = new System.Windows.Forms.Button { Name = "savebtn", Text = "Save", Location = new System.Drawing.Point(290, 520) };
            this.closebtn = new System.Windows.Forms.Button { Text = "Close", Location = new System.Drawing.Point(380, 520) };
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            this.resultlist.SelectedIndexChanged += new System.EventHandler(this.resultlist_SelectedIndexChanged);
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            this.resultlist.Columns.Add("Body ID", 140);
            this.resultlist.Columns.Add("Name", 180);
            this.resultlist.Columns.Add("Burial No.", 110);
            FormFields.layout(this, 12, 175,
                new[] { "First Name", "Middle Initial", "Last Name", "Body ID No.", "Burial Order No.", "Funeral Date", "Funeral Time", "Church", "Interment", "Driver", "Hearse", "Attendant" },
                this.dfnametxt, this.dminittxt, this.dlnametxt, this.bodyidnotxt, this.burialidtxt, this.fdatepicker, this.ftimepicker, this.churchtxt, this.intermenttxt, this.drivercbo, this.vehiclecbo, this.attendanttxt);
            this.ClientSize = new System.Drawing.Size(474, 555);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { new System.Windows.Forms.Label { Text = "Last Name", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(85, 20) }, this.searchtxt, this.searchbtn, this.resultlist, this.savebtn, this.closebtn });
            this.Name = "searchAndEditDeceaseForm";
            this.Load += new System.EventHandler(this.searchAndEditDeceaseForm_Load);
            this.Shown += new System.EventHandler(this.searchAndEditDeceaseForm_Shown);
        }
    }
}
