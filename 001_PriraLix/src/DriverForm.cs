using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class DriverForm : Form
    {

        public DriverForm()
        {
            InitializeComponent();
        }
    }
}
