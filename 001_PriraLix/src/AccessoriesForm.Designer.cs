namespace PriraLix
{
    partial class AccessoriesForm
    {

        private void InitializeComponent()
        {
            this.Name = "AccessoriesForm";
        }
    }
}
