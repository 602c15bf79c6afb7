namespace PriraLix
{
    partial class FuneralControlForm
    {

        private void InitializeComponent()
        {
            this.Name = "FuneralControlForm";
        }
    }
}
