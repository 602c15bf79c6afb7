using System;
using System.Windows.Forms;

namespace PriraLix
{
    // The empty borderless window that MainForm keeps behind its child windows.
    public partial class BackgroundForm : Form
    {
        public BackgroundForm()
        {
            InitializeComponent();
        }
    }
}
