using System.ComponentModel;
using System.Linq;

namespace DR5000
{
    /// <summary>
    /// The RS-bus settings (section RS) and the modules present on it.
    /// </summary>
    public class RSBus : Model
    {
        private int rs_FirstContact, rs_ContactCount;
        private int rs_ReportDelay = 100;
        private bool rs_ReportAfterPowerOn, rs_Enabled, rs_Timing, rs_ScanAtPowerOff;
        private bool[] rs_Modules = new bool[128];

        public int RS_FirstContact { get { return rs_FirstContact; } set { Set(ref rs_FirstContact, value); } }
        public bool RS_ReportAfterPowerOn { get { return rs_ReportAfterPowerOn; } set { Set(ref rs_ReportAfterPowerOn, value); } }
        /// <summary>
        /// In ms; the station counts it in hundredths of a second.
        /// </summary>
        public int RS_ReportDelay { get { return rs_ReportDelay; } set { Set(ref rs_ReportDelay, value); } }
        public bool RS_Enabled { get { return rs_Enabled; } set { Set(ref rs_Enabled, value); } }
        public bool RS_Timing { get { return rs_Timing; } set { Set(ref rs_Timing, value); } }
        public bool RS_ScanAtPowerOff { get { return rs_ScanAtPowerOff; } set { Set(ref rs_ScanAtPowerOff, value); } }
        public int RS_ContactCount { get { return rs_ContactCount; } private set { Set(ref rs_ContactCount, value); } }

        /// <summary>
        /// One slot for each module address (slot = address - 1); true where a module is present.
        /// </summary>
        public bool[] RS_Modules
        {
            get { return rs_Modules; }
            set
            {
                if (rs_Modules.SequenceEqual(value)) return;
                rs_Modules = value;
                RS_Contacts.Clear();
                for (int slot = 0; slot < rs_Modules.Length; slot++)
                    if (rs_Modules[slot]) RS_Contacts.Add(new ContactSet { Mod = slot });
                RS_ContactCount = RS_Contacts.Count * 8;
                OnPropertyChanged("RS_Modules");
                OnPropertyChanged("RS_Contacts");
            }
        }

        /// <summary>
        /// A set of eight contacts for each module present, in slot order.
        /// </summary>
        public BindingList<ContactSet> RS_Contacts { get; } = new BindingList<ContactSet>();

        /// <summary>
        /// True when the contact falls in a module present, counted from the first contact.
        /// </summary>
        public bool ContainsContact(int contact)
        {
            int slot = (contact - RS_FirstContact) / 8;
            return contact >= RS_FirstContact && slot < rs_Modules.Length && rs_Modules[slot];
        }
    }
}
