using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class GCTForm : Form
    {

        public GCTForm()
        {
            InitializeComponent();
        }
    }
}
