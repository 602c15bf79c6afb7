using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class FuneralQueryForm : Form
    {
        public enum FuneralQueryType { TODAYS_FUNERALS, PENDING_FUNERALS, FUNERALS_WO_DATES }
        public FuneralQueryType fQType;

        public FuneralQueryForm()
        {
            InitializeComponent();
        }
    }
}
