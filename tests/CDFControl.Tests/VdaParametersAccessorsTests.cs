/*
 * Each test runs against registry values that the constructor writes under HKLM and Dispose
 * removes. The tests check what the shared preloaded view, an uncached view and views built for a
 * session or session key return, including defaults for values left unwritten.
 */
using System;
using Microsoft.Win32;
using Obrotro.GroupPolicy.Accessors;
using Obrotro.ICA;
using Xunit;

namespace CDFControl.Tests {
    /// <summary>
    /// Reads settings that the tests write under HKLM\SOFTWARE\Obrotro, deleted afterwards.
    /// </summary>
    public class VdaParametersAccessorsTests : IDisposable {
        private const string Agent = @"SOFTWARE\Obrotro\VirtualDesktopAgent";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the same seven
        /// values written.
        /// </summary>
        public VdaParametersAccessorsTests() {
            Write(Agent + @"\State", "FarmName", "Farm1", RegistryValueKind.String);
            Write(Agent + @"\State", "LicenseServerPort", 7279, RegistryValueKind.DWord);
            Write(Agent + @"\State", "HasValidLicense", 1, RegistryValueKind.DWord);
            Write(Agent + @"\State", "Registered", 2, RegistryValueKind.DWord);
            Write(Agent + @"\State", "EnabledFeatures", new[] { "A", "B" }, RegistryValueKind.MultiString);
            Write(Agent + @"\InstallData", "Location", @"C:\VDA", RegistryValueKind.String);
            Write(@"SOFTWARE\Obrotro\StackAgentInfo\StackInfo", "SessionMode", 1, RegistryValueKind.DWord);
        }

        public void Dispose() {
            // Passing false keeps the delete quiet when the key is already gone.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Obrotro", false);
        }

        private static void Write(string key, string name, object value, RegistryValueKind kind) {
            using (RegistryKey written = Registry.LocalMachine.CreateSubKey(key)) {
                written.SetValue(name, value, kind);
            }
        }

        [Fact]
        public void InitializePreloadsTheSharedViewOnce() {
            VdaParametersAccessors.Initialize(true);
            // The overwrite comes after Initialize, so reading Farm1 below shows the values were
            // read once, at initialization.
            Write(Agent + @"\State", "FarmName", "Changed", RegistryValueKind.String);

            Assert.Equal("Farm1", VdaParametersAccessors.Settings.FarmName);
            Assert.Equal(7279, VdaParametersAccessors.Settings.LicenseServerPort);
            Assert.Equal(new[] { "A", "B" }, VdaParametersAccessors.Settings.EnabledFeatures);
            // Calling Initialize again on the already initialized shared view throws.
            Assert.Throws<InvalidOperationException>(() => VdaParametersAccessors.Initialize());
        }

        [Fact]
        public void UncachedCopyReadsEachKindOfValueOrItsDefault() {
            var settings = new VdaParametersAccessors(LockSetting.Exclusive, CacheSetting.None);

            Assert.Equal("Farm1", settings.FarmName);
            Assert.Equal(7279, settings.LicenseServerPort);
            Assert.True(settings.HasValidLicense);
            // The DWord 2 comes back as an int and is turned into the enum by its value, so the
            // raw 2 is compared rather than a named member.
            Assert.Equal((RegisteredValues)2, settings.Registered);
            Assert.Equal(new[] { "A", "B" }, settings.EnabledFeatures);
            Assert.Equal(@"C:\VDA", settings.AgentInstallFolder);
            Assert.Equal((BrokeredSessionMode)1, settings.SessionMode);

            // None of these were written, so each returns its attribute default instead.
            Assert.Equal(27000, settings.PreviousLicenseServerPort);
            Assert.False(settings.PreviousHasValidLicense);
            Assert.Equal(PvdStatus.Ready, settings.PvdStatus);
            Assert.Equal("", settings.DesktopGroupName);
            Assert.Empty(settings.DesktopTags);

            Write(Agent + @"\State", "FarmName", "Changed", RegistryValueKind.String);
            // With CacheSetting.None every property read goes to the registry again, so the
            // overwrite is seen at once.
            Assert.Equal("Changed", settings.FarmName);
        }

        [Fact]
        public void SessionCopiesReadTheMachineValues() {
            Assert.Equal("Farm1", new VdaParametersAccessors(3).FarmName);
            Assert.Equal(7279, new VdaParametersAccessors(Guid.NewGuid()).LicenseServerPort);
        }
    }
}
