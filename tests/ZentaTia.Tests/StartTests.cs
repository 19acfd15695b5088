/*
 * Checks the program's start-up and licensing paths against the shared test environment. The
 * library folders are seeded with sample files before the start-up tasks run, so the tables those
 * tasks fill can be checked for rows taken from the samples. The licence dialog is then tried with
 * no cached licence and with a licensing address that cannot answer. The "Files" collection keeps
 * xUnit from running this class in parallel with the other classes that share that environment.
 */
using System.Data;
using System.IO;
using System.Linq;
using Xunit;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.Properties;

namespace ZentaTia.Tests
{
    [Collection("Files")]
    public class StartTests
    {
        // The start-up tasks run once per test process, so this class runs in a process of its own (tests/run-tests.sh).
        [Fact]
        public void StartUpTasksFillTheLibrariesFromTheirFolders() => FilesEnv.Ui(async () =>
        {
            Directory.CreateDirectory(loadSTIGlibrary.stigLibraryFilePath());
            // Overwrite is true, so a copy left in the library folder by an earlier run does not
            // make File.Copy throw.
            File.Copy(FilesEnv.Data("Checklists", "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml"), Path.Combine(loadSTIGlibrary.stigLibraryFilePath(), "U_Sample_OS_STIG_V1R2_Manual-xccdf.xml"), true);
            Directory.CreateDirectory(loadSCAPlibrary.scapLibraryFilepath());
            File.Copy(FilesEnv.Data("ScapNessus", "U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark.xml"), Path.Combine(loadSCAPlibrary.scapLibraryFilepath(), "U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark.xml"), true);

            // The seeding has to come first: the assertions below expect rows from the copied
            // files in the CCI, STIG library and SCAP library tables that the start-up fills.
            await FilesEnv.Start();

            Assert.Contains(tablesControls._dtCCI.AsEnumerable(), r => r.Field<string>("cci") == "CCI-000366");
            Assert.Contains(tablesSTIGLibrary._dtSTIGS.AsEnumerable(), r => r.Field<string>("STIGID") == "Sample_OS_STIG");
            Assert.Contains(tablesSCAP.dtSCAPlib.AsEnumerable(), r => r.Field<string>("Filename") == "U_Sample_OS_V1R2_STIG_SCAP_1-2_Benchmark.xml");
        });

        [Fact]
        public void LicenceCheckWithNoCachedLicenceIsNotValid() => FilesEnv.Ui(async () =>
        {
            var dialog = new LicenseDialog();

            // No licence is cached in the test environment, so the check returns false and leaves
            // the invalid-key text as the page's status.
            Assert.False(await dialog.CheckLicenseAsync());
            Assert.False(LicenseDialog.IsLicenseValid);
            Assert.Equal("Invalid license key. Check the key and try again.", ucLicense.LicenseStatusText);
        });

        [Fact]
        public void RefusedActivationKeepsTheProgramUnlicensed() => FilesEnv.Ui(async () =>
        {
            string address = LicenseDialog.LicensingAddress;
            // The class-wide address is swapped for one the test expects to be unreachable, as the
            // status assertion shows. The finally block puts it back, so later tests see the
            // original address even when an assertion fails.
            LicenseDialog.LicensingAddress = "http://127.0.0.1:9/";
            try
            {
                var dialog = new LicenseDialog();

                Assert.False(await dialog.ActivateAsync("TEST-KEY"));
                Assert.False(LicenseDialog.IsLicenseValid);
                // A failed activation stores no licence code, so the setting stays empty.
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
