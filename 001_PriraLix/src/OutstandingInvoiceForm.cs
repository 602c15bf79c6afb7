using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class OutstandingInvoiceForm : Form
    {

        public OutstandingInvoiceForm()
        {
            InitializeComponent();
        }
    }
}
