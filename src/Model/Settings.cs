/*
 * Template file names for each kind of docket; an empty name shows as None in the editor.
 */
namespace WeighbridgeModule.Model
{
    public class Settings
    {
        public string DocketTemplaetForFirstTicket { get; set; }
        public string DocketTemplaetForTaxInvoice { get; set; }
        public string DocketTemplaetForBillByQuantity { get; set; }
        public string DocketTemplaetForBillByVolume { get; set; }
    }
}
