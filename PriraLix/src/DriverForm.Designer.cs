namespace PriraLix
{
    partial class DriverForm
    {
        private void InitializeComponent()
        {
            buildForm("driverinfo", "DriverID", "D",
                new[] { "FName", "MInit", "LName", "Tel" },
                new[] { "First Name", "Middle Initial", "Last Name", "Phone" },
                new[] { "FName", "LName" });
            this.Name = "DriverForm";
        }
    }
}
