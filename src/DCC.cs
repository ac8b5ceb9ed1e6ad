/*
 * Holds the station's DCC settings as properties that raise PropertyChanged through Model.Set only
 * when a value changes. The field initializers are the values shown before the station reports
 * any. ReadSettings fills them from a DCC line, changing the scale of one of them.
 */
namespace DR5000
{
    /// <summary>
    /// The station's DCC settings (section DCC).
    /// </summary>
    public class DCC : Model
    {
        /// <summary>
        /// Taken from TP as it stands.
        /// </summary>
        private int trackPolarity;
        private bool autoPolarity;
        private bool railComCutout;
        /// <summary>
        /// 2000 mA, so 2 A until a report arrives.
        /// </summary>
        private int maxTrackCurrent = 2000;
        /// <summary>
        /// Taken from SD unscaled, unlike CMD's SD, which is multiplied by 100.
        /// </summary>
        private int shortCircuitDelay = 25;
        private int lastShortAddress = 88;
        /// <summary>
        /// 0 is the combo's first entry, 128 steps; ReadSettings subtracts 1 from the station's SS
        /// value.
        /// </summary>
        private int defaultSpeedSteps;
        /// <summary>
        /// These five are set from the five digits of FR, in this order.
        /// </summary>
        private bool refreshFL_F4;
        private bool refreshF5_F8;
        private bool refreshF9_F12;
        private bool refreshF13_F20;
        private bool refreshF21_F28;
        /// <summary>
        /// Taken from TB.
        /// </summary>
        private int firstTurnoutModule = 1;
        private int turnoutRepeat = 8;
        /// <summary>
        /// The minimum and maximum turnout on-times start equal; TN and TX set them separately.
        /// </summary>
        private int minTurnoutOnTime = 300;
        private int maxTurnoutOnTime = 300;
        /// <summary>
        /// Taken from TL, which must be "0" or "1".
        /// </summary>
        private bool lDT_Decoders;
        private int preambleBits = 15;
        /// <summary>
        /// These six take PR's six counts in order, starting with the speed repeat.
        /// </summary>
        private int speedRepeat = 4;
        private int fL_F4Repeat = 4;
        private int f5_F8Repeat = 4;
        private int f9_F12Repeat = 4;
        private int f13_F20Repeat = 4;
        private int f21_F28Repeat = 4;

        // Combo index: 0 Left, 1 Right.
        public int TrackPolarity { get { return trackPolarity; } set { Set(ref trackPolarity, value); } }
        public bool AutoPolarity { get { return autoPolarity; } set { Set(ref autoPolarity, value); } }
        public bool RailComCutout { get { return railComCutout; } set { Set(ref railComCutout, value); } }
        // In mA.
        public int MaxTrackCurrent { get { return maxTrackCurrent; } set { Set(ref maxTrackCurrent, value); } }
        public int ShortCircuitDelay { get { return shortCircuitDelay; } set { Set(ref shortCircuitDelay, value); } }
        public int LastShortAddress { get { return lastShortAddress; } set { Set(ref lastShortAddress, value); } }
        // Combo index: 0 = 128, 1 = 28, 2 = 14 steps.
        public int DefaultSpeedSteps { get { return defaultSpeedSteps; } set { Set(ref defaultSpeedSteps, value); } }
        public bool RefreshFL_F4 { get { return refreshFL_F4; } set { Set(ref refreshFL_F4, value); } }
        public bool RefreshF5_F8 { get { return refreshF5_F8; } set { Set(ref refreshF5_F8, value); } }
        public bool RefreshF9_F12 { get { return refreshF9_F12; } set { Set(ref refreshF9_F12, value); } }
        public bool RefreshF13_F20 { get { return refreshF13_F20; } set { Set(ref refreshF13_F20, value); } }
        public bool RefreshF21_F28 { get { return refreshF21_F28; } set { Set(ref refreshF21_F28, value); } }
        public int FirstTurnoutModule { get { return firstTurnoutModule; } set { Set(ref firstTurnoutModule, value); } }
        public int TurnoutRepeat { get { return turnoutRepeat; } set { Set(ref turnoutRepeat, value); } }
        public int MinTurnoutOnTime { get { return minTurnoutOnTime; } set { Set(ref minTurnoutOnTime, value); } }
        public int MaxTurnoutOnTime { get { return maxTurnoutOnTime; } set { Set(ref maxTurnoutOnTime, value); } }
        public bool LDT_Decoders { get { return lDT_Decoders; } set { Set(ref lDT_Decoders, value); } }
        public int PreambleBits { get { return preambleBits; } set { Set(ref preambleBits, value); } }
        public int SpeedRepeat { get { return speedRepeat; } set { Set(ref speedRepeat, value); } }
        public int FL_F4Repeat { get { return fL_F4Repeat; } set { Set(ref fL_F4Repeat, value); } }
        public int F5_F8Repeat { get { return f5_F8Repeat; } set { Set(ref f5_F8Repeat, value); } }
        public int F9_F12Repeat { get { return f9_F12Repeat; } set { Set(ref f9_F12Repeat, value); } }
        public int F13_F20Repeat { get { return f13_F20Repeat; } set { Set(ref f13_F20Repeat, value); } }
        public int F21_F28Repeat { get { return f21_F28Repeat; } set { Set(ref f21_F28Repeat, value); } }
    }
}
