/*
 * Builds docket PDFs by running the external jasperstarter command on a template from a shared
 * folder, passing ticket and customer fields as report parameters. It also holds the
 * process-running and argument-quoting helpers that the review form reuses. CreatePdf assembles
 * one command line with each parameter quoted as "Name=value", runs it, and reports failure
 * through its out message rather than by throwing.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using WeighbridgeModule.Model;

namespace WeighbridgeModule.JasperPrinting
{
    public static class DocketPdfBuilder
    {
        /// <summary>
        /// Defaults to a JasperFiles folder beside the program; the example and the tests replace
        /// it, and because it is static it is shared by every caller in the process.
        /// </summary>
        public static string JasperFilesPath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JasperFiles");

        public static string CreatePdf(Settings settings, Ticket ticket, Customer customer, string jasperFilename, out string msg)
        {
            // A fresh GUID name under the temp folder keeps repeated builds from overwriting each
            // other; the extension is left off here and ".pdf" is appended to the returned path.
            string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            StringBuilder arguments = new StringBuilder();
            arguments.AppendFormat("process {0} -f pdf -o {1} -P", Quote(Path.Combine(JasperFilesPath, jasperFilename)), Quote(output));
            Action<string, object> add = (name, value) =>
            {
                // Null values are left out entirely, so an unset string property produces no
                // parameter; value types such as HaulerNumber are always passed.
                if (value == null) { return; }
                // Dates and numbers use invariant formats so the report gets the same text under
                // any locale: a decimal 407.00 stays "407.00", and a date becomes "yyyy-MM-dd
                // HH:mm:ss".
                string text = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                    : value is IFormattable ? ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture) : value.ToString();
                arguments.Append(" ").Append(Quote(name + "=" + text));
            };

            add("TicketNumber", ticket.TicketNumber);
            add("TruckNumber", ticket.TruckNumber);
            add("TruckPlateNumber", ticket.TruckPlateNumber);
            add("ContainerType", ticket.ContainerType);
            add("HaulerNumber", ticket.HaulerNumber);
            add("WasteType", ticket.WasteType);
            add("ServiceFunction", ticket.ServiceFunction);
            if (ticket.WeightIn != null)
            {
                add("WeightIn", ticket.WeightIn);
                add("WeightInTime", ticket.WeightInTime);
                add("WeightInSource", ticket.WeightInSource);
            }
            if (ticket.WeightOut != null)
            {
                add("WeightOut", ticket.WeightOut);
                add("WeightOutTime", ticket.WeightOutTime);
                add("WeightOutSource", ticket.WeightOutSource);
            }
            // WeightNet reads the amounts of both weights, so it is requested only when both are
            // present.
            if (ticket.WeightIn != null && ticket.WeightOut != null)
            {
                add("WeightNet", ticket.WeightNet);
            }
            add("BillingRate", ticket.BillingRate);
            add("BillingUnit", ticket.BillingUnit);
            add("BillingMinWeight", ticket.BillingMinWeight);
            add("Quantity", ticket.Quantity);
            add("VolumeAmount", ticket.VolumeAmount);
            add("TotalChargeExcTax", ticket.TotalChargeExcTax);
            add("TaxRate", ticket.TaxRate);
            add("BookingNum", ticket.BookingNum);
            add("PONumber", ticket.PONumber);
            add("CustomerNumber", customer.CustomerNumber);
            add("CustomerName", customer.Name);
            add("AddressLine1", customer.AddressLine1);
            add("AddressLine2", customer.AddressLine2);

            try
            {
                // A start failure, such as the command not being on PATH, is caught and turned
                // into msg as well, so callers only need to check msg.
                msg = Run("jasperstarter", arguments.ToString());
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
            // The path is returned even when the build failed; an empty msg is the only sign that
            // the command succeeded.
            return output + ".pdf";
        }

        // Runs a program found on PATH and waits for it; gives its error output when it exits non-zero, else an empty string.
        internal static string Run(string fileName, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                // Standard error is read to the end before waiting, since waiting first could
                // block forever once the child fills the pipe buffer.
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode == 0 ? string.Empty : error.Trim();
            }
        }

        // Quotes one argument as a Windows command line is split: backslashes before a quote, or at the end, are doubled.
        internal static string Quote(string argument)
        {
            // Every run of backslashes before a quote is doubled and the quote is escaped, so Shop
            // 7\"A" becomes Shop 7\\\"A\".
            string escaped = Regex.Replace(argument, @"(\\*)""", @"$1$1\""");
            // Trailing backslashes are doubled so they do not escape the closing quote, so
            // Customer\ becomes "Customer\\".
            return "\"" + Regex.Replace(escaped, @"(\\+)\z", "$1$1") + "\"";
        }
    }
}
