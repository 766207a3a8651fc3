using System.Collections.Generic;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
  /// <summary>
  /// DataLocker provides data lock functionality with a cookie key {int}.
  /// </summary>
  internal class DataLocker
  {
    /// <summary>
    /// Maps a cookie to the settings held under it. This class has no locking of its own, so
    /// callers must serialise access.
    /// </summary>
    private readonly Dictionary<int, DriverSettingsContainer> dictionary = new Dictionary<int, DriverSettingsContainer>();

    /// <summary>
    /// Get DriverSettingsContainer for cookie.
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public DriverSettingsContainer Get(int key)
    {
      // Throws KeyNotFoundException for a cookie that is not held, so check IsLocked first.
      return dictionary[key];
    }

    /// <summary>
    /// Check if cookie is locked.
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public bool IsLocked(int key)
    {
      return dictionary.ContainsKey(key);
    }

    /// <summary>
    /// Check if instrumentId, id and options are locked.
    /// </summary>
    /// <param name="instrumentId"></param>
    /// <param name="id"></param>
    /// <param name="options"></param>
    /// <returns></returns>
    public bool IsLocked(int instrumentId, string id, IRCDriverDataOptions options)
    {
      // This is a linear scan, so the cost grows with the number of locks held at the same time.
      foreach (KeyValuePair<int, DriverSettingsContainer> pair in dictionary)
      {
        if (pair.Value.IsEqual(instrumentId, id, options))
          return true;
      }

      return false;
    }

    /// <summary>
    /// Add DriverSettingsContainer to the dictionary.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="settings"></param>
    public void Lock(int key, DriverSettingsContainer settings)
    {
      // Calling Lock again with a held cookie replaces its container instead of throwing.
      if (!IsLocked(key))
        dictionary.Add(key, settings);
      else
        dictionary[key] = settings;
    }

    /// <summary>
    /// Get settings and remove key from dictionary. 
    /// </summary>
    /// <param name="key"> </param>
    /// <returns></returns>
    public SettingProvider Unlock(int key)
    {
      // Returns null for a cookie that is not held. Callers treat null as "never locked".
      SettingProvider settings = null;

      if (IsLocked(key))
      {
        settings = dictionary[key].DriverSettings;
        dictionary.Remove(key);
      }

      return settings;
    }
  }
}
