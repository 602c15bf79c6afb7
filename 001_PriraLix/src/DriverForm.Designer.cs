namespace PriraLix
{
    partial class DriverForm
    {

        private void InitializeComponent()
        {
            this.Name = "DriverForm";
        }
    }
}
