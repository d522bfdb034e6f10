/*
 * Exercises the example's docket settings dialog and the PDF builder against a temporary templates
 * folder holding two .jasper files and one other file. The constructor gives each test its own
 * folder and a shown form, and Dispose removes both. Because the tests change the static template
 * path, the PATH variable and Console.Error, parallel runs are switched off. Test prints click a
 * button and rely on a timer to close whatever dialogs appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocketSettingsExample;
using GenLib.Periphery.Scale;
using WeighbridgeModule.JasperPrinting;
using WeighbridgeModule.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WeighbridgeModule.Tests
{
    // The editor as the example hosts it, over a templates folder of its own; jasperstarter is the stand-in in stubs/.
    public class DocketSettingEditorTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder for each test instance keeps the tests from seeing each other's
        /// files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly Settings settings = new Settings();
        private readonly DocketSettingsForm form;

        public DocketSettingEditorTests()
        {
            Directory.CreateDirectory(this.folder);
            // notes.txt is there to check that only .jasper files are offered.
            foreach (string name in new[] { "Weight.jasper", "Quantity.jasper", "notes.txt" })
            {
                File.WriteAllText(Path.Combine(this.folder, name), string.Empty);
            }
            DocketPdfBuilder.JasperFilesPath = this.folder;
            this.settings.DocketTemplaetForFirstTicket = "Weight.jasper";
            // The tax invoice template is empty and bill by volume is left null, so the tests can
            // see both shown as None.
            this.settings.DocketTemplaetForTaxInvoice = string.Empty;
            this.settings.DocketTemplaetForBillByQuantity = "Quantity.jasper";
            this.form = new DocketSettingsForm(this.settings);
            // Showing the form raises Load, which runs LoadConfigVars before any test reads the
            // controls.
            this.form.Show();
        }

        public void Dispose()
        {
            this.form.Dispose();
            // The recursive delete also removes anything written into the folder during the test.
            Directory.Delete(this.folder, true);
        }

        private T Find<T>(string name) where T : Control
        {
            // Looks the control up by name among the editor's direct children.
            return (T)this.form.Editor.Controls[name];
        }

        // Clicks a Test button, closes every dialog it opens, and gives the text of the PDF that the review form got.
        private string TestPrint(string buttonName)
        {
            string pdfFilename = null;
            // This WinForms timer ticks on the UI thread while the clicked button's dialogs run
            // their own message loop, so it can close them and let PerformClick return.
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += (sender, e) =>
                {
                    // The list is copied before any form is closed, because closing changes
                    // OpenForms; the host form is skipped.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != this.form).ToList())
                    {
                        // Only a review form updates the file name; other dialogs keep the value
                        // already found.
                        pdfFilename = open is PdfReviewForm ? ((PdfReviewForm)open).PdfFilename : pdfFilename;
                        open.Close();
                    }
                };
                timer.Start();
                this.Find<Button>(buttonName).PerformClick();
            }
            // Reads the PDF as text, since the checks look for plain "(Name: value)" strings in
            // it.
            Assert.True(File.Exists(pdfFilename));
            return File.ReadAllText(pdfFilename);
        }

        [Fact]
        public void LoadListsNoneThenTheTemplatesAndShowsTheSettings()
        {
            ComboBox first = this.Find<ComboBox>("combFirstWeight");
            // The first item must be None, and the remaining items are compared in sorted order so
            // the listing order does not matter.
            Assert.Equal("None", first.Items[0]);
            Assert.Equal(new[] { "Quantity.jasper", "Weight.jasper" }, first.Items.Cast<string>().Skip(1).OrderBy(n => n));
            Assert.Equal("Weight.jasper", first.Text);
            Assert.Equal("None", this.Find<ComboBox>("combTaxInvoice").Text);
            Assert.Equal("None", this.Find<ComboBox>("combByVolume").Text);
            Assert.True(this.Find<Button>("btnTest1").Enabled);
            // A Test button is expected to be enabled only when its template is chosen: first
            // weight has one, tax invoice does not.
            Assert.False(this.Find<Button>("btnTest2").Enabled);
        }

        [Fact]
        public void OkSavesTheChoicesWithNoneAsEmpty()
        {
            // Index 0 is None, which the test expects to be saved as an empty string.
            this.Find<ComboBox>("combFirstWeight").SelectedIndex = 0;
            this.Find<ComboBox>("combTaxInvoice").SelectedItem = "Weight.jasper";
            // The accept button saves with validation and sets DialogResult only on success.
            this.form.AcceptButton.PerformClick();

            Assert.Equal(DialogResult.OK, this.form.DialogResult);
            Assert.Equal(string.Empty, this.settings.DocketTemplaetForFirstTicket);
            Assert.Equal("Weight.jasper", this.settings.DocketTemplaetForTaxInvoice);
            Assert.Equal("Quantity.jasper", this.settings.DocketTemplaetForBillByQuantity);
            // Bill by volume started as null and is saved as empty, because its box showed None.
            Assert.Equal(string.Empty, this.settings.DocketTemplaetForBillByVolume);
        }

        [Fact]
        public void TestPrintOfAWeightBillShowsItsPdf()
        {
            string pdf = this.TestPrint("btnTest1");
            Assert.Contains("(Weight.jasper)", pdf);
            Assert.Contains("(TicketNumber: 99999999)", pdf);
            Assert.Contains("(WeightNet: 1.85 metric_ton)", pdf);
            // Decimals keep their scale under invariant formatting, so the charge reads 407.00
            // rather than 407.
            Assert.Contains("(TotalChargeExcTax: 407.00)", pdf);
            Assert.Contains("(CustomerName: Testing Customer)", pdf);
        }

        [Fact]
        public void TestPrintOfAQuantityBillShowsItsPdfWithoutWeights()
        {
            string pdf = this.TestPrint("btnTestQuantity");
            Assert.Contains("(Quantity: 20)", pdf);
            Assert.Contains("(TotalChargeExcTax: 100)", pdf);
            // The quantity ticket has no weights, so neither the in weight nor the net weight
            // parameter is passed.
            Assert.DoesNotContain("(WeightIn:", pdf);
            Assert.DoesNotContain("(WeightNet:", pdf);
        }

        [Fact]
        public void OpenFolderWithoutExplorerLogsTheFolder()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            TextWriter error = Console.Error;
            StringWriter log = new StringWriter();
            try
            {
                // A PATH with no programs makes Explorer fail to start, and Console.Error is
                // swapped so that Logger's line is captured.
                Environment.SetEnvironmentVariable("PATH", "/nonexistent");
                Console.SetError(log);
                this.Find<Button>("btnOpenFolder").PerformClick();
            }
            finally
            {
                // Both are restored in finally, so a throwing click cannot leak them into later
                // tests.
                Environment.SetEnvironmentVariable("PATH", path);
                Console.SetError(error);
            }
            Assert.Contains(string.Format("Error when opening folder \"{0}\" in Explorer", this.folder), log.ToString());
        }

        [Fact]
        public void WeightNetIsWeightInLessWeightOut()
        {
            Ticket ticket = new Ticket();
            ticket.WeightIn = new WeightData(12.37f, UnitOfMessure.metric_ton);
            ticket.WeightOut = new WeightData(10.52f, UnitOfMessure.metric_ton);
            // Exact float equality holds because WeightNet subtracts through decimal.
            Assert.Equal(1.85f, ticket.WeightNet.Amount);
            Assert.Equal(UnitOfMessure.metric_ton, ticket.WeightNet.Unit);
        }

        [Fact]
        public void CreatePdfWithAMissingTemplateSetsMsg()
        {
            string msg;
            // No file exists under this name, so the failure text passed back in msg names it.
            DocketPdfBuilder.CreatePdf(null, new Ticket(), new Customer(), "Missing.jasper", out msg);
            Assert.Contains("Missing.jasper", msg);
        }

        [Fact]
        public void CreatePdfPassesBackslashesAndQuotesAsTheyAre()
        {
            Customer customer = new Customer();
            // Ends in a backslash, which Quote must double so that it does not escape the closing
            // quote.
            customer.Name = @"Testing Customer\";
            // Has a backslash directly before a quote, the other case Quote doubles.
            customer.AddressLine1 = @"Shop 7\""A"" Testing Street";
            customer.AddressLine2 = "Somewhere City";
            string msg;
            string pdf = File.ReadAllText(DocketPdfBuilder.CreatePdf(null, new Ticket(), customer, "Weight.jasper", out msg));
            // An empty msg means the command exited with success.
            Assert.Equal(string.Empty, msg);
            Assert.Contains(@"(CustomerName: Testing Customer\\)", pdf);
            Assert.Contains(@"(AddressLine1: Shop 7\\""A"" Testing Street)", pdf);
            Assert.Contains("(AddressLine2: Somewhere City)", pdf);
        }
    }
}
