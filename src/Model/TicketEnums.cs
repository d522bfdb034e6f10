/*
 * Enumerations for how a ticket is billed, which service it records and where each weight came
 * from.
 */
namespace WeighbridgeModule.Model
{
    public enum TicketBillingType
    {
        Weight,
        Quantity,
        Volume
    }

    public enum TicketServiceFunction
    {
        In
    }

    public enum TicketWeightSource
    {
        ManualInput,
        ScaleIndicator
    }
}
