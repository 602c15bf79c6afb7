using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class searchAndEditDeceaseForm : Form
    {

        public searchAndEditDeceaseForm()
        {
            InitializeComponent();
        }
    }
}
