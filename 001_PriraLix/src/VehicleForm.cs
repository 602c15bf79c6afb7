using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class VehicleForm : Form
    {

        public VehicleForm()
        {
            InitializeComponent();
        }
    }
}
