namespace PriraLix
{
    partial class VehicleForm
    {
        private void InitializeComponent()
        {
            buildForm("vehicleinfo", "VehicleID", "VH",
                new[] { "Make", "Model", "Colour", "PlateNo" },
                new[] { "Make", "Model", "Colour", "Plate No." },
                new[] { "Make", "Model", "PlateNo" });
            this.Name = "VehicleForm";
        }
    }
}
