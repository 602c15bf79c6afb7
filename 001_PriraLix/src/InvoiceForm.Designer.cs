namespace PriraLix
{
    partial class InvoiceForm
    {

        private void InitializeComponent()
        {
            this.Name = "InvoiceForm";
        }
    }
}
