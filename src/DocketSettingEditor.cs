/*
 * Lets the user choose a .jasper template from DocketPdfBuilder.JasperFilesPath for each of four
 * dockets (first weight, tax invoice, bill by quantity and bill by volume) and preview each one
 * with sample data. LoadConfigVars fills the four drop-down lists with "None" at index 0, followed
 * by the template file names, then selects the names stored in Settings. SaveConfigVars writes the
 * selections back, turning index 0 into an empty string. Settings must be assigned before either
 * call. Each Test button passes its list's text and a billing type to TestPrint, which builds a
 * sample ticket and customer, renders a PDF and shows it in PdfReviewForm.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.IO;
using GenLib.Utils;
using WeighbridgeModule.Model;
using WeighbridgeModule.JasperPrinting;

namespace WeighbridgeModule.Config
{
    public partial class DocketSettingEditor : UserControl, IConfigEditor
    {
        /// <summary>
        /// Source tag passed to every Logger call in this control.
        /// </summary>
        private static readonly string LogSource = "DocketSettingEditor";

        public DocketSettingEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared target of LoadConfigVars and SaveConfigVars; both dereference it, so it must be
        /// set before either runs.
        /// </summary>
        public Settings Settings { get; internal set; }

        public void LoadConfigVars()
        {
            this.combFirstWeight.Items.Clear();
            this.combTaxInvoice.Items.Clear();
            // "None" is added first so that index 0 means no template; SaveConfigVars depends on
            // that position.
            string none = "None";
            this.combFirstWeight.Items.Add(none);
            this.combTaxInvoice.Items.Add(none);
            this.combByQuantity.Items.Add(none);
            this.combByVolume.Items.Add(none);

            string folder = DocketPdfBuilder.JasperFilesPath;
            // When the folder is missing, the error is shown and the lists hold only "None", so no
            // stored template name can be selected.
            if (!Directory.Exists(folder))
            {
                string msg = string.Format("Folder \"{0}\" doesn't exist.", folder);
                MessageBox.Show(this, msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Only the bare file name is listed, not the full path; that name is what gets
                // stored in Settings and passed to TestPrint.
                foreach (string path in Directory.GetFiles(folder, "*.jasper"))
                {
                    string name = Path.GetFileName(path);
                    this.combFirstWeight.Items.Add(name);
                    this.combTaxInvoice.Items.Add(name);
                    this.combByQuantity.Items.Add(name);
                    this.combByVolume.Items.Add(name);
                }
            }

            // Assigning Text in a drop-down list selects the matching item, which raises
            // SelectedIndexChanged and so enables or disables the matching Test button.
            this.combFirstWeight.Text = this.Settings.DocketTemplaetForFirstTicket;
            this.combTaxInvoice.Text = this.Settings.DocketTemplaetForTaxInvoice;
            this.combByQuantity.Text = this.Settings.DocketTemplaetForBillByQuantity;
            this.combByVolume.Text = this.Settings.DocketTemplaetForBillByVolume;

            // An empty stored value leaves the box blank; selecting "None" instead keeps the Test
            // button disabled and makes a later save write an empty string again.
            if (string.IsNullOrWhiteSpace(this.combFirstWeight.Text))
            {
                this.combFirstWeight.Text = none;
            }
            if (string.IsNullOrWhiteSpace(this.combTaxInvoice.Text))
            {
                this.combTaxInvoice.Text = none;
            }
            if (string.IsNullOrWhiteSpace(this.combByQuantity.Text))
            {
                this.combByQuantity.Text = none;
            }
            if (string.IsNullOrWhiteSpace(this.combByVolume.Text))
            {
                this.combByVolume.Text = none;
            }
        }

        public bool SaveConfigVars(bool validateInput)
        {
            // Index 0 ("None") is saved as an empty string rather than the literal text; any other
            // index stores the file name.
            this.Settings.DocketTemplaetForFirstTicket = this.combFirstWeight.SelectedIndex == 0 ? string.Empty : this.combFirstWeight.Text;
            this.Settings.DocketTemplaetForTaxInvoice = this.combTaxInvoice.SelectedIndex == 0 ? string.Empty : this.combTaxInvoice.Text;
            this.Settings.DocketTemplaetForBillByQuantity = this.combByQuantity.SelectedIndex == 0 ? string.Empty : this.combByQuantity.Text;
            this.Settings.DocketTemplaetForBillByVolume = this.combByVolume.SelectedIndex == 0 ? string.Empty : this.combByVolume.Text;
            // No check is made here, so saving always reports success.
            return true;
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Failures here only go to the log; the user sees no message.
                System.Diagnostics.Process.Start("explorer.exe", DocketPdfBuilder.JasperFilesPath);
            }
            catch (Exception ex)
            {
                Logger.Error(LogSource, string.Format("Error when opening folder \"{0}\" in Explorer: {1}", DocketPdfBuilder.JasperFilesPath, ex.Message));
            }
        }

        /// <summary>
        /// Returns false when the name is blank, the PDF cannot be built or the preview is
        /// cancelled; otherwise returns true once the preview closes.
        /// </summary>
        private bool TestPrint(string jasperFilename, TicketBillingType billingType)
        {
            if (string.IsNullOrWhiteSpace(jasperFilename)) { return false; }

            Logger.Info(LogSource, string.Format("Testing Print: {0}", jasperFilename));

            // Prepare data
            Ticket ticket = new Ticket();
            // Sample values shared by every test docket, whatever the billing type.
            ticket.TicketNumber = "99999999";
            ticket.TruckNumber = "TN-123";
            ticket.TruckPlateNumber = "PN-123";
            ticket.ContainerType = "TEST-CONTAINER";
            ticket.HaulerNumber = 1000;
            ticket.WasteType = "TEST-WASTE";
            ticket.ServiceFunction = TicketServiceFunction.In;
            if (billingType == TicketBillingType.Weight)
            {
                // Weight Bill
                ticket.WeightIn = new GenLib.Periphery.Scale.WeightData(12.37f, GenLib.Periphery.Scale.UnitOfMessure.metric_ton);
                ticket.WeightInTime = DateTime.Now.AddMinutes(-20);
                ticket.WeightInSource = TicketWeightSource.ManualInput;
                ticket.WeightOut = new GenLib.Periphery.Scale.WeightData(10.52f, GenLib.Periphery.Scale.UnitOfMessure.metric_ton);
                ticket.WeightOutTime = DateTime.Now;
                ticket.WeightOutSource = TicketWeightSource.ScaleIndicator;
                ticket.BillingRate = 220;
                ticket.BillingUnit = "t";
                ticket.BillingMinWeight = 0.5M;
                // The charge is the rate times the ticket's net weight, with 220 per tonne and
                // in/out weights of 12.37 t and 10.52 t.
                ticket.TotalChargeExcTax = ticket.BillingRate * Convert.ToDecimal(ticket.WeightNet.Amount);
            }
            else if (billingType == TicketBillingType.Quantity)
            {
                // Quantity Bill
                ticket.WasteType = "TYRE";
                // WasteType set above is replaced here for the quantity sample.
                ticket.BillingUnit = "EA";
                ticket.BillingRate = 5M;
                ticket.Quantity = 20;
                // 5 per item × 20 items gives a charge of 100 before tax.
                ticket.TotalChargeExcTax = ticket.BillingRate * (decimal)ticket.Quantity;
            }
            else if (billingType == TicketBillingType.Volume)
            {
                // Volume bill
                ticket.BillingUnit = "lt";
                ticket.BillingRate = 10;
                ticket.VolumeAmount = 2480;
                // 10 per litre × 2480 litres gives 24800 before tax.
                ticket.TotalChargeExcTax = ticket.BillingRate * ticket.VolumeAmount;
            }
            // Set after the branches, so every billing type gets the same tax rate.
            ticket.TaxRate = 0.10M;
            Customer customer = new Customer();
            customer.CustomerNumber = 1234.0M;
            customer.Name = "Testing Customer";
            customer.AddressLine1 = "123 Testing Street";
            customer.AddressLine2 = "Somewhere City, NSW 1234";
            ticket.BookingNum = "222.0";
            ticket.PONumber = "PO#98765";

            // Create PDF File
            string msg;
            // A non-empty msg means failure whatever file name comes back, so it is checked before
            // the file.
            string pdfFilename = DocketPdfBuilder.CreatePdf(null, ticket, customer, jasperFilename, out msg);
            if (!string.IsNullOrEmpty(msg))
            {
                Logger.Error(LogSource, msg);
                ShowErrorMessage(msg);
                return false;
            }
            // The file check catches a build that reported no error yet produced no PDF.
            if (!File.Exists(pdfFilename))
            {
                msg = "Failed to generate PDF file.";
                Logger.Error(LogSource, msg);
                ShowErrorMessage(msg);
                return false;
            }

            Logger.Info(LogSource, "Showing print preview.");
            PdfReviewForm form = new PdfReviewForm();
            form.PdfFilename = pdfFilename;
            if (form.ShowDialog(this) == DialogResult.Cancel) { return false; }

            return true;
        }

        private void ShowErrorMessage(string message)
        {
            MessageBox.Show(this, message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnTest1_Click(object sender, EventArgs e)
        {
            // The return value is discarded; TestPrint has already shown any error to the user.
            this.TestPrint(this.combFirstWeight.Text, TicketBillingType.Weight);
        }

        private void btnTest2_Click(object sender, EventArgs e)
        {
            // The tax invoice is previewed with weight billing data, the same as the first weight
            // docket.
            this.TestPrint(this.combTaxInvoice.Text, TicketBillingType.Weight);
        }

        private void combTaxInvoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "None", so the button is disabled for it and for a blank selection.
            this.btnTest2.Enabled = this.combTaxInvoice.SelectedIndex > 0 && !string.IsNullOrWhiteSpace(this.combTaxInvoice.Text);
        }

        private void combFirstWeight_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnTest1.Enabled = this.combFirstWeight.SelectedIndex > 0 && !string.IsNullOrWhiteSpace(this.combFirstWeight.Text);
        }

        private void btnTestQuantity_Click(object sender, EventArgs e)
        {
            this.TestPrint(this.combByQuantity.Text, TicketBillingType.Quantity);
        }

        private void btnTestVolume_Click(object sender, EventArgs e)
        {
            this.TestPrint(this.combByVolume.Text, TicketBillingType.Volume);
        }

        private void combByQuantity_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnTestQuantity.Enabled = this.combByQuantity.SelectedIndex > 0 && !string.IsNullOrWhiteSpace(this.combByQuantity.Text);
        }

        private void combByVolume_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnTestVolume.Enabled = this.combByVolume.SelectedIndex > 0 && !string.IsNullOrWhiteSpace(this.combByVolume.Text);
        }
    }
}
