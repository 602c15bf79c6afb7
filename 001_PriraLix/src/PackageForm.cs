using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class PackageForm : Form
    {

        public PackageForm()
        {
            InitializeComponent();
        }
    }
}
