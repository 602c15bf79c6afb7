using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class InvoiceForm : Form
    {

        public InvoiceForm()
        {
            InitializeComponent();
        }
    }
}
