namespace PriraLix
{
    partial class selectReportForm
    {
        private System.Windows.Forms.Panel datepanel;
        private System.Windows.Forms.DateTimePicker fromdatepicker;
        private System.Windows.Forms.DateTimePicker todatepicker;
        private System.Windows.Forms.Panel periodpanel;
        private System.Windows.Forms.ComboBox monthcbo;
        private System.Windows.Forms.TextBox yeartxt;
        private System.Windows.Forms.Button viewbtn;
        private System.Windows.Forms.ListView reportlist;
        private System.Windows.Forms.Label sumlbl;
        private System.Windows.Forms.Button closebtn;

        private void InitializeComponent()
        {
            this.datepanel = new System.Windows.Forms.Panel { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 60) };
            this.fromdatepicker = new System.Windows.Forms.DateTimePicker { Name = "fromdatepicker", Format = System.Windows.Forms.DateTimePickerFormat.Short };
            this.todatepicker = new System.Windows.Forms.DateTimePicker { Name = "todatepicker", Format = System.Windows.Forms.DateTimePickerFormat.Short };
            this.periodpanel = new System.Windows.Forms.Panel { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 60) };
            this.monthcbo = new System.Windows.Forms.ComboBox { Name = "monthcbo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.yeartxt = new System.Windows.Forms.TextBox { Name = "yeartxt" };
            this.viewbtn = new System.Windows.Forms.Button { Name = "viewbtn", Text = "View", Location = new System.Drawing.Point(142, 75) };
            this.reportlist = new System.Windows.Forms.ListView { Name = "reportlist", View = System.Windows.Forms.View.Details, FullRowSelect = true, Location = new System.Drawing.Point(12, 110), Size = new System.Drawing.Size(360, 220) };
            this.sumlbl = new System.Windows.Forms.Label { Name = "sumlbl", Location = new System.Drawing.Point(200, 340), Size = new System.Drawing.Size(150, 20) };
            this.closebtn = new System.Windows.Forms.Button { Text = "Close", Location = new System.Drawing.Point(297, 370) };
            FormFields.layout(this.datepanel, 0, 0, new[] { "From", "To" }, this.fromdatepicker, this.todatepicker);
            FormFields.layout(this.periodpanel, 0, 0, new[] { "Month", "Year" }, this.monthcbo, this.yeartxt);
            this.viewbtn.Click += new System.EventHandler(this.viewbtn_Click);
            this.reportlist.Columns.Add("Date or Month", 170);
            this.reportlist.Columns.Add("Count or Total", 170);
            this.ClientSize = new System.Drawing.Size(384, 405);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.datepanel, this.periodpanel, this.viewbtn, this.reportlist, new System.Windows.Forms.Label { Text = "Total", Location = new System.Drawing.Point(12, 340) }, this.sumlbl, this.closebtn });
            this.Name = "selectReportForm";
            this.Text = "Report Selection";
            this.Load += new System.EventHandler(this.selectReportForm_Load);
        }
    }
}
