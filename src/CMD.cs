using System.Collections.Generic;

namespace DR5000
{
    /// <summary>
    /// The station's general settings (section CMD).
    /// </summary>
    public class CMD : Model
    {
        private bool saveRestoreSlots, powerOnAtStartup;
        private int startupDelay = 100;

        public bool SaveRestoreSlots { get { return saveRestoreSlots; } set { Set(ref saveRestoreSlots, value); } }
        public bool PowerOnAtStartup { get { return powerOnAtStartup; } set { Set(ref powerOnAtStartup, value); } }
        /// <summary>
        /// In ms; the station counts it in tenths of a second.
        /// </summary>
        public int StartupDelay { get { return startupDelay; } set { Set(ref startupDelay, value); } }
        /// <summary>
        /// The addresses with their own speed steps: the station's in address order, those the
        /// user adds at the end. It raises no list events: AddressStepRead tells the page to show
        /// it again.
        /// </summary>
        public List<AddressStep> AddressSteps { get; } = new List<AddressStep>();
        public List<int> SavedSlots { get; } = new List<int>();

        public static readonly string[] StepTexts = { "Auto steps", "14 steps", "28 steps", "128 steps" };

        /// <summary>
        /// Updates the steps of an address wherever its row stands, or inserts a new address in
        /// address order.
        /// </summary>
        public void SetAddressSteps(int address, int steps)
        {
            var row = AddressSteps.Find(a => a.Address == address);
            if (row != null)
            {
                row.Steps = StepTexts[steps];
                return;
            }
            int i = 0;
            while (i < AddressSteps.Count && AddressSteps[i].Address < address) i++;
            AddressSteps.Insert(i, new AddressStep { Address = address, Steps = StepTexts[steps] });
        }
    }

    public class AddressStep : Model
    {
        private int address;
        private string steps = CMD.StepTexts[0];

        public int Address { get { return address; } set { Set(ref address, value); } }
        public string Steps { get { return steps; } set { Set(ref steps, value); } }
    }
}
