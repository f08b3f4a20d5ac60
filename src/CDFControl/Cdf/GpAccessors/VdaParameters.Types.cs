namespace Obrotro.ICA {
    /// <summary>
    /// The VDA registration state.
    /// </summary>
    public enum RegisteredValues {
        /// <summary>Not registered.</summary>
        NotRegistered
    }

    /// <summary>
    /// The way in which the VDA discovered the Desktop Controller.
    /// </summary>
    public enum SiteDiscoveryValues {
        /// <summary>Not set.</summary>
        NotSet
    }

    /// <summary>
    /// CloudBridge Plugin version.
    /// </summary>
    public enum CbpVersionEnum {
        /// <summary>Not set.</summary>
        NotSet
    }

    /// <summary>
    /// Whether the VDA is multi or single session.
    /// </summary>
    public enum BrokeredSessionMode {
        /// <summary>Not set.</summary>
        NotSet
    }

    /// <summary>
    /// The agent operational mode.
    /// </summary>
    public enum AgentOperationalMode {
        /// <summary>Not set.</summary>
        NotSet
    }

    /// <summary>
    /// PvD status.
    /// </summary>
    public enum PvdStatus {
        /// <summary>Ready.</summary>
        Ready
    }
}
