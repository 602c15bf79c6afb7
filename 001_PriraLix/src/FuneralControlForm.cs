using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class FuneralControlForm : Form
    {

        public FuneralControlForm()
        {
            InitializeComponent();
        }
    }
}
