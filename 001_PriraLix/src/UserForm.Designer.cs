namespace PriraLix
{
    partial class UserForm
    {

        private void InitializeComponent()
        {
            this.Name = "UserForm";
        }
    }
}
