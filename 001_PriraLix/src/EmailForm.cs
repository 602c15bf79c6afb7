using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class EmailForm : Form
    {

        public EmailForm()
        {
            InitializeComponent();
        }
    }
}
