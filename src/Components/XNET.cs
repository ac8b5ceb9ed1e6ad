using System.ComponentModel;

namespace DR5000.Components
{
    /// <summary>
    /// The XpressNet and R-bus settings (section XN) and the contacts counted on the R-bus's two
    /// banks: bank 0 from the first contact, bank 1 from the first contact + 80.
    /// </summary>
    public class XNET : Model
    {
        private int r_BusFirstContact, r_BusContactCount0, r_BusContactCount1;
        private int r_BusReportDelay = 100, r_BusScanCycle = 50;
        private int feedbackBaseModule = 64, feedbackFromModule = 64;
        private int xnetVersion = 54, xnetStation;
        private bool r_BusReportAfterPowerOn, r_BusEnabled, r_BusScanAtPowerOff, xnetEnabled, invertTurnouts, broadcastLocoInfo;

        public int R_BusFirstContact { get { return r_BusFirstContact; } set { Set(ref r_BusFirstContact, value); } }
        public bool R_BusReportAfterPowerOn { get { return r_BusReportAfterPowerOn; } set { Set(ref r_BusReportAfterPowerOn, value); } }
        /// <summary>
        /// In ms; the station counts it in hundredths of a second.
        /// </summary>
        public int R_BusReportDelay { get { return r_BusReportDelay; } set { Set(ref r_BusReportDelay, value); } }
        public int R_BusScanCycle { get { return r_BusScanCycle; } set { Set(ref r_BusScanCycle, value); } }
        public bool R_BusEnabled { get { return r_BusEnabled; } set { Set(ref r_BusEnabled, value); } }
        public bool R_BusScanAtPowerOff { get { return r_BusScanAtPowerOff; } set { Set(ref r_BusScanAtPowerOff, value); } }
        public bool XnetEnabled { get { return xnetEnabled; } set { Set(ref xnetEnabled, value); } }
        public bool InvertTurnouts { get { return invertTurnouts; } set { Set(ref invertTurnouts, value); } }
        public int FeedbackBaseModule { get { return feedbackBaseModule; } set { Set(ref feedbackBaseModule, value); } }
        public int FeedbackFromModule { get { return feedbackFromModule; } set { Set(ref feedbackFromModule, value); } }
        public bool BroadcastLocoInfo { get { return broadcastLocoInfo; } set { Set(ref broadcastLocoInfo, value); } }
        public int XnetVersion { get { return xnetVersion; } set { Set(ref xnetVersion, value); } }
        public int XnetStation { get { return xnetStation; } set { Set(ref xnetStation, value); } }
        public int R_BusContactCount0 { get { return r_BusContactCount0; } }
        public int R_BusContactCount1 { get { return r_BusContactCount1; } }
        public int R_BusContactCount { get { return r_BusContactCount0 + r_BusContactCount1; } }

        /// <summary>
        /// A set of eight contacts for each counted module: bank 0 from Mod 0, bank 1 from Mod 10.
        /// </summary>
        public BindingList<ContactSet> R_BusContacts { get; } = new BindingList<ContactSet>();

        /// <summary>
        /// Sets the contacts counted on both banks and the modules that hold them.
        /// </summary>
        public void SetContactCounts(int count0, int count1)
        {
            if (count0 == r_BusContactCount0 && count1 == r_BusContactCount1) return;
            r_BusContactCount0 = count0;
            r_BusContactCount1 = count1;
            R_BusContacts.Clear();
            for (int mod = 0; mod < (count0 + 7) / 8; mod++) R_BusContacts.Add(new ContactSet { Mod = mod });
            for (int mod = 10; mod < 10 + (count1 + 7) / 8; mod++) R_BusContacts.Add(new ContactSet { Mod = mod });
            OnPropertyChanged("R_BusContactCount");
            OnPropertyChanged("R_BusContacts");
        }

        public bool ContainsContact(int contact)
        {
            int offset = contact - R_BusFirstContact;
            return (offset >= 0 && offset < R_BusContactCount0) || (offset >= 80 && offset < 80 + R_BusContactCount1);
        }
    }
}
