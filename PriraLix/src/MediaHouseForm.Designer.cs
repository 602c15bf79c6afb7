namespace PriraLix
{
    partial class MediaHouseForm
    {
        private void InitializeComponent()
        {
            buildForm("mediahouseinfo", "MediaHouseID", "M",
                new[] { "Name", "MediaType", "ContactName", "Street", "City", "State", "Country", "EmailAddr", "Tel" },
                new[] { "Name", "Media Type", "Contact", "Street", "City", "State", "Country", "E-mail", "Phone" },
                new[] { "Name", "MediaType" });
            buildPackages("mediahousepackageinfo", new[] { "PackageName", "Duration", "Price" }, new[] { "Package", "Duration", "Price" });
            this.Name = "MediaHouseForm";
        }
    }
}
