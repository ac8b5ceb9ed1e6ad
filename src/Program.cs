using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DR5000
{
    public static class Program
    {
        /// <summary>
        /// The program's settings, stored as strings under HKEY_CURRENT_USER\Software\DR5000.
        /// </summary>
        public static RegistryKey DR5000Key = Registry.CurrentUser.CreateSubKey(@"Software\DR5000");

        [STAThread]
        static void Main()
        {
            SetLanguage();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CommandStation.Instance.Connect();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Runs the thread in the stored Language. With none stored, a system language that the
        /// program does not offer gives English, the language of its neutral resources.
        /// </summary>
        public static void SetLanguage()
        {
            var language = DR5000Key.GetValue("Language") as string;
            if (!string.IsNullOrEmpty(language))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
            else if (!SupportedLanguage(CultureInfo.CurrentUICulture) && !SupportedLanguage(CultureInfo.CurrentUICulture.Parent))
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
        }

        /// <summary>
        /// The neutral cultures the program is offered in: English, German and Dutch.
        /// </summary>
        public static bool SupportedLanguage(CultureInfo culture)
        {
            return culture.Name == "en" || culture.Name == "de" || culture.Name == "nl";
        }
    }
}
