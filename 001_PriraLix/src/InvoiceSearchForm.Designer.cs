namespace PriraLix
{
    partial class InvoiceSearchForm
    {

        private void InitializeComponent()
        {
            this.Name = "InvoiceSearchForm";
        }
    }
}
