namespace PriraLix
{
    partial class AccessoriesForm
    {
        private void InitializeComponent()
        {
            buildForm("accessoriesinfo", "AccessoryID", "A", new[] { "Name", "Price" }, new[] { "Name", "Price" }, new[] { "Name", "Price" });
            this.Name = "AccessoriesForm";
        }
    }
}
