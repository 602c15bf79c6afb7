using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class MediaHouseForm : Form
    {

        public MediaHouseForm()
        {
            InitializeComponent();
        }
    }
}
