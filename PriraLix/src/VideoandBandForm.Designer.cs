namespace PriraLix
{
    partial class VideoandBandForm
    {
        private void InitializeComponent()
        {
            buildForm("videoorbandinfo", "V_ID", null, new[] { "Name", "ContactNo" }, new[] { "Name", "Contact No." }, new[] { "Name" });
            buildPackages("videographerinfo", new[] { "Name", "PackageDesc", "Price" }, new[] { "Package", "Description", "Price" });
            this.Name = "VideoandBandForm";
        }
    }
}
