using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class AccessoriesForm : Form
    {

        public AccessoriesForm()
        {
            InitializeComponent();
        }
    }
}
