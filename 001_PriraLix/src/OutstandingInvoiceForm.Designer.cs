namespace PriraLix
{
    partial class OutstandingInvoiceForm
    {

        private void InitializeComponent()
        {
            this.Name = "OutstandingInvoiceForm";
        }
    }
}
