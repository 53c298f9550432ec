/*
 * Sets up visual styles, records the assembly version in the shared Context, registers and selects
 * the custom skin, points DataDirectory at a per-user folder, then runs the main form.
 */
using DevExpress.UserSkins.LorleTixWifi;
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraSplashScreen;
using LorleTix.Data.ObjectModel;

namespace LorleTixWifiController
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Assembly assembly = Assembly.GetExecutingAssembly();

            Context.Version = String.Format("v{0}", assembly.GetName().Version.ToString(4));

            // The skin assembly is registered before "Skin_LorleTix" is selected from it.
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(LorleTixWifiSkin).Assembly);
            // Splash screens get the same skin assembly through DesignAssembly.
            SplashScreenManager.RegisterUserSkins(DesignAssembly);
            UserLookAndFeel.Default.SetSkinStyle("Skin_LorleTix");

            // DataDirectory is what |DataDirectory| in ADO.NET connection strings resolves to;
            // here a subfolder of the user's local application data.
            AppDomain.CurrentDomain.SetData("DataDirectory",
                            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\TorsaVel\");
            
            Application.Run(new LorleTixWifiMainForm());
        }

        static System.Reflection.Assembly DesignAssembly
        {
            get
            {
                return typeof(LorleTixWifiSkin).Assembly;
            }
        }


    }
}
