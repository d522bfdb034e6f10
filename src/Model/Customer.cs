/*
 * Customer details printed on a docket; null strings are left out of the PDF parameters.
 */
namespace WeighbridgeModule.Model
{
    public class Customer
    {
        public decimal CustomerNumber { get; set; }
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
    }
}
