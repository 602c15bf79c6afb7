namespace PriraLix
{
    partial class BackgroundForm
    {
        private void InitializeComponent()
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BackgroundForm";
            this.Text = "Background";
        }
    }
}
