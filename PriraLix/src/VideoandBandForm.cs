using System;
using System.Windows.Forms;

namespace PriraLix
{
    public partial class VideoandBandForm : ListEditForm
    {
        // "V" for videographers, "B" for bands: the providers shown, their type and their ID prefix.
        public string bandOrVideo = "";

        public VideoandBandForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            idMask = bandOrVideo;
            filterField = "Type";
            filterValue = bandOrVideo;
            base.OnLoad(e);
        }
    }
}
