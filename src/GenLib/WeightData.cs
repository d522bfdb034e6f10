/*
 * Holds an immutable weight amount with its unit; ToString uses the invariant culture, so 1.85
 * metric tons reads "1.85 metric_ton" whatever the machine's decimal separator.
 */
using System.Globalization;

namespace GenLib.Periphery.Scale
{
    public enum UnitOfMessure
    {
        metric_ton
    }

    public class WeightData
    {
        public WeightData(float amount, UnitOfMessure unit)
        {
            this.Amount = amount;
            this.Unit = unit;
        }

        public float Amount { get; private set; }

        public UnitOfMessure Unit { get; private set; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", this.Amount, this.Unit);
        }
    }
}
