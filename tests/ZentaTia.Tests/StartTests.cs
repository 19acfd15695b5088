using Xunit;
using ZentaTia.Properties;

namespace ZentaTia.Tests
{
    [Collection("Files")]
    public class StartTests
    {
        [Fact]
        public void LicenceCheckWithNoCachedLicenceIsNotValid() => FilesEnv.Ui(async () =>
        {
            var dialog = new LicenseDialog();

            Assert.False(await dialog.CheckLicenseAsync());
            Assert.False(LicenseDialog.IsLicenseValid);
            Assert.Equal("Invalid license key. Check the key and try again.", ucLicense.LicenseStatusText);
        });

        [Fact]
        public void RefusedActivationKeepsTheProgramUnlicensed() => FilesEnv.Ui(async () =>
        {
            string address = LicenseDialog.LicensingAddress;
            LicenseDialog.LicensingAddress = "http://127.0.0.1:9/";
            try
            {
                var dialog = new LicenseDialog();

                Assert.False(await dialog.ActivateAsync("TEST-KEY"));
                Assert.False(LicenseDialog.IsLicenseValid);
                Assert.Equal("", Settings.Default.LicenseCode);
                Assert.StartsWith("Unable to reach the licensing server.", ucLicense.LicenseStatusText);
            }
            finally
            {
                LicenseDialog.LicensingAddress = address;
            }
        });
    }
}
