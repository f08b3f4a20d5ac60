using System;
using Obrotro.GroupPolicy.Accessors;

namespace Obrotro.ICA {
    /// <summary>
    /// Group Policy Settings Accessor class.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Interface to current Group Policy settings.
    /// This class must be initialized by calling the static Initialize method prior to use.
    /// </para>
    /// <para>
    /// The static Settings property supplies the object which implements this interface for
    /// the current session.
    /// </para>
    /// </remarks>
    public class VdaParametersAccessors : Obrotro.GroupPolicy.Accessors.PolicySettingsBase {
        /// <summary>
        /// Active view of the settings, must call Initialize prior to using.
        /// </summary>
        public static VdaParametersAccessors Settings { get; private set; }

        /// <summary>
        /// Initialize for use.
        /// </summary>
        public static void Initialize() {
            // Same as Initialize(false), so Caching keeps the value the instance starts with.
            Initialize(false);
        }


        /// <summary>
        /// Initialize for use, with settings preload option.
        /// </summary>
        public static void Initialize(bool preload) {
            // Settings is a process-wide instance that is set once. A second call to either
            // Initialize overload throws InvalidOperationException, so Initialize belongs in a
            // single startup path.
            if (Settings != null)
            throw new InvalidOperationException("VdaParametersAccessors.Initialize called repeatedly");

            // Settings is assigned before Caching and Init run. It is therefore already non-null
            // while Init executes, and it stays set if Init throws, so a later Initialize call
            // throws instead of retrying.
            Settings = new VdaParametersAccessors();
            // Caching is changed only when preload is true, and always before Init, so the choice
            // is in place when Init runs. With preload false the instance keeps the Caching value
            // it starts with.
            if (preload)
                Settings.Caching = Obrotro.GroupPolicy.Accessors.CacheSetting.Load;
            Settings.Init();
        }

        /// <summary>
        /// Use this constructor to obtain a private (non-impersonating) copy of the settings
        /// for a specific session.
        /// </summary>
        /// <param name="sessionId">Specific session to obtain a copy for.</param>
        public VdaParametersAccessors(int sessionId) {
            // The session is set before Init because Init runs once, here in the constructor. The
            // resulting instance is separate from the static Settings.
            this.ExplicitSession = sessionId;
            Init();
        }

        /// <summary>
        /// Use this constructor to obtain a private (non-impersonating) copy of the settings
        /// for a specific session.
        /// </summary>
        /// <param name="sessionKey">Specific session to obtain a copy for.</param>
        public VdaParametersAccessors(Guid sessionKey) {
            // Same order as the session-id constructor: the key is set before Init runs.
            this.ExplicitSessionKey = sessionKey;
            Init();
        }

        /// <summary>
        /// Use this constructor to obtain a private (non-impersonating) copy of the settings
        /// for the current session.
        ///
        /// </summary>
        /// <param name="locking">
        /// Represents what lock type to aquire when accessing the settings.
        /// </param>
        /// <param name="caching">
        /// Represents the type of caching to do, None, Load.
        /// When using None, each call to a property will attempt to reload the setting value.
        /// </param>
        public VdaParametersAccessors(
        Obrotro.GroupPolicy.Accessors.LockSetting locking,
        Obrotro.GroupPolicy.Accessors.CacheSetting caching) {
            // Both options are assigned before Init so they are in place when Init runs. Any
            // change made after construction lands after Init has already run.
            this.Locking = locking;
            this.Caching = caching;
            Init();
        }

        /// <summary>
        /// Only Initialize uses this constructor. Unlike the public constructors it does not call
        /// Init, which lets Initialize set Caching first and then call Init itself.
        /// </summary>
        private VdaParametersAccessors() { //Settings access
        }

        /// <summary>
        /// The VDA Broker version. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"BrokerVersion",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string BrokerVersion  {
            // The string passed to FindSetting is the property name, which here matches the
            // registry value name. The attribute above supplies the key path and the defaults.
            get { return FindSetting<string>("BrokerVersion"); }
        }
        /// <summary>
        /// The VDA desktop catalog ID. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"DesktopCatalogId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string DesktopCatalogId  {
            get { return FindSetting<string>("DesktopCatalogId"); }
        }
        /// <summary>
        /// The VDA desktop catalog name. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"DesktopCatalogName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string DesktopCatalogName  {
            get { return FindSetting<string>("DesktopCatalogName"); }
        }
        /// <summary>
        /// The VDA farm ID. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"FarmId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string FarmId  {
            get { return FindSetting<string>("FarmId"); }
        }
        /// <summary>
        /// The VDA farm name. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"FarmName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string FarmName  {
            get { return FindSetting<string>("FarmName"); }
        }
        /// <summary>
        /// The VDA desktop group ID. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"DesktopGroupId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string DesktopGroupId  {
            get { return FindSetting<string>("DesktopGroupId"); }
        }
        /// <summary>
        /// The VDA desktop group name. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"DesktopGroupName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string DesktopGroupName  {
            get { return FindSetting<string>("DesktopGroupName"); }
        }
        /// <summary>
        /// The VDA desktop kind - publish or assign. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"DesktopKind",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string DesktopKind  {
            get { return FindSetting<string>("DesktopKind"); }
        }
        /// <summary>
        /// Indicates whether the VDA has a valid product license. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"HasValidLicense",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = false,
            SecureDefault = false
        )]
        public bool HasValidLicense  {
            // The value is stored as an int: 0 gives false, and any other value, not only 1, gives
            // true.
            get { return FindSetting<int>("HasValidLicense") != 0; }
        }
        /// <summary>
        /// The VDA license server port. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"LicenseServerPort",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = 27000,
            SecureDefault = 27000
        )]
        public int LicenseServerPort  {
            // Defaults to 27000 when absent. The int is returned without a range check, so a value
            // outside 0 to 65535 passes through unchanged.
            get { return FindSetting<int>("LicenseServerPort"); }
        }
        /// <summary>
        /// The VDA license server host name. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"LicenseServerName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string LicenseServerName  {
            get { return FindSetting<string>("LicenseServerName"); }
        }
        /// <summary>
        /// The optional referenced date of the VDA license burn-in. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"LicenseBurnInDate",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string LicenseBurnInDate  {
            // Kept as a raw string and never parsed here; an empty string is the default.
            get { return FindSetting<string>("LicenseBurnInDate"); }
        }
        /// <summary>
        /// The VDA licensing model. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"LicensingModel",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string LicensingModel  {
            get { return FindSetting<string>("LicensingModel"); }
        }
        /// <summary>
        /// The VDA license product name. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"ProductLicenseName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string ProductLicenseName  {
            get { return FindSetting<string>("ProductLicenseName"); }
        }
        /// <summary>
        /// The VDA desktop ID. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"DesktopId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string DesktopId  {
            get { return FindSetting<string>("DesktopId"); }
        }
        /// <summary>
        /// The VDA product edition. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"ProductEdition",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string ProductEdition  {
            get { return FindSetting<string>("ProductEdition"); }
        }
        /// <summary>
        /// The VDA registration state. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"Registered",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = RegisteredValues.NotRegistered,
            SecureDefault = RegisteredValues.NotRegistered
        )]
        public RegisteredValues Registered  {
            // The enum is read from the stored value, with NotRegistered as the declared default.
            get { return FindSetting<RegisteredValues>("Registered"); }
        }
        /// <summary>
        /// The last-known way in which this VDA discovered the Desktop Controller. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"SiteDiscoveryMethod",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = SiteDiscoveryValues.NotSet,
            SecureDefault = SiteDiscoveryValues.NotSet
        )]
        public SiteDiscoveryValues SiteDiscoveryMethod  {
            // The enum defaults to NotSet, which is also the value to expect when discovery was
            // never recorded.
            get { return FindSetting<SiteDiscoveryValues>("SiteDiscoveryMethod"); }
        }
        /// <summary>
        /// The VDA last-registered time. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"RegisteredTime",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string RegisteredTime  {
            // Kept as a raw string and not parsed into a time here; an empty string is the
            // default.
            get { return FindSetting<string>("RegisteredTime"); }
        }
        /// <summary>
        /// The VDA desktop tags. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"DesktopTags",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = new string[]{ },
            SecureDefault = new string[]{ }
        )]
        public System.Collections.Generic.IEnumerable<string> DesktopTags  {
            // The declared default is an empty string array rather than null.
            get { return FindSetting<System.Collections.Generic.IEnumerable<string>>("DesktopTags"); }
        }
        /// <summary>
        /// The VDA site FQDN. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"RegisteredDdcFqdn",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string RegisteredDdcFqdn  {
            get { return FindSetting<string>("RegisteredDdcFqdn"); }
        }
        /// <summary>
        /// VDA HA mode. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State2",
            Value = @"InHighAvailabilityMode",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = false,
            SecureDefault = false
        )]
        public bool InHighAvailabilityMode  {
            // This is read from the State2 subkey, not State, and IdentityLocation below shares
            // that subkey. Any nonzero int reads as true.
            get { return FindSetting<int>("InHighAvailabilityMode") != 0; }
        }
        /// <summary>
        /// HA MAT file absolute path. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State2",
            Value = @"IdentityLocation",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string IdentityLocation  {
            // Read from State2 alongside InHighAvailabilityMode, with an empty string as the
            // default.
            get { return FindSetting<string>("IdentityLocation"); }
        }
        /// <summary>
        /// VDA agent install directory from Add/Remove Program registry.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"InstallData",
            Value = @"Location",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string AgentInstallFolder  {
            // The lookup key is the property name, AgentInstallFolder, while the registry value
            // read is Location under InstallData. Every getter here passes its own property name,
            // so renaming the property means changing this string too.
            get { return FindSetting<string>("AgentInstallFolder"); }
        }
        /// <summary>
        /// RemoteFx feature (for SBC) is enabled on the VDA. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"VirtualDesktopAgent",
            Value = @"RemoteFxEnable",
            BasePath = @"SOFTWARE\Obrotro",
            Default = false,
            SecureDefault = false
        )]
        public bool RemoteFxEnable  {
            // Unlike the other settings, BasePath ends at SOFTWARE\Obrotro and Path supplies
            // VirtualDesktopAgent. The value is therefore read from the agent key itself rather
            // than from a subkey such as State.
            get { return FindSetting<int>("RemoteFxEnable") != 0; }
        }
        /// <summary>
        /// CloudBridge Plugin version by which VDA connects to the Controller or NetScaler Gateway. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"CbpVersion",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = CbpVersionEnum.NotSet,
            SecureDefault = CbpVersionEnum.NotSet
        )]
        public CbpVersionEnum CbpVersion  {
            // The enum defaults to NotSet; PreviousCbpVersion uses the same default.
            get { return FindSetting<CbpVersionEnum>("CbpVersion"); }
        }
        /// <summary>
        /// Indicates whether the VDA is multi or single session. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"BrokeredSessionMode",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = Obrotro.ICA.BrokeredSessionMode.NotSet,
            SecureDefault = Obrotro.ICA.BrokeredSessionMode.NotSet
        )]
        public BrokeredSessionMode BrokeredSessionMode  {
            // Read from the agent's State key with NotSet as the default; SessionMode further down
            // holds the stack-reported counterpart.
            get { return FindSetting<BrokeredSessionMode>("BrokeredSessionMode"); }
        }
        /// <summary>
        /// Gets the agent operational mode.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"AgentOperationalMode",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = Obrotro.ICA.AgentOperationalMode.NotSet,
            SecureDefault = Obrotro.ICA.AgentOperationalMode.NotSet
        )]
        public AgentOperationalMode AgentOperationalMode  {
            get { return FindSetting<AgentOperationalMode>("AgentOperationalMode"); }
        }
        /// <summary>
        /// Indicates the connection name of the provisioning service. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"HypervisorConnectionName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string HypervisorConnectionName  {
            get { return FindSetting<string>("HypervisorConnectionName"); }
        }
        /// <summary>
        /// Indicates the connection ID of the provisioning service. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"HypervisorConnectionId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string HypervisorConnectionId  {
            get { return FindSetting<string>("HypervisorConnectionId"); }
        }
        /// <summary>
        /// Indicates the assignment type for the VDA machine. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"AssignmentType",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string AssignmentType  {
            get { return FindSetting<string>("AssignmentType"); }
        }
        /// <summary>
        /// Indicates whether image is out-of-date. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"ImageOutOfDate",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = false,
            SecureDefault = false
        )]
        public bool ImageOutOfDate  {
            // Stored as an int, where any nonzero value means true.
            get { return FindSetting<int>("ImageOutOfDate") != 0; }
        }
        /// <summary>
        /// The last-known VDA Broker version. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousBrokerVersion",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousBrokerVersion  {
            // This is the first PreviousState value. Each one mirrors the State value of the same
            // name without the Previous prefix and declares the same default, so the current and
            // last-known readings can be compared directly.
            get { return FindSetting<string>("PreviousBrokerVersion"); }
        }
        /// <summary>
        /// The last-known VDA desktop catalog (machine) ID; used to identify the VDA image. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousDesktopCatalogId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousDesktopCatalogId  {
            get { return FindSetting<string>("PreviousDesktopCatalogId"); }
        }
        /// <summary>
        /// The last-known VDA desktop catalog name. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousDesktopCatalogName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousDesktopCatalogName  {
            get { return FindSetting<string>("PreviousDesktopCatalogName"); }
        }
        /// <summary>
        /// The last-known VDA farm ID. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousFarmId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousFarmId  {
            get { return FindSetting<string>("PreviousFarmId"); }
        }
        /// <summary>
        /// The last-known VDA farm name. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousFarmName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousFarmName  {
            get { return FindSetting<string>("PreviousFarmName"); }
        }
        /// <summary>
        /// The last-known VDA desktop group ID. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousDesktopGroupId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousDesktopGroupId  {
            get { return FindSetting<string>("PreviousDesktopGroupId"); }
        }
        /// <summary>
        /// The last-known VDA desktop group name. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousDesktopGroupName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousDesktopGroupName  {
            get { return FindSetting<string>("PreviousDesktopGroupName"); }
        }
        /// <summary>
        /// The last-known VDA desktop kind. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousDesktopKind",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousDesktopKind  {
            get { return FindSetting<string>("PreviousDesktopKind"); }
        }
        /// <summary>
        /// The last-known VDA license validity. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousHasValidLicense",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = false,
            SecureDefault = false
        )]
        public bool PreviousHasValidLicense  {
            // Like HasValidLicense, any nonzero int reads as true and 0 reads as false.
            get { return FindSetting<int>("PreviousHasValidLicense") != 0; }
        }
        /// <summary>
        /// The last-known VDA license server port. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousLicenseServerPort",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = 27000,
            SecureDefault = 27000
        )]
        public int PreviousLicenseServerPort  {
            // Has the same 27000 default as LicenseServerPort, so both read 27000 when neither
            // value is stored.
            get { return FindSetting<int>("PreviousLicenseServerPort"); }
        }
        /// <summary>
        /// The last-known VDA license server host name. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousLicenseServerName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousLicenseServerName  {
            get { return FindSetting<string>("PreviousLicenseServerName"); }
        }
        /// <summary>
        /// The last-known referenced date of the VDA license burn-in. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousLicenseBurnInDate",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousLicenseBurnInDate  {
            get { return FindSetting<string>("PreviousLicenseBurnInDate"); }
        }
        /// <summary>
        /// The last-known VDA licensing model. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousLicensingModel",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousLicensingModel  {
            get { return FindSetting<string>("PreviousLicensingModel"); }
        }
        /// <summary>
        /// The last-known VDA license product name. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousProductLicenseName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousProductLicenseName  {
            get { return FindSetting<string>("PreviousProductLicenseName"); }
        }
        /// <summary>
        /// The last-known VDA desktop ID; used to identify the VDA image. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousDesktopId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousDesktopId  {
            get { return FindSetting<string>("PreviousDesktopId"); }
        }
        /// <summary>
        /// The last-known VDA product edition. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousProductEdition",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousProductEdition  {
            get { return FindSetting<string>("PreviousProductEdition"); }
        }
        /// <summary>
        /// Gets the CloudBridgePlugin version by which VDA connects to the controller or NetScaler Gateway recorded in the previous registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousCbpVersion",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = CbpVersionEnum.NotSet,
            SecureDefault = CbpVersionEnum.NotSet
        )]
        public CbpVersionEnum PreviousCbpVersion  {
            get { return FindSetting<CbpVersionEnum>("PreviousCbpVersion"); }
        }
        /// <summary>
        /// Indicates whether the VDA was multi or single session the last time it was registered.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousBrokeredSessionMode",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = Obrotro.ICA.BrokeredSessionMode.NotSet,
            SecureDefault = Obrotro.ICA.BrokeredSessionMode.NotSet
        )]
        public BrokeredSessionMode PreviousBrokeredSessionMode  {
            // Uses the same enum and NotSet default as BrokeredSessionMode, read from
            // PreviousState instead of State.
            get { return FindSetting<BrokeredSessionMode>("PreviousBrokeredSessionMode"); }
        }
        /// <summary>
        /// The last-known VDA last-registered time. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousRegisteredTime",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousRegisteredTime  {
            get { return FindSetting<string>("PreviousRegisteredTime"); }
        }
        /// <summary>
        /// The last-known VDA desktop tags. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousDesktopTags",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = new string[]{ },
            SecureDefault = new string[]{ }
        )]
        public System.Collections.Generic.IEnumerable<string> PreviousDesktopTags  {
            // Like DesktopTags, this declares an empty array as its default rather than null.
            get { return FindSetting<System.Collections.Generic.IEnumerable<string>>("PreviousDesktopTags"); }
        }
        /// <summary>
        /// The last-known VDA hosting infrastructure (hypervisor) connection name. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousHypervisorConnectionName",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousHypervisorConnectionName  {
            get { return FindSetting<string>("PreviousHypervisorConnectionName"); }
        }
        /// <summary>
        /// The last-known VDA hosting infrastructure (hypervisor) connection ID. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousHypervisorConnectionId",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousHypervisorConnectionId  {
            get { return FindSetting<string>("PreviousHypervisorConnectionId"); }
        }
        /// <summary>
        /// Indicates assignment type for the last registration machine. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousAssignmentType",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousAssignmentType  {
            get { return FindSetting<string>("PreviousAssignmentType"); }
        }
        /// <summary>
        /// Indicates whether image is out-of-date. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousImageOutOfDate",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = false,
            SecureDefault = false
        )]
        public bool PreviousImageOutOfDate  {
            // Same int-to-bool rule as ImageOutOfDate: any nonzero value gives true.
            get { return FindSetting<int>("PreviousImageOutOfDate") != 0; }
        }
        /// <summary>
        /// The last-known VDA site FQDN. Read during last-known registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousRegisteredDdcFqdn",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PreviousRegisteredDdcFqdn  {
            get { return FindSetting<string>("PreviousRegisteredDdcFqdn"); }
        }
        /// <summary>
        /// PvD status.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PvdStatus",
            Value = @"Status",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = Obrotro.ICA.PvdStatus.Ready,
            SecureDefault = Obrotro.ICA.PvdStatus.Ready
        )]
        public PvdStatus PvdStatus  {
            // The key is the property name PvdStatus, while the registry value is Status. The same
            // split between key and value name applies to the other PvD properties below.
            get { return FindSetting<PvdStatus>("PvdStatus"); }
        }
        /// <summary>
        /// PvD percent done.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PvdStatus",
            Value = @"PercentDone",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = 0,
            SecureDefault = 0
        )]
        public int PvdPercentDone  {
            // Returned as stored, with 0 as the default; nothing here clamps it to the range 0 to
            // 100.
            get { return FindSetting<int>("PvdPercentDone"); }
        }
        /// <summary>
        /// PvD error text.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PvdStatus",
            Value = @"ErrorText",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = "",
            SecureDefault = ""
        )]
        public string PvdErrorText  {
            // The key PvdErrorText differs from the registry value ErrorText; an empty string is
            // the default.
            get { return FindSetting<string>("PvdErrorText"); }
        }
        /// <summary>
        /// PvD estimated time to complete.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PvdStatus",
            Value = @"EstimatedTime",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = 0,
            SecureDefault = 0
        )]
        public int PvdEstimatedTimeToCompletion  {
            // The key PvdEstimatedTimeToCompletion differs from the registry value EstimatedTime.
            // The default is 0, and the unit of the int is not fixed here.
            get { return FindSetting<int>("PvdEstimatedTimeToCompletion"); }
        }
        /// <summary>
        /// Stack-reported session mode.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"StackInfo",
            Value = @"SessionMode",
            BasePath = @"SOFTWARE\Obrotro\StackAgentInfo",
            Default = Obrotro.ICA.BrokeredSessionMode.NotSet,
            SecureDefault = Obrotro.ICA.BrokeredSessionMode.NotSet
        )]
        public BrokeredSessionMode SessionMode  {
            // Uses the BrokeredSessionMode enum but reads from the StackAgentInfo key. It is a
            // separate value from the BrokeredSessionMode property, which comes from the agent's
            // State key, and the two can differ.
            get { return FindSetting<BrokeredSessionMode>("SessionMode"); }
        }
        /// <summary>
        /// Stack-reported credential security algorithm.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"StackInfo",
            Value = @"MaxCredSecAlg",
            BasePath = @"SOFTWARE\Obrotro\StackAgentInfo",
            Default = 0,
            SecureDefault = 0
        )]
        public int MaxCredSecAlg  {
            get { return FindSetting<int>("MaxCredSecAlg"); }
        }
        /// <summary>
        /// Indicates the negotiated credential security algorithm. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"AgentInfo",
            Value = @"NegCredSecAlg",
            BasePath = @"SOFTWARE\Obrotro\StackAgentInfo",
            Default = 0,
            SecureDefault = 0
        )]
        public int NegCredSecAlg  {
            // Read from AgentInfo under the StackAgentInfo base, not from StackInfo like
            // MaxCredSecAlg, although both are ints that default to 0.
            get { return FindSetting<int>("NegCredSecAlg"); }
        }
        /// <summary>
        /// The current overall set of VDA features available from the delivery controller.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"DefinedFeatures",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = new string[]{ },
            SecureDefault = new string[]{ }
        )]
        public System.Collections.Generic.IEnumerable<string> DefinedFeatures  {
            // DefinedFeatures and EnabledFeatures are read independently, and nothing here checks
            // that the enabled names appear among the defined ones. Both declare an empty array as
            // their default.
            get { return FindSetting<System.Collections.Generic.IEnumerable<string>>("DefinedFeatures"); }
        }
        /// <summary>
        /// The set of VDA features that are enabled for the current Desktop Group Policy. Read during registration.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"State",
            Value = @"EnabledFeatures",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = new string[]{ },
            SecureDefault = new string[]{ }
        )]
        public System.Collections.Generic.IEnumerable<string> EnabledFeatures  {
            get { return FindSetting<System.Collections.Generic.IEnumerable<string>>("EnabledFeatures"); }
        }
        /// <summary>
        /// The last-known overall set of VDA features available from the delivery controller.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousDefinedFeatures",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = new string[]{ },
            SecureDefault = new string[]{ }
        )]
        public System.Collections.Generic.IEnumerable<string> PreviousDefinedFeatures  {
            // Mirrors DefinedFeatures under PreviousState and has the same empty-array default.
            get { return FindSetting<System.Collections.Generic.IEnumerable<string>>("PreviousDefinedFeatures"); }
        }
        /// <summary>
        /// The set of last-known VDA features that are enabled for the current Desktop Group Policy.
        /// </summary>
        [PolicySetting(Phase = PolicySettingsBase.Phase.Config,
            Path = @"PreviousState",
            Value = @"PreviousEnabledFeatures",
            BasePath = @"SOFTWARE\Obrotro\VirtualDesktopAgent",
            Default = new string[]{ },
            SecureDefault = new string[]{ }
        )]
        public System.Collections.Generic.IEnumerable<string> PreviousEnabledFeatures  {
            get { return FindSetting<System.Collections.Generic.IEnumerable<string>>("PreviousEnabledFeatures"); }
        }
    }
}
