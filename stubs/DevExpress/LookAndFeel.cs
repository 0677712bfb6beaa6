/*
 * Stand-in for DevExpress.LookAndFeel and DevExpress.Skins (DevExpress WinForms skins): holds a short
 * list of skin and palette names and the active ones, and raises StyleChanged when they change.
 * Nothing is drawn differently: the names are kept so that a program can save and restore them.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string ActiveSkinName { get; private set; } = "DevExpress Style";
        public string ActiveSvgPaletteName { get; private set; } = string.Empty;

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            SetSkinStyle(skinName, string.Empty);
        }

        public void SetSkinStyle(string skinName, string paletteName)
        {
            if (skinName == ActiveSkinName && (paletteName ?? string.Empty) == ActiveSvgPaletteName)
                return;
            ActiveSkinName = skinName;
            ActiveSvgPaletteName = paletteName ?? string.Empty;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.Skins
{
    public class Skin
    {
        public Skin(string name, params string[] palettes)
        {
            Name = name;
            Palettes = palettes;
        }

        public string Name { get; }
        public string[] Palettes { get; }
    }

    public class SkinCollection : List<Skin>
    {
        /// <summary>The skin of that name, or null where none is held.</summary>
        public Skin this[string name]
        {
            get { return Find(s => s.Name == name); }
        }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public SkinCollection Skins { get; } = new SkinCollection
        {
            new Skin("DevExpress Style"),
            new Skin("Office 2019 Colorful"),
            new Skin("The Bezier", "VS 2019 Blue", "VS 2019 Dark", "Office Colorful", "Office White"),
            new Skin("WXI", "Freshness", "Darkness"),
            new Skin("Basic", "Default", "Blue Dark"),
        };
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Imported by the main form without use; a public type is needed for the namespace to exist.</summary>
    public static class NamespaceAnchor
    {
    }
}
