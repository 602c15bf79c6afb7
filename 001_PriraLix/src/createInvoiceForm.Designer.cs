namespace PriraLix
{
    partial class createInvoiceForm
    {

        private void InitializeComponent()
        {
            this.Name = "createInvoiceForm";
        }
    }
}
