/*
 * Shows one of several summary reports. The caller sets REPORT_TYPE, and its value indexes the SQL
 * in reports. Load uses it to show either the date-range panel or the month and year panel; the
 * two panels share one position. View fills the SQL placeholders, runs it, lists each period with
 * its count or total, and sums the values into the total label.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class selectReportForm : Form
    {
        public enum ReportClass { COUNTS_BY_MONTH, COUNTS_BY_DATE, SALES_BY_MONTH, SALES_BY_DATE, SALES_BY_YEAR, WREATH_COUNTS_BY_DATE, WREATH_SALES_BY_DATE, FUNERAL_PACKAGE_SALES_BY_DATE, CASKET_COUNTS_BY_DATE }
        /// <summary>
        /// This must be set before the form loads, because Load chooses the panels from it and View
        /// chooses the SQL from it.
        /// </summary>
        public ReportClass REPORT_TYPE;

        // The SQL of each report, in the order of ReportClass.
        private static readonly string[] reports = {
            DrareDor.Utilities.FUNERAL_COUNTS_BYMONTH, DrareDor.Utilities.FUNERAL_COUNTS_BYDATE, DrareDor.Utilities.SALES_BYMONTH,
            DrareDor.Utilities.SALES_BYDATE, DrareDor.Utilities.SALES_BYYEAR, DrareDor.Utilities.WREATH_COUNTS_BYDATE,
            DrareDor.Utilities.WREATH_SALES_BYDATE, DrareDor.Utilities.FUNERAL_PACKAGE_SALES_BYDATE, DrareDor.Utilities.CASKET_COUNTS_BYDATE };

        public selectReportForm()
        {
            InitializeComponent();
            // MonthNames has thirteen entries for thirteen-month calendars, so Take(12) keeps
            // January to December.
            monthcbo.Items.AddRange(CultureInfo.InvariantCulture.DateTimeFormat.MonthNames.Take(12).ToArray());
        }

        // The reports of a year or a month ask for those; the others for a range of dates.
        private bool byPeriod()
        {
            return REPORT_TYPE == ReportClass.COUNTS_BY_MONTH || REPORT_TYPE == ReportClass.SALES_BY_MONTH || REPORT_TYPE == ReportClass.SALES_BY_YEAR;
        }

        private void selectReportForm_Load(object sender, EventArgs e)
        {
            datepanel.Visible = !byPeriod();
            periodpanel.Visible = byPeriod();
            // The period panel is also shown for COUNTS_BY_MONTH and SALES_BY_YEAR. Only
            // SALES_BY_MONTH uses a month, so the box is disabled for the other two.
            monthcbo.Enabled = REPORT_TYPE == ReportClass.SALES_BY_MONTH;
        }

        private void viewbtn_Click(object sender, EventArgs e)
        {
            string sqlStmt;
            int year;
            // Date reports get {0} and {1} as yyyy-MM-dd. Period reports first need a whole-number
            // year. SALES_BY_MONTH also needs a chosen month and gets the English month name as
            // {0}, for example "March", with the year as {1}. The other period reports get the
            // year as {0}.
            if (!byPeriod())
                sqlStmt = string.Format(reports[(int)REPORT_TYPE], fromdatepicker.Value.ToString("yyyy-MM-dd"), todatepicker.Value.ToString("yyyy-MM-dd"));
            else if (!int.TryParse(yeartxt.Text.Trim(), out year))
            {
                DrareDor.Utilities.flagField(yeartxt);
                return;
            }
            else if (REPORT_TYPE != ReportClass.SALES_BY_MONTH)
                sqlStmt = string.Format(reports[(int)REPORT_TYPE], year);
            else if (monthcbo.SelectedIndex < 0)
            {
                DrareDor.Utilities.flagField(monthcbo);
                return;
            }
            else
                sqlStmt = string.Format(reports[(int)REPORT_TYPE], monthcbo.Text, year);

            Hashtable rows = new Hashtable();
            new DrareDor.MSSQLDBQuery().readDBTable(sqlStmt, ref rows, false);
            reportlist.Items.Clear();
            decimal sum = 0;
            // Starting true means an empty result shows the total as a plain "0".
            bool counts = true;
            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                // A row carries rptdate for date reports and rptmonth otherwise.
                object period = row.ContainsKey("rptdate") ? row["rptdate"] : row["rptmonth"];
                // This is reset on every row, so the last row decides how the total is formatted.
                counts = row.ContainsKey("rptcount");
                decimal value = Convert.ToDecimal(counts ? row["rptcount"] : row["rpttotal"]);
                sum += value;
                reportlist.Items.Add(period is DateTime ? ((DateTime)period).ToString("dd/MM/yyyy") : period.ToString())
                    .SubItems.Add(counts ? value.ToString("0") : DrareDor.Utilities.getDecimalCommaFormat(value));
            }
            // Counts of 3 and 4 give "7"; totals are shown in the comma format.
            sumlbl.Text = counts ? sum.ToString("0") : DrareDor.Utilities.getDecimalCommaFormat(sum);

            if (rows.Count == 0)
            {
                MessageBox.Show("No records were found for this report...", "Report...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
