// Stand-in for the DevExpress WinForms suite (commercial, not on NuGet): look-and-feel and skins
// (DevExpress.LookAndFeel, DevExpress.Skins, DevExpress.XtraSplashScreen). SkinManager keeps the skin
// names a registered skin assembly declares (public string[] SkinInfo* properties: the first entry is
// the skin name); UserLookAndFeel.SetSkinStyle selects one of them.
using System;
using System.Collections.Generic;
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
            if (!SkinManager.Default.Skins.Contains(skinName))
                throw new ArgumentException("Skin not registered: " + skinName, nameof(skinName));
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }
    }

    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }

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

        public static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins()
        {
            FormSkinsEnabled = true;
        }

        public List<string> Skins { get; } = new List<string>();

        public void RegisterAssembly(Assembly assembly)
        {
            foreach (Type type in assembly.GetExportedTypes())
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (!property.Name.StartsWith("SkinInfo") || property.PropertyType != typeof(string[]) || type.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    string[] info = (string[])property.GetValue(Activator.CreateInstance(type));
                    if (info != null && info.Length > 0 && !Skins.Contains(info[0]))
                        Skins.Add(info[0]);
                }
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
