namespace PriraLix
{
    partial class WreathForm
    {
        private void InitializeComponent()
        {
            buildForm("wreathinfo", "WreathID", "W", new[] { "Name", "Price" }, new[] { "Name", "Price" }, new[] { "Name", "Price" });
            this.Name = "WreathForm";
        }
    }
}
