namespace PriraLix
{
    partial class GCTForm
    {

        private void InitializeComponent()
        {
            this.Name = "GCTForm";
        }
    }
}
