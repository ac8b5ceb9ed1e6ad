using System;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static DR5000.Tests.TestUI;

namespace DR5000.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void EveryPageAndControlConstructsWithItsListItemsAndImages()
        {
            Run(() =>
            {
                // The connection choices must be in this order.
                Assert.Equal(new object[] { "USB", "Network", "Demo" }, Items(Open<Control_Props>(), "Connect_Combo"));
                Field<Button>(Application.OpenForms["Control_Props"], "Cancel_Button").PerformClick();
                using (var page = new DCC_Props())
                {
                    Assert.Equal(new object[] { "Left", "Right" }, Items(page, "trackPolarity"));
                    Assert.Equal(new object[] { "Left", "Right" }, Items(page, "trackPolarityLDT"));
                    Assert.Equal(3, Items(page, "SpeedSteps").Length);
                }
                using (var page = new RS_BUS_Props())
                {
                    Assert.Equal(2, Items(page, "moduleType").Length);
                    Assert.Equal(2, Field<ImageList>(page, "moduleImages").Images.Count);
                }
                using (var page = new XBUS_Props())
                {
                    Assert.Equal(5, Items(page, "xnStation").Length);
                    Assert.Equal(2, Items(page, "xnVersion").Length);
                    Assert.Equal(2, Items(page, "moduleType").Length);
                    Assert.Equal(4, Field<ImageList>(page, "OnOffImageList").Images.Count);
                }
                foreach (var type in new[] { typeof(Power_Props), typeof(TrackStatus_Props), typeof(Drive_Props), typeof(SpeedSlider) })
                    using (var control = (Control)Activator.CreateInstance(type))
                        Assert.False(string.IsNullOrEmpty(control is Form ? control.Text : control.Name));
                using (var turnout = new TurnoutButtons())
                    Assert.Equal(6, Field<ImageList>(turnout, "turnoutImages").Images.Count);
            });
        }

        [Theory]
        [InlineData("DR5000.RS_BUS_WizardPanel", "ENTER_MODULE_ADDRESS_NEXT MODULE_ADDRESS NEXT SELECT_MODULE_TYPE MODULE_PRESENT_LENZ MODULE_PRESENT_LDT CONNECT_LENZ CONNECT_LDT PRESS_BUTTON FINISH PROGRAM_READY")]
        [InlineData("DR5000.XBUS_WizardPanel", "ENTER_MODULE_ADDRESS_NEXT MODULE_ADDRESS NEXT SELECT_MODULE_TYPE DISCONNECT_ALL CONNECT_DR4088RB CONNECT_10787 ADDRESS_READY_DR4088RB FINISH_10787 ENTER_8_BIT NUMBER_OF_MODULES PRESS_TWICE NUMBER_READY_DR4088RB FINISH")]
        [InlineData("DR5000.DR5000_Properties.Resources", "VALID_DCC_ADDRESS DR5000_EXPORTED DR5000_IMPORTED")]
        public void EveryStringTheCodeAsksForExists(string table, string keys)
        {
            var strings = new ResourceManager(table, typeof(PropertyForm).Assembly);
            // Keys are separated by single spaces, and each must resolve to a non-blank text in
            // the current UI culture.
            foreach (var key in keys.Split(' '))
                Assert.False(string.IsNullOrWhiteSpace(strings.GetString(key)), key);
            // This text must take a second format argument; it is checked on every case, whichever
            // table is given.
            Assert.Contains("{1}", new ResourceManager("DR5000.RS_BUS_WizardPanel", typeof(PropertyForm).Assembly).GetString("MODULE_PRESENT_LDT"));
        }

        [Fact]
        public void WithoutAnOfferedLanguageTheProgramRunsInEnglishAndTheControlPageApplies()
        {
            Run(() =>
            {
                // TestUI starts its thread from the invariant culture through Program.SetLanguage.
                Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
                var page = Open<Control_Props>();
                // Toggling the box makes the page dirty, so Apply has something to send.
                Field<CheckBox>(page, "PowerOnAtStart").Checked ^= true;
                int mark = Log.Count;
                Field<Button>(page, "Apply_Button").PerformClick();
                Assert.StartsWith("DR.C:CMD SR ", Sent(mark).First());
                Assert.False(page.IsDirty);
                Field<Button>(page, "Cancel_Button").PerformClick();

                // French is not offered and falls back to English, while German is kept.
                foreach (var culture in new[] { "fr-FR", "de-DE" })
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                    Program.SetLanguage();
                    Assert.Equal(culture == "fr-FR" ? "en" : culture, Thread.CurrentThread.CurrentUICulture.Name);
                }

                // A stored language that is not offered selects none, and Apply keeps it.
                Program.DR5000Key.SetValue("Language", "fr");
                Program.SetLanguage();
                using (var other = new Control_Props())
                {
                    other.Show();
                    // The second page must also send its settings on Apply, even though the stored
                    // language matches no offered choice.
                    Field<CheckBox>(other, "PowerOnAtStart").Checked ^= true;
                    mark = Log.Count;
                    Field<Button>(other, "Apply_Button").PerformClick();
                    Assert.StartsWith("DR.C:CMD SR ", Sent(mark).First());
                    // Applying the page must not overwrite the stored language.
                    Assert.Equal("fr", Program.DR5000Key.GetValue("Language"));
                }
                // Removing the value and restoring English keeps later tests from starting in
                // another language.
                Program.DR5000Key.DeleteValue("Language");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            });
        }

        [Theory]
        [InlineData("de", "Steuerung", "Gleis")]
        [InlineData("nl", "Besturing", "Spoor")]
        public void AChosenLanguageShowsItsTexts(string language, string control, string track)
        {
            Run(() =>
            {
                Program.DR5000Key.SetValue("Language", language);
                Program.SetLanguage();
                var main = new MainForm();
                main.Show();
                try
                {
                    Assert.Equal(control, main.Controls[0].Controls["Control_Props"].Text);
                    // Pages that are already open are noted first, so that Except followed by
                    // Single finds exactly the page this click opened.
                    var before = Application.OpenForms.OfType<DCC_Props>().ToList();
                    ((Button)main.Controls[0].Controls["DCC_Props"]).PerformClick();
                    // The click is given time to open its page before the open forms are searched.
                    CommandStation.Delay(100);
                    using (var page = Application.OpenForms.OfType<DCC_Props>().Except(before).Single())
                        Assert.Equal(track, Field<TabPage>(page, "trackPage").Text);
                }
                finally
                {
                    // This cleanup runs even when an assertion fails, so a leftover language
                    // cannot leak into other tests.
                    main.Dispose();
                    Program.DR5000Key.DeleteValue("Language");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                }
            });
        }

        /// <summary>
        /// The items are copied into an array so that Assert.Equal compares them element by element
        /// and in order.
        /// </summary>
        private static object[] Items(Form page, string combo)
        {
            var items = Field<ComboBox>(page, combo).Items;
            var result = new object[items.Count];
            items.CopyTo(result, 0);
            return result;
        }
    }
}
