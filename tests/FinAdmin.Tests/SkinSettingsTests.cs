/*
 * Checks that a skin saved for a user comes back for that user even with different letter case or
 * surrounding spaces, and that it does not come back for another user. It also checks that a user
 * with nothing saved, or with a saved skin that does not exist, gets The Bezier with the VS 2019
 * Blue palette. Each test instance points XDG_CONFIG_HOME at its own temporary folder, and Dispose
 * restores the old value and deletes that folder.
 */
using System;
using System.IO;
using DevExpress.LookAndFeel;
using FinAdmin;
using Xunit;

namespace FinAdmin.Tests
{
    // In the collection of the main window's tests, which set XDG_CONFIG_HOME too.
    [Collection("Database")]
    public class SkinSettingsTests : IDisposable
    {
        /// <summary>
        /// The Guid gives every test instance a folder of its own, so no skin saved by another test
        /// or run is found.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "skins" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This is read at field initialisation, before the constructor overwrites the variable; if
        /// it is null, Dispose removes the variable again.
        /// </summary>
        private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public SkinSettingsTests()
        {
            // Mono takes ApplicationData from XDG_CONFIG_HOME.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        [Fact]
        public void SavedSkinComesBackForThatUserOnly()
        {
            UserLookAndFeel.Default.SetSkinStyle("WXI", "Darkness");
            // Saving as " anna " and applying as "ANNA" checks that the name matches after
            // trimming and regardless of case.
            SkinSettings.SaveForUser(" anna ");
            // Switching the skin before each apply means an assert can only pass if the saved skin
            // was really restored.
            UserLookAndFeel.Default.SetSkinStyle("Basic", "Blue Dark");
            SkinSettings.SaveForUser("bert");

            SkinSettings.ApplyForUser("ANNA");
            Assert.Equal("WXI", UserLookAndFeel.Default.ActiveSkinName);
            Assert.Equal("Darkness", UserLookAndFeel.Default.ActiveSvgPaletteName);

            SkinSettings.ApplyForUser("Bert ");
            Assert.Equal("Basic", UserLookAndFeel.Default.ActiveSkinName);
            Assert.Equal("Blue Dark", UserLookAndFeel.Default.ActiveSvgPaletteName);
        }

        [Fact]
        public void NothingSavedOrUnknownSkinGivesTheDefaults()
        {
            // The skin name is saved as given, so applying it must fall back to the defaults.
            UserLookAndFeel.Default.SetSkinStyle("No Such Skin", "Any");
            SkinSettings.SaveForUser("carl");
            UserLookAndFeel.Default.SetSkinStyle("WXI", "Freshness");

            SkinSettings.ApplyForUser("carl");
            Assert.Equal("The Bezier", UserLookAndFeel.Default.ActiveSkinName);
            Assert.Equal("VS 2019 Blue", UserLookAndFeel.Default.ActiveSvgPaletteName);

            // Resetting to a non-default skin keeps the second check from passing on what the
            // first apply left behind.
            UserLookAndFeel.Default.SetSkinStyle("WXI", "Freshness");
            SkinSettings.ApplyForUser("nobody");
            Assert.Equal("The Bezier", UserLookAndFeel.Default.ActiveSkinName);
            Assert.Equal("VS 2019 Blue", UserLookAndFeel.Default.ActiveSvgPaletteName);
        }
    }
}
