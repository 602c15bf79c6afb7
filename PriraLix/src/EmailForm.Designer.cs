namespace PriraLix
{
    partial class EmailForm
    {
        private void InitializeComponent()
        {
            buildForm("emailinfo", null, null,
                new[] { "SMTPServer", "Port", "EmailAddr", "UserName", "Password" },
                new[] { "SMTP Server", "Port", "Sender Address", "User Name", "Password" },
                new[] { "SMTPServer", "Port", "EmailAddr" });
            this.Name = "EmailForm";
        }
    }
}
