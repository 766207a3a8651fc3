namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Defines the kinds of Rapid Control data.
    /// </summary>
    public enum ERapidControlDataType
    {
        /// <summary>
        /// Explicit numbers keep each data kind stable; ConfigXml is 0, so it is the default value.
        /// </summary>
        ConfigXml = 0,
        MethodXml = 1,
        PretreatXml = 2,
        StatusXml = 3,
        None = -1
    }

    /// <summary>
    /// Defines the reasons for a change of Rapid Control data.
    /// </summary>
    public enum EDataTypeChangeReason
    {
        /// <summary>
        /// LoadedDefaults is 0 and so is what an unset reason reads as.
        /// </summary>
        LoadedDefaults = 0,
        LoadedFromFile = 1,
        LoadedFromDevice = 2,
        EditedByUser = 3,
        Resolved = 4,
        NotDefined = -1
    }

    /// <summary>
    /// Defines the possible results of a data change.
    /// </summary>
    public enum EDataChangeResultCode
    {
        /// <summary>
        /// Unspecified is 0, so a result that was never set reads as Unspecified rather than as
        /// success or failure.
        /// </summary>
        Unspecified = 0,
        Error = 1,
        DataAccepted = 2,
        DataRejected = 3,
        DataResolved = 4
    }
}
