namespace PriraLix
{
    partial class OutstandingMediaHouseItemsForm
    {

        private void InitializeComponent()
        {
            this.Name = "OutstandingMediaHouseItemsForm";
        }
    }
}
