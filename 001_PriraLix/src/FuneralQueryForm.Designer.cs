namespace PriraLix
{
    partial class FuneralQueryForm
    {

        private void InitializeComponent()
        {
            this.Name = "FuneralQueryForm";
        }
    }
}
