namespace PriraLix
{
    partial class selectReportForm
    {

        private void InitializeComponent()
        {
            this.Name = "selectReportForm";
        }
    }
}
