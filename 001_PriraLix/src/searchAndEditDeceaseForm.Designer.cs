namespace PriraLix
{
    partial class searchAndEditDeceaseForm
    {

        private void InitializeComponent()
        {
            this.Name = "searchAndEditDeceaseForm";
        }
    }
}
