/*
 * Picks the SettingProvider for a driver data request from its scope. SingleInstrument scope gets
 * an instrument-scoped provider, and the other two known scopes get the global one; each is built
 * with the instrument ID.
 */
using System;
using System.Globalization;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
  internal static class SettingProviderFactory
  {
    public static SettingProvider Create(IRCDriverDataOptions options, int instrumentID)
    {
      switch(options.Scope)
      {
        case EDriverDataScope.AllInstruments:
          return new GlobalScopedSettingProvider(instrumentID);
        case EDriverDataScope.SingleInstrument:
          return new InstrumentScopedSettingProvider(instrumentID);
        // DriverModelScoped data is shared by all instruments, so it uses the global provider.
        case EDriverDataScope.DriverModelScoped:
          return new GlobalScopedSettingProvider(instrumentID);
        // Any other scope value fails here with an ArgumentException naming it. Callers such as
        // RequestDriverData and StoreDriverData pass it on.
        default:
          throw new ArgumentException(
            string.Format(CultureInfo.InvariantCulture, "SettingProviderFactory.Create. Incorrect IRCDriverDataOptions.Scope {0}", 
            options.Scope));
      }
    }
  }
}
