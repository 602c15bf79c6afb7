namespace PriraLix
{
    partial class MediaHouseForm
    {

        private void InitializeComponent()
        {
            this.Name = "MediaHouseForm";
        }
    }
}
