using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
  /// <summary>
  /// Container to store the settings a driver writes / reads from file.
  /// </summary>
  internal class DriverSettingsContainer
  {
    private readonly string id;
    private readonly int instrumentId;
    private readonly IRCDriverDataOptions options;
    private readonly SettingProvider settings;

    public DriverSettingsContainer(int instrumentId, string id, IRCDriverDataOptions options, SettingProvider settings)
    {
      this.instrumentId = instrumentId;
      this.id = id;
      this.options = options;
      this.settings = settings;
    }

    /// <summary>
    /// Gets the settings provider of driver object.
    /// </summary>
    public SettingProvider DriverSettings
    {
      get { return settings; }
    }

    /// <summary>
    /// Compare instrumentId, id and options.
    /// </summary>
    /// <param name="instId"></param>
    /// <param name="dataId"></param>
    /// <param name="dataOptions"></param>
    /// <returns>true for identical values</returns>
    public bool IsEqual(int instId, string dataId, IRCDriverDataOptions dataOptions)
    {
      // Scope and mode must both match exactly before the ids are compared at all.
      if (options.Scope != dataOptions.Scope)
        return false;

      if (options.Mode != dataOptions.Mode)
        return false;

      // With AllInstruments scope the instrument is ignored, so one lock on an id blocks that id
      // for every instrument.
      if (dataOptions.Scope == EDriverDataScope.AllInstruments)
      {
        if (id != dataId)
          return false;
      }
      else if (dataOptions.Scope == EDriverDataScope.SingleInstrument)
      {
        if (instrumentId != instId ||
            id != dataId)
          return false;
      }
      else
      {
        // Any other scope, DriverModelScoped included, never counts as equal, so those keys are
        // never reported as already locked.
        return false;
      }

      return true;
    }

  }
}
