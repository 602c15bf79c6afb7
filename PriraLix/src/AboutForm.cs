/*
 * Puts the application's product name and version into the two labels once the designer has built
 * the window.
 */
using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            productlbl.Text = Application.ProductName;
            versionlbl.Text = "Version " + Application.ProductVersion;
        }
    }
}
