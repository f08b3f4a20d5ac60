using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Microsoft.Win32;

namespace Obrotro.GroupPolicy.Accessors {
    /// <summary>
    /// How settings are cached.
    /// </summary>
    public enum CacheSetting {
        /// <summary>Each call to a property reads the setting again.</summary>
        None,
        /// <summary>Every setting is read once, when the accessor is initialized.</summary>
        Load
    }

    /// <summary>
    /// What lock to hold while the settings are read.
    /// </summary>
    public enum LockSetting {
        /// <summary>No lock.</summary>
        None,
        /// <summary>One lock, shared by all accessors, held by each read.</summary>
        Exclusive
    }

    /// <summary>
    /// Says where a setting's value is kept: machine registry key <c>BasePath\Path</c>, value <c>Value</c>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PolicySettingAttribute : Attribute {
        /// <summary>
        /// When the setting is applied.
        /// </summary>
        public PolicySettingsBase.Phase Phase { get; set; }

        /// <summary>
        /// Key of the setting, below <see cref="BasePath"/>.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Name of the registry value that holds the setting.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// Machine registry key that <see cref="Path"/> is below.
        /// </summary>
        public string BasePath { get; set; }

        /// <summary>
        /// Value of the setting when the registry holds none.
        /// </summary>
        public object Default { get; set; }

        /// <summary>
        /// Value of the setting when the registry holds none, in secure mode.
        /// </summary>
        public object SecureDefault { get; set; }
    }

    /// <summary>
    /// Base of the Group Policy settings accessors: reads each <see cref="PolicySettingAttribute"/>
    /// property of the derived class from the machine registry.
    /// </summary>
    public abstract class PolicySettingsBase {
        /// <summary>
        /// When a setting is applied.
        /// </summary>
        public enum Phase {
            /// <summary>Machine configuration.</summary>
            Config
        }

        /// <summary>
        /// Static, so Exclusive locking serializes registry reads across every accessor instance
        /// and every derived class.
        /// </summary>
        private static readonly object RegistryLock = new object();
        /// <summary>
        /// Null means no cache, so each FindSetting call reads the registry again.
        /// </summary>
        private Dictionary<string, object> loaded;

        /// <summary>
        /// What lock to hold while the settings are read.
        /// </summary>
        public LockSetting Locking { get; protected set; }

        /// <summary>
        /// How settings are cached.
        /// </summary>
        public CacheSetting Caching { get; protected set; }

        /// <summary>
        /// Session that the settings were asked for.
        /// </summary>
        public int ExplicitSession { get; protected set; }

        /// <summary>
        /// Key of the session that the settings were asked for.
        /// </summary>
        public Guid ExplicitSessionKey { get; protected set; }

        /// <summary>
        /// Prepares the settings for use: with <see cref="CacheSetting.Load"/>, reads them all.
        /// </summary>
        protected void Init() {
            // Built in a local and assigned last, so a read that throws leaves the previous cache
            // in place; with CacheSetting.None the cache is cleared.
            Dictionary<string, object> values = null;
            if (Caching == CacheSetting.Load) {
                values = new Dictionary<string, object>();
                foreach (PropertyInfo property in GetType().GetProperties()) {
                    PolicySettingAttribute setting = property.GetCustomAttribute<PolicySettingAttribute>();
                    // Keys are property names, matching the name that FindSetting is given.
                    if (setting != null)
                        values[property.Name] = Read(setting);
                }
            }
            loaded = values;
        }

        /// <summary>
        /// Value of the setting of the property <paramref name="name"/>, or its default when the registry holds none.
        /// </summary>
        protected T FindSetting<T>(string name) {
            // name must be a property carrying PolicySettingAttribute; in cached mode any other
            // name throws KeyNotFoundException.
            object value = loaded != null
                ? loaded[name]
                : Read(GetType().GetProperty(name).GetCustomAttribute<PolicySettingAttribute>());
            if (value is T)
                return (T)value;
            // Registry DWORDs come back as int. An enum target takes the raw number even when it
            // names no member, so 2 becomes (RegisteredValues)2.
            if (typeof(T).IsEnum)
                return (T)Enum.ToObject(typeof(T), value);
            // Covers int to bool (1 gives true) and string to number; the invariant culture keeps
            // parsing independent of the thread culture.
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        private object Read(PolicySettingAttribute setting) {
            if (Locking == LockSetting.Exclusive) {
                lock (RegistryLock) {
                    return ReadRegistry(setting);
                }
            }
            return ReadRegistry(setting);
        }

        private static object ReadRegistry(PolicySettingAttribute setting) {
            // OpenSubKey opens read-only and returns null for a missing key, which falls through
            // to the default.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(setting.BasePath + @"\" + setting.Path)) {
                object value = key == null ? null : key.GetValue(setting.Value);
                // A missing key or missing value yields Default, which may itself be null.
                return value ?? setting.Default;
            }
        }
    }
}
