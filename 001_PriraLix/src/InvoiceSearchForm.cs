using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class InvoiceSearchForm : Form
    {

        public InvoiceSearchForm()
        {
            InitializeComponent();
        }
    }
}
