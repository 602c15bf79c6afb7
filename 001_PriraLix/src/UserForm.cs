using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class UserForm : Form
    {

        public UserForm()
        {
            InitializeComponent();
        }
    }
}
