/*
 * Stores and restores each user's DevExpress skin and palette as "skin|palette" in an XML config
 * file under the roaming application data folder. Entries are keyed by the trimmed, upper-cased
 * user name. ApplyForUser reads the entry and sets the global look and feel, keeping the built-in
 * defaults when nothing usable is stored. SaveForUser writes back whatever skin and palette are
 * currently active. Reading swallows configuration errors, and saving reports a failure once per
 * session, so neither stops the caller.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;

namespace FinAdmin
{
    public static class SkinSettings
    {
        public const string DefaultSkin = "The Bezier";
        public const string DefaultPalette = "VS 2019 Blue";

        // Showed at most once per session, not every failed save.
        private static bool _saveFailedShown;

        private static string SettingsFile
        {
            get
            {
                return Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "FinAdmin", "UserSettings.config");
            }
        }

        private static Configuration OpenUserSettings()
        {
            return ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = SettingsFile },
                ConfigurationUserLevel.None);
        }

        private static string KeyFor(string userName)
        {
            // A null and an empty name both map to "Skin.". Case and surrounding spaces are
            // ignored, so "abc" and " ABC " share one entry.
            return "Skin." + (userName ?? string.Empty).Trim().ToUpper();
        }

        // ConfigurationManager throws if a stale non-XML settings file exists (from an
        // older build, before this moved to XML). Returning null lets Apply/Save fall
        // back to the default instead of failing the login.
        private static string ReadSaved(string key)
        {
            try
            {
                var appSettings = OpenUserSettings().AppSettings.Settings;
                // A missing key returns null from the collection indexer, so a user with no saved
                // choice reads as null.
                return appSettings[key] == null ? null : appSettings[key].Value;
            }
            catch (ConfigurationErrorsException)
            {
                return null;
            }
        }

        public static void ApplyForUser(string userName)
        {
            var skinName = DefaultSkin;
            var paletteName = DefaultPalette;

            var saved = ReadSaved(KeyFor(userName));
            if (!string.IsNullOrEmpty(saved))
            {
                // A value without '|' gives a single part, which leaves the palette empty, so only
                // the skin is set below.
                var parts = saved.Split('|');
                // Guard: only apply a saved skin we know exists. Otherwise defaults stand.
                if (SkinManager.Default.Skins[parts[0]] != null)
                {
                    skinName = parts[0];
                    paletteName = parts.Length > 1 ? parts[1] : string.Empty;
                }
            }

            // An empty palette means the skin is applied with its own default palette.
            if (string.IsNullOrEmpty(paletteName))
                UserLookAndFeel.Default.SetSkinStyle(skinName);
            else
                UserLookAndFeel.Default.SetSkinStyle(skinName, paletteName);
        }

        public static void SaveForUser(string userName)
        {
            var value = UserLookAndFeel.Default.ActiveSkinName + "|" +
                        UserLookAndFeel.Default.ActiveSvgPaletteName;
            try
            {
                // The folder may not exist on first use. CreateDirectory creates it and does
                // nothing when it already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));

                var config = OpenUserSettings();
                var key = KeyFor(userName);
                // The first save for a user adds the key; later saves overwrite its value, so each
                // user keeps a single entry.
                if (config.AppSettings.Settings[key] == null)
                    config.AppSettings.Settings.Add(key, value);
                else
                    config.AppSettings.Settings[key].Value = value;

                // Modified mode writes only the settings that changed.
                config.Save(ConfigurationSaveMode.Modified);
            }
            catch (Exception ex)
            {
                // The skin still applied for this session - this only means the new
                // choice won't carry over.
                if (_saveFailedShown)
                    return;
                // The flag is set before the message box is shown, so any later failure in the
                // same session returns silently.
                _saveFailedShown = true;
                XtraMessageBox.Show(
                    "Your skin could not be saved, so it will reset next time you log in." +
                    "\n\n" + ex.Message,
                    "Skin", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
