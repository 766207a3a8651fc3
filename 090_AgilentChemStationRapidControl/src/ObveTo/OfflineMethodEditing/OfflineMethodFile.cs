/*
 * Loads a method directory for offline editing as one module method per module plus an injector
 * method, and saves the modules back. Before a load, the directory must contain a
 * "*MethodMetaData.xml" file. An instrument configuration is then chosen: embedded in the method,
 * taken from the current instrument, read from a separate file, or null. With a null
 * configuration, modules are found by scanning the metadata files. Otherwise one module method is
 * built per configured module. A failure in one module becomes an error notification instead of an
 * exception, so a load can succeed partially. The module list and the notification list are each
 * locked on themselves, and Close resets all state.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.PersistStorage;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
  internal class OfflineMethodFile : IMethodFile
  {
    /// <summary>
    /// Set only by the second constructor. When null, LoadMethod(location, options) falls back to
    /// the default load path.
    /// </summary>
    private readonly IInstrumentConfigurationSource instrumentConfigurationSource;
    /// <summary>
    /// Built after the module list is filled, because its callback searches the loaded modules for
    /// injector information.
    /// </summary>
    private InjectorMethodFileEx injectorMethodFile = null;

    /// <summary>
    /// Guarded by lock on itself and filled by GetMethods. LoadMethod clears it before each fill.
    /// </summary>
    private readonly List<OfflineModuleMethod> loadedMethodList = new List<OfflineModuleMethod>();
    /// <summary>
    /// Guarded by lock on itself. LoadMethod never clears it, so warnings and errors build up until
    /// Close.
    /// </summary>
    private readonly List<INotification> notificationList = new List<INotification>();

    #region ctor
    public OfflineMethodFile()
    {
      this.MethodLocation = string.Empty;
      this.MethodLoaded = false;
    }

    public OfflineMethodFile(IInstrumentConfigurationSource instrumentConfigurationSource)
      : this()
    {
      this.instrumentConfigurationSource = instrumentConfigurationSource;
    }
    #endregion

    #region properties
    public InjectorMethodFileEx InjectorMethod
    {
      get { return this.injectorMethodFile; }
    }

    public OfflineModuleMethod[] LoadedMethodList
    {
      get
      {
        OfflineModuleMethod[] methodList;
        lock (this.loadedMethodList)
        {
          // Copies under the lock, so callers can iterate the snapshot while other threads reload
          // or clear the list.
          methodList = this.loadedMethodList.ToArray();
        }

        return (methodList);
      }
    }

    public IEnumerable<IMethodFileContent> MethodFileContents
    {
      get
      {
        List<IMethodFileContent> methodFileContents = new List<IMethodFileContent>();

        if (this.loadedMethodList != null)
        {
          methodFileContents.AddRange(this.loadedMethodList.ToArray());
        }

        if (this.InjectorMethod != null)
        {
          methodFileContents.Add(this.InjectorMethod);
        }

        return (methodFileContents);
      }
    }

    public bool MethodLoaded { get; private set; }
    public string MethodLocation { get; private set; }
    public IEnumerable<INotification> Notifications
    {
      get
      {
        IEnumerable<INotification> notifications;
        lock (this.notificationList)
        {
          notifications = this.notificationList;
        }

        return (notifications);
      }
    }
    #endregion

    #region public static
    public static bool InstrumentConfigExists(string methodPath)
    {
      // Same file name that GetInstrumentConfigFromMethod reads. This only tests whether the file
      // exists, not whether it can be parsed.
      string instrConfigFile = Path.Combine(methodPath, "RapidControl.InstrumentConfig.xml");
      
      bool result = File.Exists(instrConfigFile);
      
      return (result);
    }

    public static bool IsOldStyleRapidControlMethod(string methodPath)
    {
      // Searches every subdirectory. Any match marks the directory as the older format.
      string[] payLoadFileAvailable
        = Directory.GetFiles(methodPath, "GC7890_1.RapidMethod", SearchOption.AllDirectories);

      bool payLoadAvailable
        = (payLoadFileAvailable != null)
          && (payLoadFileAvailable.Length > 0);

      return (payLoadAvailable);
    }

    public static bool IsRapidControlMethod(string methodPath)
    {
      string[] metaDataFileAvailable
        = Directory.GetFiles(methodPath, "*MethodMetaData.xml", SearchOption.AllDirectories);

      bool metaDataAvailable
        = (metaDataFileAvailable != null)
          && (metaDataFileAvailable.Length > 0);

      return (metaDataAvailable);
    }
    #endregion

    #region public instance
    public void Close()
    {
      this.MethodLoaded = false;
      // Clears the path and flag as well as both lists and the injector method, so the instance
      // can be reused for another load.
      this.MethodLocation = string.Empty;

      lock (this.loadedMethodList)
      {
        loadedMethodList.Clear();
      }

      lock (this.notificationList)
      {
        this.notificationList.Clear();
      }

      injectorMethodFile = null;
    }

    public bool IsMethodLoadable(string methodLocation, ILoadMethodOptions options, out IEnumerable<string> whyNot)
    {
      List<string> reasons = new List<string>();

      // Gives at most one reason. The old-style check runs only when no metadata file was found,
      // so a directory holding both formats counts as loadable.
      if (string.IsNullOrEmpty(methodLocation))
      {
        reasons.Add(Resources.STR_OfflMthEdit_Specified_method_path_is_empty);
      }
      else if (false == IsRapidControlMethod(methodLocation))
      {
        if (IsOldStyleRapidControlMethod(methodLocation))
        {
          reasons.Add(Resources.STR_OfflMthEdit_Method_format_not_supported);
        }
        else
        {
          reasons.Add(Resources.STR_OfflMthEdit_Classic_methods_cannot_be_loaded);
        }
      }

      whyNot = reasons;
      // Loadable exactly when no reason was collected.
      return (0 == reasons.Count);
    }

    public void LoadMethod(string methodPath)
    {
      // Default is to use an embedded configuration when present and otherwise reconstruct it.
      LoadMethod(methodPath, true, false);
    }

    public void LoadMethod(string methodPath, bool allowReconstruction, bool forceReconstruction)
    {
      // remember the path
      this.MethodLocation = methodPath;

      // see if the methodPath is valid
      if (string.IsNullOrEmpty(methodPath))
      {
        throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Load_method_failed__Specified_method_path_is_empty);
      }
      // Uses the same checks and messages as IsMethodLoadable, but throws instead of collecting
      // reasons. MethodLocation has already been set even if this throws.
      if (false == IsRapidControlMethod(methodPath))
      {
        if (IsOldStyleRapidControlMethod(methodPath))
        {
          throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Method_format_not_supported__Method_cannot_be_loaded);
        }        
        throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Classic_methods_cannot_be_loaded);
      }

      // check if the instrument configuration is embedded in the method, or if it must be reconstructed on the fly
      InstrumentConfig instrumentConfig;
      // Example: with (path, true, false) and no readable RapidControl.InstrumentConfig.xml, a
      // warning is queued and the null-configuration scan loads the modules. With (path, false,
      // false) the same method throws OperationCanceledException. forceReconstruction skips the
      // embedded file entirely.
      if (forceReconstruction == false && GetInstrumentConfigFromMethod(methodPath, out instrumentConfig) == true)
      {
        LoadMethod(methodPath, instrumentConfig);
      }
      else if (allowReconstruction == true)
      {
        lock (this.notificationList)
        {
          this.notificationList.Add(new NotificationHelper(
            NotificationType.Warning,
            Resources.STR_OfflMthEdit_Instrument_configuration_information_not_available_in_method__Trying_to_load_method_with_reconstructed_instrument_configuration));
        }
        // The cast selects the configuration overload. A null configuration makes GetMethods scan
        // for metadata files.
        LoadMethod(methodPath, (InstrumentConfig)null);
      }
      else
      {
        throw new OperationCanceledException(Resources.STR_OfflMthEdit_Instrument_configuration_information_not_available_in_method);
      }

      this.injectorMethodFile = new InjectorMethodFileEx(methodPath, GetInjectorInfoCallback);
    }

    public void LoadMethod(string methodPath, InstrumentConfig instrumentConfig)
    {
      // remember the path
      this.MethodLocation = methodPath;

      // see if the methodPath is valid
      if (string.IsNullOrEmpty(methodPath))
      {
        throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Load_method_failed__Specified_method_path_is_empty);
      }
      if (false == IsRapidControlMethod(methodPath))
      {
        if (IsOldStyleRapidControlMethod(methodPath))
        {
          throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Method_format_not_supported__Method_cannot_be_loaded);
        }
        throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Classic_methods_cannot_be_loaded);
      }

      // reset and prepare to load the method files
      lock (this.loadedMethodList)
      {
        // Lock order is module list first, then notifications. Other code taking both locks must
        // keep this order.
        this.loadedMethodList.Clear();

        // forward call
        lock (this.notificationList)
        {
          // Earlier notifications are kept, so the reconstruction warning queued by the caller
          // survives the load.
          GetMethods(methodPath, instrumentConfig, this.loadedMethodList, this.notificationList);
        }
      }

      this.injectorMethodFile = new InjectorMethodFileEx(methodPath, GetInjectorInfoCallback);

      // Set only after a load without exceptions. Module failures reported as notifications still
      // count as loaded.
      this.MethodLoaded = true;
    }

    public void LoadMethod(string methodLocation, ILoadMethodOptions options)
    {
      this.MethodLocation = methodLocation;

      if (this.instrumentConfigurationSource != null)
      {
        // The configuration source type decides where the configuration comes from, and each
        // branch ends in the configuration overload.
        if (this.instrumentConfigurationSource is IInstrumentConfigurationSourceCurrent)
        {
          // Reads the configuration file of the current application instrument, located by its
          // instrument number.
          InstrumentConfig instrumentConfig = InstrumentConfig.LoadFromXML(RCNetEnvironment.GetRCNetInstrumentConfigFilePath(AppContext.getInstance().Instrument.InstrumentNumber));
          LoadMethod(methodLocation, instrumentConfig);
        }
        else if (this.instrumentConfigurationSource is IInstrumentConfigurationSourceFile)
        {
          InstrumentConfig instrumentConfig = InstrumentConfig.LoadFromXML(
            ((IInstrumentConfigurationSourceFile)this.instrumentConfigurationSource).FilePath);
          LoadMethod(methodLocation, instrumentConfig);
        }
        else if (this.instrumentConfigurationSource is IInstrumentConfigurationSourceMethodFile)
        {
          InstrumentConfig instrumentConfig = null;
          IInstrumentConfigurationSourceMethodFile configSourceOptions = (IInstrumentConfigurationSourceMethodFile)this.instrumentConfigurationSource;
          if (configSourceOptions.ForceReconstruction == true)
          {
            throw new NotSupportedException("Option 'ForceReconstruction' is not yet supported.");
          }
          // Reads the embedded configuration from configSourceOptions.FilePath, which may differ
          // from methodLocation.
          if (false == OfflineMethodFile.GetInstrumentConfigFromMethod(configSourceOptions.FilePath, out instrumentConfig))
          {
            if (configSourceOptions.AllowReconstruction == true)
            {
              throw new NotSupportedException("Option 'AllowReconstruction' is not yet supported.");
            }
            throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Instrument_configuration_not_found_in_method_Prefix + configSourceOptions.FilePath);
          }
          LoadMethod(methodLocation, instrumentConfig);
        }
        else // only a location is not enough information to reconstruct an instrument configuration
        {
          // An unknown source type loads directly with a null configuration, without the
          // reconstruction warning that the default path adds.
          LoadMethod(methodLocation, (InstrumentConfig)null);
        }
      }
      else // only a location is not enough information to reconstruct an instrument configuration
      {
        // Without a source, uses the default path: embedded configuration if present, otherwise
        // reconstruct with a warning.
        LoadMethod(methodLocation);
      }
    }

    public void Save()
    {
      if (this.loadedMethodList != null)
      {
        // Iterates the locked snapshot, so the list lock is not held while each module saves.
        foreach (OfflineModuleMethod module in this.LoadedMethodList)
        {
          module.Save();
        }
      }
    }

    public void SaveTo(string methodLocation, ISaveMethodOptions options)
    {
      if (this.loadedMethodList != null)
      {
        lock (this.loadedMethodList)
        {
          // Unlike Save, this holds the list lock for the whole save, so a concurrent reload waits
          // until every module has been written.
          foreach (OfflineModuleMethod module in this.loadedMethodList)
          {
            module.SaveAs(methodLocation);
          }
        }
      }
    }
    #endregion

    #region private static
    private static bool GetInstrumentConfigFromMethod(string methodPath, out InstrumentConfig instrumentConfig)
    {
      string configFile = Path.Combine(methodPath, "RapidControl.InstrumentConfig.xml");
      if (File.Exists(configFile) == false)
      {
        instrumentConfig = null;
        return (false);
      }
      instrumentConfig = InstrumentConfig.LoadFromXML(configFile);

      // An existing file that LoadFromXML turns into null counts the same as a missing file.
      return (instrumentConfig != null);
    }

    private static void GetMethods(
      string methodPath,
      InstrumentConfig instrumentConfig,
      List<OfflineModuleMethod> offlineMethodList,
      List<INotification> notificationList)
    {
      // Null configuration: each metadata file found becomes one module method. Its configuration
      // comes from the metadata directory.
      if (instrumentConfig == null)
      {
        // we are loading a classic .M method and need to find method files by walking all directories (there are no well known names and directories)
        string[] metaFileAvailable = Directory.GetFiles(methodPath, "*MethodMetaData.xml", SearchOption.AllDirectories);
        foreach (string metaDataFile in metaFileAvailable)
        {
          // READ THE RapidControl Method Meta Data
          if (!string.IsNullOrEmpty(metaDataFile))
          {
            // WE HAVE FOUND A METADATA FILE
            string metaDataFileName = Path.GetFileName(metaDataFile);
            string methodContentDirectory = Path.GetDirectoryName(metaDataFile);

            MethodFile rcMethodFile;

            // Read the method meta file
            try
            {
              rcMethodFile = new MethodFile();
              if (rcMethodFile.LoadMethodFromMetaFile(methodContentDirectory, metaDataFileName) == false)
              {
                // Thrown inside the try, so the catch below turns it into an error notification
                // and skips to the next metadata file.
                throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Load_meta_file_failed__This_is_often_an_indication_that_method_is_corrupt);
              }

              if (rcMethodFile.ConfigXMLAvailable == false)
              {
                throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Configuration_not_available__This_is_often_an_indication_that_method_is_corrupt_);
              }
            }
            catch (Exception exc)
            {
              System.Diagnostics.Trace.TraceWarning(string.Format("Exception: {0} => CALLSTACK: {1}", exc, exc.StackTrace));
              notificationList.Add(new NotificationHelper(
                NotificationType.Error,
                string.Format(Resources.STR_OfflMthEdit_MethodFileCannotBeLoaded_Fmt,
                  metaDataFileName,
                  methodContentDirectory,
                  exc.Message)));
              continue;
            }

            OfflineModuleConfig offlineConfig;

            // HAVING THE INSTRUMENT CONFIG AND THE METHOD META DATA FILE WE CAN CREATE THE INSTANCE
            // GET THE INSTRUMENT CONFIG
            try
            {
              // Failure here also skips only this metadata file.
              offlineConfig = new OfflineModuleConfig(rcMethodFile.MethodMetaData.ImportID, rcMethodFile.ConfigXML);
            }
            catch (Exception exc)
            {
              System.Diagnostics.Trace.TraceWarning(string.Format("Exception: {0} => CALLSTACK: {1}", exc, exc.StackTrace));

              notificationList.Add(new NotificationHelper(NotificationType.Error,
                string.Format(Resources.STR_OfflMthEdit_Error_loading_module_configuration_FMT,
                  exc.Message)));
              continue;
            }


            // Create a new OfflineMethod instance
            try
            {
              // Storage name is the metadata's module storage name followed by its instance
              // number.
              string storageName = rcMethodFile.MethodMetaData.ModuleStorageName + rcMethodFile.MethodMetaData.ModuleInstanceNumber;
              OfflineModuleMethod offlineMethod =
                new OfflineModuleMethod(methodPath, offlineConfig, storageName);

              offlineMethodList.Add(offlineMethod);
            }
            catch (Exception exc)
            {
              System.Diagnostics.Trace.TraceWarning(string.Format("Exception: {0} => CALLSTACK: {1}", exc, exc.StackTrace));

              notificationList.Add(new NotificationHelper(NotificationType.Error,
                string.Format(Resources.STR_OfflMthEdit__Failed_to_load_method_FMT,
                  offlineConfig.ModuleRegistration.NLSFullModuleName,
                  methodPath,
                  exc.Message)));
            }
          }
        }
      }
      else
      {
        // we have an instrument configuration
        Dictionary<string, int> usedStorageNames = new Dictionary<string, int>();

        // With a configuration, each non-null configured module is turned into one module method.
        // Null entries are skipped silently.
        foreach (ModuleConfig config in instrumentConfig.ConfiguredModules)
        {
          if (config != null)
          {
            OfflineModuleConfig offlineConfig;

            // HAVING THE INSTRUMENT CONFIG AND THE METHOD META DATA FILE WE CAN CREATE THE INSTANCE
            // GET THE INSTRUMENT CONFIG
            try
            {
              offlineConfig = new OfflineModuleConfig(config);
            }
            catch (Exception exc)
            {
              System.Diagnostics.Trace.TraceWarning(string.Format("Exception: {0} => CALLSTACK: {1}", exc, exc.StackTrace));

              notificationList.Add(new NotificationHelper(NotificationType.Error,
                string.Format(Resources.STR_OfflMthEdit_Error_loading_module_configuration_FMT,
                  exc.Message)));
              continue;
            }

            // Create a new OfflineMethod instance
            try
            {
              // Counts repeats per storage name. Example: three modules sharing "X" get "X1",
              // "X2", "X3", and a unique name still gets the suffix "1".
              string uniqueStorageName = offlineConfig.DeviceConfig.UniqueStorageName;
              // verify loaded storage names are unique
              if (usedStorageNames.ContainsKey(uniqueStorageName))
              {
                usedStorageNames[uniqueStorageName] += 1;
              }
              else
              {
                usedStorageNames.Add(uniqueStorageName, 1);
              }
              // append a counter to ensure unqueness
              string storageName = uniqueStorageName + usedStorageNames[uniqueStorageName];

              OfflineModuleMethod offlineMethod =
                new OfflineModuleMethod(methodPath, offlineConfig, storageName);

              offlineMethodList.Add(offlineMethod);
            }
            catch (Exception exc)
            {
              // The counter has already been incremented, so a failed module still uses up its
              // suffix number.
              System.Diagnostics.Trace.TraceWarning(string.Format("Exception: {0} => CALLSTACK: {1}", exc, exc.StackTrace));

              notificationList.Add(new NotificationHelper(NotificationType.Error,
                string.Format(Resources.STR_OfflMthEdit__Failed_to_load_method_FMT,
                  offlineConfig.ModuleRegistration.NLSFullModuleName,
                  methodPath,
                  exc.Message)));
            }
          }
        }
      }
    }
    #endregion

    #region private instance
    private bool GetInjectorInfoCallback(string injectionSourceName, out Agilent.RapidControl.DataInterfaces.IRCInjectorInfo injectorInfo)
    {
      // Searches the loaded modules in list order. The first module whose injector info lists an
      // inject location with this name, compared case-insensitively, wins.
      foreach (OfflineModuleMethod method in LoadedMethodList)
      {
        if (method.GetInjectorInfo(out injectorInfo))
        {
          if (injectorInfo != null && injectorInfo.InjectLocation != null)
          {
            foreach (Agilent.RapidControl.DataInterfaces.IRCInjectLocationType injectSource in injectorInfo.InjectLocation)
            {
              if (injectSource != null && string.Compare(injectSource.Name, injectionSourceName, true) == 0)
              {
                return (true);
              }
            }
          }
        }
      }
      // Reached when no module matched, including when the list is empty. The out value from any
      // earlier non-matching module is replaced by null.
      injectorInfo = null;
      return (false);
    }
    #endregion
  }
}
