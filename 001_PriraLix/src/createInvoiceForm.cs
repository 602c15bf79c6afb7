using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class createInvoiceForm : Form
    {

        public createInvoiceForm()
        {
            InitializeComponent();
        }
    }
}
