using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class WreathForm : Form
    {

        public WreathForm()
        {
            InitializeComponent();
        }
    }
}
