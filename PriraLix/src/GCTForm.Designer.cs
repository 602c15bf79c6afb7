namespace PriraLix
{
    partial class GCTForm
    {
        private void InitializeComponent()
        {
            buildForm("gctinfo", null, null, new[] { "GCTAmount" }, new[] { "GCT (%)" }, new[] { "GCTAmount" });
            this.Name = "GCTForm";
        }
    }
}
