/*
 * Holds one weighbridge ticket: vehicle, weights with their time and source, billing figures and
 * references, all of which CreatePdf reads as report parameters. Weights are nullable objects,
 * while times and sources are value types that always carry a value.
 */
using System;
using GenLib.Periphery.Scale;

namespace WeighbridgeModule.Model
{
    public class Ticket
    {
        public string TicketNumber { get; set; }
        public string TruckNumber { get; set; }
        public string TruckPlateNumber { get; set; }
        public string ContainerType { get; set; }
        public int HaulerNumber { get; set; }
        public string WasteType { get; set; }
        public TicketServiceFunction ServiceFunction { get; set; }
        public WeightData WeightIn { get; set; }
        public DateTime WeightInTime { get; set; }
        public TicketWeightSource WeightInSource { get; set; }
        public WeightData WeightOut { get; set; }
        public DateTime WeightOutTime { get; set; }
        public TicketWeightSource WeightOutSource { get; set; }
        public decimal BillingRate { get; set; }
        public string BillingUnit { get; set; }
        public decimal BillingMinWeight { get; set; }
        public double Quantity { get; set; }
        public decimal VolumeAmount { get; set; }
        public decimal TotalChargeExcTax { get; set; }
        public decimal TaxRate { get; set; }
        public string BookingNum { get; set; }
        public string PONumber { get; set; }

        public WeightData WeightNet
        {
            // Converting both amounts to decimal first subtracts their seven-digit values exactly,
            // so 12.37 − 10.52 gives 1.85 before the result returns to float. Both weights must be
            // set, and the result takes WeightIn's unit.
            get { return new WeightData((float)((decimal)this.WeightIn.Amount - (decimal)this.WeightOut.Amount), this.WeightIn.Unit); }
        }
    }
}
