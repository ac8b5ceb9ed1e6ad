/*
 * Holds one CV number and its value for a given product and module.
 */
namespace DR5000
{
    public class LNCV
    {
        public int Product { get; set; }
        public int Module { get; set; }
        public int CV { get; set; }
        public int Value { get; set; }
    }
}
