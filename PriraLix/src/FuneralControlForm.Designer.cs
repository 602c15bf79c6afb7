namespace PriraLix
{
    partial class FuneralControlForm
    {
        private System.Windows.Forms.TextBox cfnametxt;
        private System.Windows.Forms.TextBox cminittxt;
        private System.Windows.Forms.TextBox clnametxt;
        private System.Windows.Forms.TextBox custreltxt;
        private System.Windows.Forms.TextBox cstreettxt;
        private System.Windows.Forms.TextBox ccitytxt;
        private System.Windows.Forms.TextBox cstatetxt;
        private System.Windows.Forms.TextBox ccountrytxt;
        private System.Windows.Forms.TextBox dfnametxt;
        private System.Windows.Forms.TextBox dminittxt;
        private System.Windows.Forms.TextBox dlnametxt;
        private System.Windows.Forms.TextBox dstreettxt;
        private System.Windows.Forms.TextBox dcitytxt;
        private System.Windows.Forms.TextBox dstatetxt;
        private System.Windows.Forms.TextBox dcountrytxt;
        private System.Windows.Forms.TextBox bodyidnotxt;
        private System.Windows.Forms.TextBox burialidtxt;
        private System.Windows.Forms.TextBox pickupplacetxt;
        private System.Windows.Forms.TextBox churchtxt;
        private System.Windows.Forms.TextBox intermenttxt;
        private System.Windows.Forms.TextBox clothingtxt;
        private System.Windows.Forms.TextBox attendanttxt;
        private System.Windows.Forms.MaskedTextBox ctelmtxt;
        private System.Windows.Forms.TextBox funeralcommentstxt;
        private System.Windows.Forms.TextBox advertcommentstxt;
        private System.Windows.Forms.DateTimePicker dobpicker;
        private System.Windows.Forms.DateTimePicker datediedpicker;
        private System.Windows.Forms.DateTimePicker advertdatepicker;
        private System.Windows.Forms.DateTimePicker fdatepicker;
        private System.Windows.Forms.DateTimePicker ftimepicker;
        private System.Windows.Forms.DateTimePicker adverttimepicker;
        private System.Windows.Forms.ComboBox gravetypecbo;
        private System.Windows.Forms.ComboBox drivercbo;
        private System.Windows.Forms.ComboBox vehiclecbo;
        private System.Windows.Forms.ComboBox packagecbo;
        private System.Windows.Forms.ComboBox videocbo;
        private System.Windows.Forms.ComboBox videopackagecbo;
        private System.Windows.Forms.ComboBox bandcbo;
        private System.Windows.Forms.ComboBox bandpackagecbo;
        private System.Windows.Forms.ComboBox mediahousecbo;
        private System.Windows.Forms.ComboBox mediapackagecbo;
        private System.Windows.Forms.ListView advertlist;
        private System.Windows.Forms.Button addadvertbtn;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button closebtn;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage customerpage;
        private System.Windows.Forms.TabPage deceasedpage;
        private System.Windows.Forms.TabPage funeralpage;
        private System.Windows.Forms.TabPage extraspage;

        private void InitializeComponent()
        {
            this.cfnametxt = new System.Windows.Forms.TextBox { Name = "cfnametxt" };
            this.cminittxt = new System.Windows.Forms.TextBox { Name = "cminittxt" };
            this.clnametxt = new System.Windows.Forms.TextBox { Name = "clnametxt" };
            this.custreltxt = new System.Windows.Forms.TextBox { Name = "custreltxt" };
            this.cstreettxt = new System.Windows.Forms.TextBox { Name = "cstreettxt" };
            this.ccitytxt = new System.Windows.Forms.TextBox { Name = "ccitytxt" };
            this.cstatetxt = new System.Windows.Forms.TextBox { Name = "cstatetxt" };
            this.ccountrytxt = new System.Windows.Forms.TextBox { Name = "ccountrytxt" };
            this.dfnametxt = new System.Windows.Forms.TextBox { Name = "dfnametxt" };
            this.dminittxt = new System.Windows.Forms.TextBox { Name = "dminittxt" };
            this.dlnametxt = new System.Windows.Forms.TextBox { Name = "dlnametxt" };
            this.dstreettxt = new System.Windows.Forms.TextBox { Name = "dstreettxt" };
            this.dcitytxt = new System.Windows.Forms.TextBox { Name = "dcitytxt" };
            this.dstatetxt = new System.Windows.Forms.TextBox { Name = "dstatetxt" };
            this.dcountrytxt = new System.Windows.Forms.TextBox { Name = "dcountrytxt" };
            this.bodyidnotxt = new System.Windows.Forms.TextBox { Name = "bodyidnotxt" };
            this.burialidtxt = new System.Windows.Forms.TextBox { Name = "burialidtxt" };
            this.pickupplacetxt = new System.Windows.Forms.TextBox { Name = "pickupplacetxt" };
            this.churchtxt = new System.Windows.Forms.TextBox { Name = "churchtxt" };
            this.intermenttxt = new System.Windows.Forms.TextBox { Name = "intermenttxt" };
            this.clothingtxt = new System.Windows.Forms.TextBox { Name = "clothingtxt" };
            this.attendanttxt = new System.Windows.Forms.TextBox { Name = "attendanttxt" };
            this.ctelmtxt = new System.Windows.Forms.MaskedTextBox { Name = "ctelmtxt", Mask = "(999) 000-0000" };
            this.funeralcommentstxt = new System.Windows.Forms.TextBox { Name = "funeralcommentstxt", Multiline = true, Height = 50 };
            this.advertcommentstxt = new System.Windows.Forms.TextBox { Name = "advertcommentstxt", Multiline = true, Height = 50 };
            this.dobpicker = new System.Windows.Forms.DateTimePicker { Name = "dobpicker", Format = System.Windows.Forms.DateTimePickerFormat.Short };
            this.datediedpicker = new System.Windows.Forms.DateTimePicker { Name = "datediedpicker", Format = System.Windows.Forms.DateTimePickerFormat.Short };
            this.advertdatepicker = new System.Windows.Forms.DateTimePicker { Name = "advertdatepicker", Format = System.Windows.Forms.DateTimePickerFormat.Short };
            this.fdatepicker = new System.Windows.Forms.DateTimePicker { Name = "fdatepicker", Format = System.Windows.Forms.DateTimePickerFormat.Short, ShowCheckBox = true };
            this.ftimepicker = new System.Windows.Forms.DateTimePicker { Name = "ftimepicker", Format = System.Windows.Forms.DateTimePickerFormat.Time, ShowUpDown = true };
            this.adverttimepicker = new System.Windows.Forms.DateTimePicker { Name = "adverttimepicker", Format = System.Windows.Forms.DateTimePickerFormat.Time, ShowUpDown = true };
            this.gravetypecbo = new System.Windows.Forms.ComboBox { Name = "gravetypecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.drivercbo = new System.Windows.Forms.ComboBox { Name = "drivercbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.vehiclecbo = new System.Windows.Forms.ComboBox { Name = "vehiclecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.packagecbo = new System.Windows.Forms.ComboBox { Name = "packagecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.videocbo = new System.Windows.Forms.ComboBox { Name = "videocbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.videopackagecbo = new System.Windows.Forms.ComboBox { Name = "videopackagecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.bandcbo = new System.Windows.Forms.ComboBox { Name = "bandcbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.bandpackagecbo = new System.Windows.Forms.ComboBox { Name = "bandpackagecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.mediahousecbo = new System.Windows.Forms.ComboBox { Name = "mediahousecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.mediapackagecbo = new System.Windows.Forms.ComboBox { Name = "mediapackagecbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.advertlist = new System.Windows.Forms.ListView { Name = "advertlist", View = System.Windows.Forms.View.Details, FullRowSelect = true, Location = new System.Drawing.Point(10, 360), Size = new System.Drawing.Size(470, 140) };
            this.addadvertbtn = new System.Windows.Forms.Button { Name = "addadvertbtn", Text = "Add Advert", Location = new System.Drawing.Point(140, 328), Width = 100 };
            this.savebtn = new System.Windows.Forms.Button { Name = "savebtn", Text = "Save", Location = new System.Drawing.Point(330, 560) };
            this.closebtn = new System.Windows.Forms.Button { Text = "Close", Location = new System.Drawing.Point(420, 560) };
            this.customerpage = new System.Windows.Forms.TabPage { Text = "Customer" };
            this.deceasedpage = new System.Windows.Forms.TabPage { Text = "Deceased" };
            this.funeralpage = new System.Windows.Forms.TabPage { Text = "Funeral" };
            this.extraspage = new System.Windows.Forms.TabPage { Text = "Extras" };
            this.gravetypecbo.Items.AddRange(new object[] { "Vault", "Sepulcher" });
            this.videocbo.SelectedIndexChanged += new System.EventHandler(this.provider_SelectedIndexChanged);
            this.bandcbo.SelectedIndexChanged += new System.EventHandler(this.provider_SelectedIndexChanged);
            this.mediahousecbo.SelectedIndexChanged += new System.EventHandler(this.provider_SelectedIndexChanged);
            this.addadvertbtn.Click += new System.EventHandler(this.addadvertbtn_Click);
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            foreach (string column in new[] { "House ID", "Media House", "Package", "Price", "Date", "Time" }) { this.advertlist.Columns.Add(column, 78); }
            FormFields.layout(this.customerpage, 10, 10,
                new[] { "First Name", "Middle Initial", "Last Name", "Relation to Deceased", "Street", "City", "State", "Country", "Phone" },
                this.cfnametxt, this.cminittxt, this.clnametxt, this.custreltxt, this.cstreettxt, this.ccitytxt, this.cstatetxt, this.ccountrytxt, this.ctelmtxt);
            FormFields.layout(this.deceasedpage, 10, 10,
                new[] { "First Name", "Middle Initial", "Last Name", "Date of Birth", "Street", "City", "State", "Country", "Body ID No.", "Burial Order No.", "Date Died", "Pickup Place" },
                this.dfnametxt, this.dminittxt, this.dlnametxt, this.dobpicker, this.dstreettxt, this.dcitytxt, this.dstatetxt, this.dcountrytxt, this.bodyidnotxt, this.burialidtxt, this.datediedpicker, this.pickupplacetxt);
            FormFields.layout(this.funeralpage, 10, 10,
                new[] { "Funeral Date", "Funeral Time", "Church", "Interment", "Clothing", "Grave Type", "Driver", "Hearse", "Attendant", "Comments" },
                this.fdatepicker, this.ftimepicker, this.churchtxt, this.intermenttxt, this.clothingtxt, this.gravetypecbo, this.drivercbo, this.vehiclecbo, this.attendanttxt, this.funeralcommentstxt);
            FormFields.layout(this.extraspage, 10, 10,
                new[] { "Package", "Videographer", "Video Package", "Band", "Band Package", "Advert Comments", "Media House", "Media Package", "Advert Date", "Advert Time" },
                this.packagecbo, this.videocbo, this.videopackagecbo, this.bandcbo, this.bandpackagecbo, this.advertcommentstxt, this.mediahousecbo, this.mediapackagecbo, this.advertdatepicker, this.adverttimepicker);
            this.extraspage.Controls.AddRange(new System.Windows.Forms.Control[] { this.addadvertbtn, this.advertlist });
            this.tabs = new System.Windows.Forms.TabControl { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(500, 540) };
            this.tabs.TabPages.AddRange(new System.Windows.Forms.TabPage[] { this.customerpage, this.deceasedpage, this.funeralpage, this.extraspage });
            this.ClientSize = new System.Drawing.Size(524, 595);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabs, this.savebtn, this.closebtn });
            this.Name = "FuneralControlForm";
            this.Load += new System.EventHandler(this.FuneralControlForm_Load);
            this.Shown += new System.EventHandler(this.FuneralControlForm_Shown);
        }
    }
}
