namespace PriraLix
{
    partial class VideoandBandForm
    {

        private void InitializeComponent()
        {
            this.Name = "VideoandBandForm";
        }
    }
}
