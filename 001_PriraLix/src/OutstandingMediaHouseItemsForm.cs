using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class OutstandingMediaHouseItemsForm : Form
    {

        public OutstandingMediaHouseItemsForm()
        {
            InitializeComponent();
        }
    }
}
