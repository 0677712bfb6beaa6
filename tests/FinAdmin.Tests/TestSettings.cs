/*
 * Sets appSettings of the tests' config for a test and puts the old values back when disposed.
 * Mono's RefreshSection does not reread the file, so the values go into the Configuration that
 * ConfigurationManager reads from (its config system's cfg).
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;

namespace FinAdmin.Tests
{
    internal sealed class TestSettings : IDisposable
    {
        readonly Dictionary<string, string> saved = new Dictionary<string, string>();

        public void Set(string key, string value)
        {
            if (!saved.ContainsKey(key))
            {
                saved[key] = ConfigurationManager.AppSettings[key];
            }
            Write(key, value);
        }

        public void Dispose()
        {
            foreach (var setting in saved)
            {
                Write(setting.Key, setting.Value);
            }
            saved.Clear();
        }

        static void Write(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var config = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(system);
            config.AppSettings.Settings.Remove(key);
            if (value != null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
        }
    }
}
