/*
 * Holds the S88 contact range as notifying properties.
 */
namespace DR5000
{
    /// <summary>
    /// The S88 bus's range of contacts.
    /// </summary>
    public class S88 : Model
    {
        private int s88FirstContact, s88ContactCount;

        public int S88FirstContact { get { return s88FirstContact; } set { Set(ref s88FirstContact, value); } }
        public int S88ContactCount { get { return s88ContactCount; } set { Set(ref s88ContactCount, value); } }

        public bool ContainsContact(int contact)
        {
            // The range is half-open: a first contact of 512 with a count of 32 holds 512 through
            // 543, and a count of 0 holds nothing.
            return contact >= S88FirstContact && contact < S88FirstContact + S88ContactCount;
        }
    }
}
