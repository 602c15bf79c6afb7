using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class CasketForm : Form
    {

        public CasketForm()
        {
            InitializeComponent();
        }
    }
}
