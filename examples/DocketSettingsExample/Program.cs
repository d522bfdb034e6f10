/*
 * Runs the docket settings editor as a standalone dialog. The command line supplies the templates
 * folder and the four template choices; the user can change them in the form, and on OK the chosen
 * values are printed to standard output. The same Settings object is handed to the editor and
 * later read by Main, so what the editor saves on OK is what gets printed. The form fills the
 * editor when it opens and saves only through the OK button.
 */
using System;
using System.Windows.Forms;
using WeighbridgeModule.Config;
using WeighbridgeModule.JasperPrinting;
using WeighbridgeModule.Model;

namespace DocketSettingsExample
{
    // Hosts the docket settings editor the way the weighbridge program does:
    // DocketSettingsExample.exe <templates folder> [first weight] [tax invoice] [bill by quantity] [bill by volume]
    public class DocketSettingsForm : Form
    {
        /// <summary>
        /// Places the editor filling the window above a strip with OK and Cancel; settings is the
        /// object the editor reads from and writes back to.
        /// </summary>
        public DocketSettingsForm(Settings settings)
        {
            this.Editor = new DocketSettingEditor();
            this.Editor.Settings = settings;
            this.Editor.Dock = DockStyle.Fill;

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Right;
            btnOK.Click += (sender, e) =>
            {
                // Saves with validation; when this returns false the dialog result stays unset, so
                // the form stays open for the user to correct the input.
                if (this.Editor.SaveConfigVars(true))
                {
                    this.DialogResult = DialogResult.OK;
                }
            };
            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Dock = DockStyle.Right;
            // Cancel closes the dialog through its DialogResult without calling the editor,
            // leaving settings untouched.
            btnCancel.DialogResult = DialogResult.Cancel;

            Panel panelButtons = new Panel();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 30;
            panelButtons.Controls.Add(btnOK);
            panelButtons.Controls.Add(btnCancel);

            this.Text = "Docket Settings";
            this.ClientSize = new System.Drawing.Size(800, 250);
            // The Fill editor is added before the Bottom panel because docking is laid out from
            // the last-added control back, so the panel claims its 30-pixel strip first and the
            // editor takes the rest.
            this.Controls.Add(this.Editor);
            this.Controls.Add(panelButtons);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            // Loading on the form's Load event fills the editor only once the form is being shown.
            this.Load += (sender, e) => this.Editor.LoadConfigVars();
        }

        public DocketSettingEditor Editor { get; private set; }
    }

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // args[0] is read without a length check, so the templates folder is required; it sets
            // the static path that template lookup and PDF building share.
            DocketPdfBuilder.JasperFilesPath = args[0];
            Settings settings = new Settings();
            settings.DocketTemplaetForFirstTicket = Argument(args, 1);
            settings.DocketTemplaetForTaxInvoice = Argument(args, 2);
            settings.DocketTemplaetForBillByQuantity = Argument(args, 3);
            settings.DocketTemplaetForBillByVolume = Argument(args, 4);

            Application.EnableVisualStyles();
            using (DocketSettingsForm form = new DocketSettingsForm(settings))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Console.WriteLine("DocketTemplaetForFirstTicket={0}", settings.DocketTemplaetForFirstTicket);
                    Console.WriteLine("DocketTemplaetForTaxInvoice={0}", settings.DocketTemplaetForTaxInvoice);
                    Console.WriteLine("DocketTemplaetForBillByQuantity={0}", settings.DocketTemplaetForBillByQuantity);
                    Console.WriteLine("DocketTemplaetForBillByVolume={0}", settings.DocketTemplaetForBillByVolume);
                }
            }
        }

        private static string Argument(string[] args, int index)
        {
            // Gives an empty string for a missing trailing argument; with two arguments, for
            // example, indexes 2 to 4 all come back empty.
            return args.Length > index ? args[index] : string.Empty;
        }
    }
}
