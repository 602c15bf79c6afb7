namespace PriraLix
{
    partial class CasketForm
    {
        private void InitializeComponent()
        {
            buildForm("casketinfo", "CasketID", "C", new[] { "Name", "Price" }, new[] { "Name", "Price" }, new[] { "Name", "Price" });
            this.Name = "CasketForm";
        }
    }
}
