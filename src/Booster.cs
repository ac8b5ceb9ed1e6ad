/*
 * Holds one booster's product and module numbers with its current and temperature readings.
 */
namespace DR5000
{
    public class Booster
    {
        public int Product { get; set; }
        public int Module { get; set; }
        public decimal Current { get; set; }
        public decimal Temperature { get; set; }
    }
}
