/*
 * Describes the signal traces a module configuration publishes. For each trace kind (chromatogram,
 * auxiliary, monitor, expected, UV spectrum and spectra monitor) there is a count method and a
 * method that fills a helper object from the matching list in the configuration for a 1-based
 * trace number. MyConfigIFTraceImpl keeps the configuration, a read/write lock and a unit-mapping
 * delegate. The ConfigIFTraceImpl property creates it lazily from m_configBO.Config, m_dataLock
 * and GetDisplayUnit, so the config BO must already exist when that property is first read. Every
 * method here takes a read lock on the same lock the config setters hold for writing. The info
 * lookups log exceptions and return null, while the count methods let exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;

#region RapidControl Namespaces

using Agilent.RapidControl;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.ConfigInterfaces;   
using Agilent.RapidControl.Instance;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.RapidControl.DataInterfaces; 
using Agilent.RapidControl.DriverStorageInterfaces; 
#endregion

#region Driver Namespaces

using Agilent.Shared.CustomEnterpriseLogging;  // Shared between Capilary and LC
using Agilent.Shared.Language;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO; 
using Agilent.Shared.UIControl;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.Enumerations;
using Agilent.LCDrivers.RapidControl.DataHelper;



#endregion


namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
  public abstract partial class ConfigIFBase<TConfigBO> :
    RCComponentIFBase,
    IRCConfigIFAutoCFGBase,
    IGenericConfigAccess
    where TConfigBO : class, IGenericConfigBO
  {
    #region IConfigIFTraceImpl

    /// <summary>
    /// Turns the configuration's trace lists into RapidControl trace-info objects. It reads the
    /// configuration it was given on every call and keeps no copy of the trace data.
    /// </summary>
    private class MyConfigIFTraceImpl : IConfigIFTraceImpl
    {
      /// <summary>
      /// Configuration read by every lookup; it is set once in the constructor and is never
      /// replaced here.
      /// </summary>
      private readonly IConfiguration m_config;
      /// <summary>
      /// This is the outer class's data lock. Taking read access here keeps trace lookups from
      /// overlapping a write done by SetConfigUsingXmlOrObject under the same lock.
      /// </summary>
      private readonly IReadWriteLock m_configLock;
      /// <summary>
      /// Maps a trace's data unit to the unit shown on the axis; the base GetDisplayUnit returns
      /// the unit unchanged. The chromatogram, auxiliary, monitor and expected lookups use it, but
      /// the two spectrum lookups format their raw units.
      /// </summary>
      private readonly GetDisplayUnitDelegate m_getDisplayUnitDelegate;

      public MyConfigIFTraceImpl(IConfiguration config, IReadWriteLock configLock, GetDisplayUnitDelegate getDisplayUnitDelegate)
      {
        m_config = config;
        m_configLock = configLock;
        m_getDisplayUnitDelegate = getDisplayUnitDelegate;
      }

      #region IConfigIFTraceImpl Members

      /// <summary>
      /// traceNumber is 1-based and maps to list index traceNumber - 1. For example, with three
      /// chromatogram traces, numbers 1 to 3 return info and 0 or 4 return null without logging
      /// anything.
      /// </summary>
      void IConfigIFTraceImpl.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
      {
        // Presetting null assigns the out parameter on every path, including the out-of-range and
        // null-list cases that skip the inner block.
        traceConfig = null;
        try
        {
          using (new LockedReadAccess(m_configLock))
          {
            IList<IConfigSignalProperties> traces = m_config.ChromTraces;
            if (traces != null && traceNumber > 0 && traceNumber <= traces.Count)
            {
              IConfigSignalProperties properties = traces[traceNumber - 1];
              ChromTraceInfoHelper info = new ChromTraceInfoHelper();
              info.DetectorName = properties.DetectorName;
              // The module's display name is put in front of the trace name, so a trace "Signal"
              // on a module shown as "Module1" becomes "Module1: Signal".
              info.TraceName = m_config.DisplayName + ": " + properties.TraceName;
              info.YAxisTitle = UnitHelper.GetUnitString(m_getDisplayUnitDelegate(properties.YAxisUnit));
              info.YAxisMult = properties.YAxisMultiplier;
              // Chromatogram traces are always reported as equidistant; the auxiliary and monitor
              // helpers do not set this field.
              info.IsEquidistant = true;
              info.SignalIndex = properties.SignalIndex;
              info.DeviceShortName = m_config.DeviceCapability.ModuleShortName;
              // The signal ID reuses the prefixed trace name, so it changes when the module's
              // display name changes.
              info.SignalID = info.TraceName;
              info.DetectorPositionID = string.Empty;
              traceConfig = info;
            }
          }
        }
        catch (Exception e)
        {
          // Any failure while reading the configuration is logged at error priority and reported
          // as a null trace instead of being thrown to the caller.
          traceConfig = null;
          CustomLogger.AddDebugLog(string.Format("GetChromTraceInfo: TraceNumber:[{0}, Error:[{1}]];", traceNumber, e.Message), LoggingPriorities.Error);
        }
      }

      /// <summary>
      /// Unlike GetChromTraceInfo, this does not check for a null list, so a missing ChromTraces
      /// list throws here.
      /// </summary>
      int IConfigIFTraceImpl.GetTotalNumberOfChromTraces()
      {
        using (new LockedReadAccess(m_configLock))
        {
          return m_config.ChromTraces.Count;
        }
      }

      /// <summary>
      /// Fills the same fields as the chromatogram lookup except DetectorName and IsEquidistant.
      /// </summary>
      void IConfigIFTraceImpl.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
      {
        traceConfig = null;
        try
        {
          using (new LockedReadAccess(m_configLock))
          {
            IList<IConfigSignalProperties> traces = m_config.AuxTraces;
            if (traces != null && traceNumber > 0 && traceNumber <= traces.Count)
            {
              IConfigSignalProperties properties = traces[traceNumber - 1];
              AuxTraceInfoHelper info = new AuxTraceInfoHelper();
              info.TraceName = m_config.DisplayName + ": " + properties.TraceName;
              info.YAxisTitle = UnitHelper.GetUnitString(m_getDisplayUnitDelegate(properties.YAxisUnit));
              info.YAxisMult = properties.YAxisMultiplier;
              info.SignalIndex = properties.SignalIndex;
              info.DeviceShortName = m_config.DeviceCapability.ModuleShortName;
              info.SignalID = info.TraceName;
              info.DetectorPositionID = string.Empty;
              traceConfig = info;
            }
          }
        }
        catch (Exception e)
        {
          traceConfig = null;
          CustomLogger.AddDebugLog(string.Format("GetAuxTraceInfo: TraceNumber:[{0}, Error:[{1}]];", traceNumber, e.Message), LoggingPriorities.Error);
        }
      }

      int IConfigIFTraceImpl.GetTotalNumberOfAuxTraces()
      {
        using (new LockedReadAccess(m_configLock))
        {
          return m_config.AuxTraces.Count;
        }
      }

      /// <summary>
      /// Same range check and prefixing as the chromatogram lookup, but with no equidistance flag.
      /// </summary>
      void IConfigIFTraceImpl.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
      {
        traceConfig = null;
        try
        {
          using (new LockedReadAccess(m_configLock))
          {
            IList<IConfigSignalProperties> traces = m_config.MonitorTraces;
            if (traces != null && traceNumber > 0 && traceNumber <= traces.Count)
            {
              IConfigSignalProperties properties = traces[traceNumber - 1];
              MonitorTraceInfoHelper info = new MonitorTraceInfoHelper();
              info.DetectorName = properties.DetectorName;
              info.TraceName = m_config.DisplayName + ": " + properties.TraceName;
              info.YAxisTitle = UnitHelper.GetUnitString(m_getDisplayUnitDelegate(properties.YAxisUnit));
              info.YAxisMult = properties.YAxisMultiplier;
              info.SignalIndex = properties.SignalIndex;
              info.DeviceShortName = m_config.DeviceCapability.ModuleShortName;
              // Here the signal ID is the bare trace name without the display-name prefix, unlike
              // chromatogram and auxiliary traces.
              info.SignalID = properties.TraceName;
              info.DetectorPositionID = string.Empty;
              traceConfig = info;
            }
          }
        }
        catch (Exception e)
        {
          traceConfig = null;
          CustomLogger.AddDebugLog(string.Format("GetMonitorTraceInfo: TraceNumber:[{0}, Error:[{1}]];", traceNumber, e.Message), LoggingPriorities.Error);
        }
      }

      int IConfigIFTraceImpl.GetTotalNumberOfMonitorTraces()
      {
        using (new LockedReadAccess(m_configLock))
        {
          return m_config.MonitorTraces.Count;
        }
      }

      /// <summary>
      /// Expected traces get only a name, a Y-axis title and a multiplier. Their name is not
      /// prefixed with the module's display name.
      /// </summary>
      void IConfigIFTraceImpl.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
      {
        traceConfig = null;
        try
        {
          using (new LockedReadAccess(m_configLock))
          {
            IList<IConfigExpectedTracesProperties> traces = m_config.ExpectedTraces;
            if (traces != null && traceNumber > 0 && traceNumber <= traces.Count)
            {
              IConfigExpectedTracesProperties properties = traces[traceNumber - 1];
              ExpectedTraceInfoHelper info = new ExpectedTraceInfoHelper();
              info.TraceName = properties.TraceName;
              info.YAxisTitle = UnitHelper.GetUnitString(m_getDisplayUnitDelegate(properties.YAxisUnit));
              info.YAxisMult = properties.YAxisMultiplier;
              traceConfig = info;
            }
          }
        }
        catch (Exception e)
        {
          traceConfig = null;
          CustomLogger.AddDebugLog(string.Format("GetExpectedTraceInfo: TraceNumber:[{0}, Error:[{1}]];", traceNumber, e.Message), LoggingPriorities.Error);
        }
      }

      int IConfigIFTraceImpl.GetTotalNumberOfExpectedTraces()
      {
        using (new LockedReadAccess(m_configLock))
        {
          return m_config.ExpectedTraces.Count;
        }
      }

      int IConfigIFTraceImpl.GetTotalNumberOfUVSpectrumTraces()
      {
        using (new LockedReadAccess(m_configLock))
        {
          return m_config.SpectraTraces.Count;
        }
      }

      /// <summary>
      /// There is no null check on SpectraTraces here, so a null list throws inside the try and
      /// ends in a logged null result. Axis titles come straight from the stored units without the
      /// display-unit delegate.
      /// </summary>
      void IConfigIFTraceImpl.GetUVSpectrumTraceInfo(int traceNumber, out IRCUVSpectrumTraceInfo traceConfig)
      {
        traceConfig = null;
        try
        {
          using (new LockedReadAccess(m_configLock))
          {
            if (traceNumber > 0 && traceNumber <= m_config.SpectraTraces.Count)
            {
              UVSpectrumTraceInfo uvTraceInfo = new UVSpectrumTraceInfo();
              IConfigSpectrumProperties plugMemberParameter = m_config.SpectraTraces[traceNumber - 1];

              uvTraceInfo.DetectorName = plugMemberParameter.DetectorName;
              uvTraceInfo.TraceName = m_config.DisplayName + ": " + plugMemberParameter.TraceName;
              uvTraceInfo.YAxisTitle = UnitHelper.GetUnitString(plugMemberParameter.YAxisUnit);
              uvTraceInfo.YAxisMult = plugMemberParameter.YAxisMultiplier;
              uvTraceInfo.XAxisTitle = UnitHelper.GetUnitString(plugMemberParameter.XAxisUnit);
              uvTraceInfo.XAxisMult = plugMemberParameter.XAxisMultiplier;
              // Reads the same list element again by index; the value matches
              // plugMemberParameter.SignalIndex.
              uvTraceInfo.SignalIndex = m_config.SpectraTraces[traceNumber - 1].SignalIndex;
              uvTraceInfo.DeviceShortName = m_config.DeviceCapability.ModuleShortName;
              uvTraceInfo.SignalID = uvTraceInfo.TraceName;
              uvTraceInfo.DetectorPositionID = string.Empty;

              // Only 3D spectra carry a slice axis. Each slice field is copied only when its
              // Specified flag is set; otherwise it keeps the helper's default.
              if (plugMemberParameter.SpectrumType == SpectrumTypeEnum.Spectrum3D)
              {
                if (plugMemberParameter.X2AxisMultiplierSpecified)
                {
                  uvTraceInfo.SliceAxisMult = plugMemberParameter.X2AxisMultiplier;
                }
                if (plugMemberParameter.X2AxisUnitSpecified)
                {
                  uvTraceInfo.SliceAxisTitle = UnitHelper.GetUnitString(plugMemberParameter.X2AxisUnit);
                }
              }

              traceConfig = uvTraceInfo;
            }
          }
        }
        catch (Exception e)
        {
          traceConfig = null;
          CustomLogger.AddDebugLog(string.Format("GetUVSpectrumTraceInfo: TraceNumber:[{0}, Error:[{1}]];", traceNumber, e.Message), LoggingPriorities.Error);
        }
      }

      /// <summary>
      /// Built like the UV spectrum lookup but without slice-axis handling. The signal ID is the
      /// bare trace name, as with monitor traces.
      /// </summary>
      void IConfigIFTraceImpl.GetSpectraMonitorTraceInfo(int traceNumber, out IRCTraceInfoBase traceConfig)
      {
        traceConfig = null;
        try
        {
          using (new LockedReadAccess(m_configLock))
          {
            if (traceNumber > 0 && traceNumber <= m_config.SpectraMonitorTraces.Count)
            {
              UVSpectrumMonitorTraceInfoHelper uvTraceInfo = new UVSpectrumMonitorTraceInfoHelper();
              IConfigSpectrumProperties plugMemberParameter = m_config.SpectraMonitorTraces[traceNumber - 1];

              uvTraceInfo.DetectorName = plugMemberParameter.DetectorName;
              uvTraceInfo.TraceName = m_config.DisplayName + ": " + plugMemberParameter.TraceName;
              uvTraceInfo.YAxisTitle = UnitHelper.GetUnitString(plugMemberParameter.YAxisUnit);
              uvTraceInfo.YAxisMult = plugMemberParameter.YAxisMultiplier;
              uvTraceInfo.XAxisTitle = UnitHelper.GetUnitString(plugMemberParameter.XAxisUnit);
              uvTraceInfo.XAxisMult = plugMemberParameter.XAxisMultiplier;
              uvTraceInfo.SignalIndex = m_config.SpectraMonitorTraces[traceNumber - 1].SignalIndex; ;
              uvTraceInfo.DeviceShortName = m_config.DeviceCapability.ModuleShortName;
              uvTraceInfo.SignalID = plugMemberParameter.TraceName;
              uvTraceInfo.DetectorPositionID = string.Empty;

              traceConfig = uvTraceInfo;
            }
          }
        }
        catch (Exception e)
        {
          traceConfig = null;
          CustomLogger.AddDebugLog(string.Format("GetSpectraMonitorTraceInfo: TraceNumber:[{0}, Error:[{1}]];", traceNumber, e.Message), LoggingPriorities.Error);
        }
      }

      int IConfigIFTraceImpl.GetTotalNumberOfSpectraMonitorTraces()
      {
        using (new LockedReadAccess(m_configLock))
        {
          return m_config.SpectraMonitorTraces.Count;
        }
      }

      #endregion
    }
    #endregion

    #region TraceImpl

    /// <summary>
    /// The signature matches GetDisplayUnit, so the outer class can pass that virtual method as a
    /// method group. Derived overrides are then used for trace axis titles.
    /// </summary>
    private delegate UnitEnum GetDisplayUnitDelegate(UnitEnum dataUnit);

    /// <summary>
    /// Each count method is paired with an info lookup that accepts trace numbers from 1 up to that
    /// count.
    /// </summary>
    protected interface IConfigIFTraceImpl
    {
      void GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig);
      int GetTotalNumberOfChromTraces();

      void GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig);
      int GetTotalNumberOfAuxTraces();

      void GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig);
      int GetTotalNumberOfMonitorTraces();

      void GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig);
      int GetTotalNumberOfExpectedTraces();

      int GetTotalNumberOfUVSpectrumTraces();
      void GetUVSpectrumTraceInfo(int traceNumber, out IRCUVSpectrumTraceInfo traceConfig);

      int GetTotalNumberOfSpectraMonitorTraces();
      void GetSpectraMonitorTraceInfo(int traceNumber, out IRCTraceInfoBase traceConfig);
    }

    #endregion
  }
}
