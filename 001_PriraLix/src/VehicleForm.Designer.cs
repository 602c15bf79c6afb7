namespace PriraLix
{
    partial class VehicleForm
    {

        private void InitializeComponent()
        {
            this.Name = "VehicleForm";
        }
    }
}
