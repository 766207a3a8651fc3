using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.DataHelper;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
  /// <summary>
  /// Helper class for the request and store of driver data.
  /// </summary>
  internal class DataStorageHelper
  {
    /// <summary>
    /// These are static and shared by every caller. All three public methods hold ThisLock while
    /// they use the locker.
    /// </summary>
    private static readonly DataLocker DataLocker = new DataLocker();
    private static readonly object ThisLock = new object();
    private static readonly TraceSource TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

    /// <summary>
    /// Performs a request to the registry for specified driver data.
    /// </summary>
    /// <param name="id">Key of requested data.</param>
    /// <param name="data">Will return the requested driver data.</param>
    public static void RequestDriverData(int instrumentId, string id, IRCDriverDataOptions options, ref IRCDriverData data, ref int cookie)
    {
      // One lock covers the lookup, the cookie allocation and the read (the host registry read
      // on the core thread runs without it), so two callers cannot lock the same key at once.
      lock (ThisLock)
      {
        using (ScopeTracer scopeTracer = new ScopeTracer(TraceSource, "DataStorageHelper::RequestDriverData"))
        {
          // Get Settings Provider based on options
          SettingProvider driverSettings = SettingProviderFactory.Create(options, instrumentId);

          // EDriverDataMode.ReadWrite
          if (options.Mode == EDriverDataMode.ReadWrite)
          {
            // Check if cookie already exists
            if (DataLocker.IsLocked(cookie))
            {
              // A caller that passes a cookie which is still held gets cookie -1 and null data,
              // and no exception is thrown.
              string sWarning = string.Format(CultureInfo.InvariantCulture, "Data with cookie {0} is already locked.", cookie);
              scopeTracer.TraceWarning(sWarning);

              // Only the existing data object is cleared. It is not replaced.
              if( data != null )
                data.DriverData = null;
              cookie = -1;
              return;
            }
            // Check if data for this instrument and this scope is already locked
            if (DataLocker.IsLocked(instrumentId, id, options))
            {
              string sWarning = string.Format(CultureInfo.InvariantCulture, "Data with InstrumentId {0}, id {1} and Scope {2} is already locked.", instrumentId, id, options.Scope);
              scopeTracer.TraceWarning(sWarning);

              // Unlike the cookie case, a second ReadWrite request on an already locked key is an
              // error.
              throw new ArgumentException(sWarning);
            }

            // Cookies are always positive, so -1 never matches a held lock.
            cookie = CookieHelper.GetCookie(DataLocker);
            DriverSettingsContainer container = new DriverSettingsContainer(instrumentId, id, options, driverSettings);
            // The container keeps this provider, so later stores made under this cookie collect in
            // it until the unlock.
            DataLocker.Lock(cookie, container);
            scopeTracer.TraceInfo(string.Format(CultureInfo.InvariantCulture, "Lock cookie {0} with instrument id {1}, key {2}, Scope {3} and Mode {4}", cookie,
              instrumentId, id, options.Scope, options.Mode));
          }

          // First try config file, then Dop file
          string driverData;
          // Settings from the provider take priority. The host registry is used only when the
          // provider has no entry for the id.
          if (!driverSettings.Get(id, out driverData))
          {
            DopRequestDriverData(id, out driverData);
          }
          scopeTracer.TraceInfo(string.Format(CultureInfo.InvariantCulture, "Key {0} returns the data {1} from config file", id, driverData));
          data = new RCDriverDataHelper();
          // An empty result is reported as null data, never as an empty string.
          if (string.IsNullOrEmpty(driverData))
          {
            data.DriverData = null;
          }
          else
          {
            data.DriverData = driverData;
          }
        }
      }
    }

    public static void StoreDriverData(int instrumentId, string id, IRCDriverDataOptions options, IRCDriverData data, int cookie)
    {
      lock (ThisLock)
      {
        using (ScopeTracer scopeTracer = new ScopeTracer(TraceSource, "DataStorageHelper::StoreDriverData"))
        {
          // Throw exception if mode is not EDriverDataMode.ReadWrite
          if (options.Mode != EDriverDataMode.ReadWrite)
          {
            // Storing in any other mode is rejected before any provider is created.
            string sWarning = string.Format(CultureInfo.InvariantCulture, "StoreDriverData is only possible in EDriverDataMode.ReadWrite mode.");
            scopeTracer.TraceWarning(sWarning);

            throw new ArgumentException(sWarning);
          }

          // Get Settings Provider based on options
          SettingProvider driverSettings = SettingProviderFactory.Create(options, instrumentId);

          // Look up dictionary if the data is locked
          if (DataLocker.IsLocked(cookie))
          {
            DriverSettingsContainer container = DataLocker.Get(cookie);
            // While a cookie is held, writes go only to the locked provider's collection and reach
            // storage in UnlockDriverData.
            container.DriverSettings.Add(id, data.DriverData);
            DataLocker.Lock(cookie, container);
            scopeTracer.TraceInfo(string.Format(CultureInfo.InvariantCulture, "Cookie {0} is locked. Write driver data {1} to collection which will be saved with UnlockDriverData", cookie, data.DriverData));
          }
          else
          {
            // Without a held cookie, the data is written straight through the provider built for
            // these options.
            driverSettings.Set(id, data.DriverData);
            scopeTracer.TraceInfo(string.Format(CultureInfo.InvariantCulture, "Cookie {0} is not locked. Write driver data {1} directly to file", cookie, data.DriverData));
          }
        }
      }
    }

    public static void UnlockDriverData(int instrumentId, string id, IRCDriverDataOptions options, int cookie)
    {
      lock (ThisLock)
      {
        using (ScopeTracer scopeTracer = new ScopeTracer(TraceSource, "DataStorageHelper::UnlockDriverData"))
        {
          bool isLocked = DataLocker.IsLocked(cookie);
          scopeTracer.TraceInfo(string.Format(CultureInfo.InvariantCulture, "Cookie {0} is locked: {1}", cookie, isLocked));

          bool isKeyLocked = DataLocker.IsLocked(instrumentId, id, options);
          scopeTracer.TraceInfo(string.Format(CultureInfo.InvariantCulture, "Instrumet id {0}, Key {1}, Mode {2} and Scope {3} are locked: {4}", instrumentId, id, options.Mode, options.Scope, isKeyLocked));

          // Only the cookie decides what is unlocked. The instrument, id and options are used just
          // for the trace lines.
          SettingProvider driverSettings = DataLocker.Unlock(cookie);
          if (driverSettings == null)
          {
            string sWarning = string.Format(CultureInfo.InvariantCulture, "Cannot unlock data with cookie {0} because it has not been locked.", cookie);
            scopeTracer.TraceWarning(sWarning);

            throw new ArgumentException(sWarning);
          }

          // Save runs after the lock is removed, so if Save throws, the cookie is already
          // released.
          driverSettings.Save();
        }
      }
    }

    #region Private Methods

    private static bool DopRequestDriverData(string ID, out string data)
    {
      data = string.Empty;
      // Check if ChemStation is the client
      if (AppContext.getInstance().ApplicationContext != AppContext.EAppContext.ChemStation)
      {
        // Outside ChemStation there is no host registry, so false is returned with empty data.
        return false;
      }

      // Invoke main thread if invoke is required
      if (AppContext.CoreInvoker.InvokeRequired)
      {
        // The out value comes back through the args array after the call is marshalled to the core
        // thread.
        object[] args = new object[] { ID, data };
        // Callers hold ThisLock here. It is released while the core thread runs the read, so that
        // thread can enter the public methods, and taken again before returning.
        bool retVal;
        Monitor.Exit(ThisLock);
        try
        {
          retVal = (bool)AppContext.CoreInvoker.Invoke(new DopRequestDriverDataDelegate(DopRequestDriverData), args);
        }
        finally
        {
          Monitor.Enter(ThisLock);
        }
        data = (string)args[1];
        return retVal;
      }

      try
      {
        RegLib regLib = new RegLib(hpcoreApi.HpCore.getInstance().hRegLibId);
        Reg theReg = regLib.reg("_Config");
        if (!theReg.Exists)
        {
          return false;
        }
        Obj theObj = theReg.obj(1);
        if (!theObj.Exists)
        {
          return false;
        }
        Tab theTab = theObj.tab("DriverStorage");
        if (!theTab.Exists)
        {
          return false;
        }
        TabHdr theTabHdr = theTab.hdr(ID);
        if (!theTabHdr.Exists)
        {
          return false;
        }
        string driverData = (string)theTabHdr.Value;

        // Long values are split across several headers. The first is the ID header itself, and
        // "ID2" up to "IDCOUNT" are appended in order, skipping any that are missing.
        TabHdr countHeader = theTab.hdr(ID + "COUNT");
        if (countHeader.Exists)
        {
          int count = (int)countHeader.Value;
          for (int i = 2; i <= count; i++)
          {
            theTabHdr = theTab.hdr(ID + i.ToString());
            if (theTabHdr.Exists)
            {
              driverData += (string)theTabHdr.Value;
            }
          }
        }
        data = driverData;
        return true;
      }
      catch (Exception e)
      {
        // A failure is logged and reported as false. Any partial data is discarded.
        AppContext.getInstance().LogException(e);
      }
      return false;
    }

    private delegate bool DopRequestDriverDataDelegate(string ID, out string data);

    #endregion
  }
}
