namespace PriraLix
{
    partial class EmailForm
    {

        private void InitializeComponent()
        {
            this.Name = "EmailForm";
        }
    }
}
