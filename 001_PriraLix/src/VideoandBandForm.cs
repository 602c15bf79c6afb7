using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class VideoandBandForm : Form
    {
        public string bandOrVideo = "";

        public VideoandBandForm()
        {
            InitializeComponent();
        }
    }
}
