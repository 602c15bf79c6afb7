using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class selectReportForm : Form
    {
        public enum ReportClass { COUNTS_BY_MONTH, COUNTS_BY_DATE, SALES_BY_MONTH, SALES_BY_DATE, SALES_BY_YEAR, WREATH_COUNTS_BY_DATE, WREATH_SALES_BY_DATE, FUNERAL_PACKAGE_SALES_BY_DATE, CASKET_COUNTS_BY_DATE }
        public ReportClass REPORT_TYPE;

        public selectReportForm()
        {
            InitializeComponent();
        }
    }
}
