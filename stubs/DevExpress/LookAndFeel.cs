// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): look-and-feel and skins
// (DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.XtraSplashScreen). A skin assembly is taken
// as registered; UserLookAndFeel.SetSkinStyle selects the skin by name. The skins carry no colours here.
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using DevExpress.Skins;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        Skin
    }

    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;

        /// <summary>This look and feel, or the default one while UseDefaultLookAndFeel is set.</summary>
        public UserLookAndFeel ActiveLookAndFeel
        {
            get { return UseDefaultLookAndFeel && this != Default ? Default : this; }
        }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }
    }

    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container?.Add(this);
        }
    }

    public static partial class LookAndFeelHelper
    {
        /// <summary>The registered skins carry no colours of their own, so the system colour is used.</summary>
        public static Color GetSystemColor(UserLookAndFeel lookAndFeel, Color systemColor)
        {
            return systemColor;
        }
    }
}

namespace DevExpress.Skins
{
    public partial class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public static void EnableFormSkins()
        {
        }

        public void RegisterAssembly(Assembly assembly)
        {
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public static partial class SplashScreenManager
    {
        /// <summary>Splash screens take their skins from the same registered assembly.</summary>
        public static void RegisterUserSkins(Assembly assembly)
        {
            SkinManager.Default.RegisterAssembly(assembly);
        }
    }
}
