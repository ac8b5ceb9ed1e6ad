/*
 * Groups eight slots, each with a bus, address and polarity held in parallel arrays, plus eight
 * separate nullable bit flags.
 */
namespace DR5000
{
    public class ContactSet
    {
        public ContactSet()
        {
            // All three arrays share indexes 0 to 7, one entry per slot.
            Bus = new BUS_t[8];
            Addr = new int[8];
            Pol = new char[8];
            // Every slot starts as BUS_t.none; Addr and Pol keep their zero defaults.
            for (int tel = 0; tel < 8; tel++) Bus[tel] = BUS_t.none;
        }

        public int Mod { get; set; }
        // busses:
        public enum BUS_t
        {
            none,
            s88,
            lnet,
            FB,
            RS,
            RC,
        }
        public BUS_t[] Bus { get; set; }
        public int[] Addr { get; set; }
        public char[] Pol { get; set; }
        public bool? Bit0 { get; set; }
        public bool? Bit1 { get; set; }
        public bool? Bit2 { get; set; }
        public bool? Bit3 { get; set; }
        public bool? Bit4 { get; set; }
        public bool? Bit5 { get; set; }
        public bool? Bit6 { get; set; }
        public bool? Bit7 { get; set; }
    }
}
