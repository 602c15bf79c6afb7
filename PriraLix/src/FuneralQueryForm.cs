/*
 * Lists funerals of one kind, today's, later-dated or undated, with each deceased's full name,
 * date, time, church and interment. The caller sets fQType before the form loads. The load handler
 * then picks the WHERE condition from conditions and adds one list row per result, ordered by date
 * and time.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class FuneralQueryForm : Form
    {
        public enum FuneralQueryType { TODAYS_FUNERALS, PENDING_FUNERALS, FUNERALS_WO_DATES }
        /// <summary>
        /// Read only when the form loads. Its integer value indexes conditions, so PENDING_FUNERALS
        /// (1) selects f.FDate &gt; CURDATE(), and an unset field keeps TODAYS_FUNERALS (0).
        /// </summary>
        public FuneralQueryType fQType;

        // The funerals of each query type, in the order of FuneralQueryType.
        private static readonly string[] conditions = { "f.FDate = CURDATE()", "f.FDate > CURDATE()", "f.FDate IS NULL" };

        public FuneralQueryForm()
        {
            InitializeComponent();
        }

        private void FuneralQueryForm_Load(object sender, EventArgs e)
        {
            Hashtable rows = new Hashtable();
            // Rows come back keyed by lower-case names, such as bodyid for BodyID.
            new DrareDor.MSSQLDBQuery().readDBTable("SELECT f.BodyID, CONCAT_WS(' ', d.FName, d.MInit, d.LName) AS deceased, DATE_FORMAT(f.FDate, '%d/%m/%Y') AS fdate, TIME_FORMAT(f.FTime, '%h:%i %p') AS ftime, f.Church, f.Interment " +
                "FROM funeralinfo f INNER JOIN deceaseinfo d ON d.BodyID = f.BodyID WHERE " + conditions[(int)fQType] + " ORDER BY f.FDate, f.FTime", ref rows, false);

            for (int cnt = 0; cnt < rows.Count; cnt++)
            {
                Hashtable row = (Hashtable)rows[cnt];
                ListViewItem item = funerallist.Items.Add(row["bodyid"].ToString());
                foreach (string column in new[] { "deceased", "fdate", "ftime", "church", "interment" })
                {
                    item.SubItems.Add(row[column].ToString());
                }
            }
        }
    }
}
