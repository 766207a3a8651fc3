/*
 * Configuration interface for the column compartment cluster driver, built on LCConfigIFBase over
 * the cluster config business object. The four trace interfaces are implemented explicitly, and
 * each method forwards to the matching static method of ConfigIFTraceImpl. Trace counts and
 * descriptions therefore come from that class. The overrides supply the business-object service,
 * an auto-config resolver that passes its input through, the config options and the key slots. The
 * base sub-module list is extended with one descriptor per configured sub-module.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
  public class ConfigIF : LCConfigIFBase<ColumnCompClusterConfigBO>,
                          IRCConfigIFChromTrace,
                          IRCConfigIFAuxTrace,
                          IRCConfigIFMonitorTrace,
                          IRCConfigIFExpectedTrace
  {
    /// <summary>
    /// Uses "ColumnCompartmentCluster" as the module type when none is given.
    /// </summary>
    public ConfigIF()
    : this("ColumnCompartmentCluster")
    { }
    public ConfigIF(String moduleType)
      : base(moduleType)
    { }

    /// <summary>
    /// The base class gets its business objects through this property, here the shared
    /// Services.Service instance.
    /// </summary>
    protected override global::Agilent.DriverBase.DriverBaseBO.IBOService BOService
    {
      get { return Services.Service; }
    }

    /// <summary>
    /// These members are explicit interface implementations, so they can be called only through the
    /// interface type and not on ConfigIF directly.
    /// </summary>
    void IRCConfigIFChromTrace.GetChromTraceInfo(int traceNumber, out IRCChromTraceInfo traceConfig)
    {
      ConfigIFTraceImpl.GetChromTraceInfo(traceNumber, out traceConfig);
    }

    int IRCConfigIFChromTrace.GetTotalNumberOfChromTraces()
    {
      return ConfigIFTraceImpl.GetTotalNumberOfChromTraces();
    }

    void IRCConfigIFAuxTrace.GetAuxTraceInfo(int traceNumber, out IRCAuxTraceInfo traceConfig)
    {
      ConfigIFTraceImpl.GetAuxTraceInfo(traceNumber, out traceConfig);
    }

    int IRCConfigIFAuxTrace.GetTotalNumberOfAuxTraces()
    {
      return ConfigIFTraceImpl.GetTotalNumberOfAuxTraces();
    }

    void IRCConfigIFMonitorTrace.GetMonitorTraceInfo(int traceNumber, out IRCMonitorTraceInfo traceConfig)
    {
      ConfigIFTraceImpl.GetMonitorTraceInfo(traceNumber, out traceConfig);
    }

    int IRCConfigIFMonitorTrace.GetTotalNumberOfMonitorTraces()
    {
      return ConfigIFTraceImpl.GetTotalNumberOfMonitorTraces();
    }

    void IRCConfigIFExpectedTrace.GetExpectedTraceInfo(int traceNumber, out IRCExpectedTraceInfo traceConfig)
    {
      ConfigIFTraceImpl.GetExpectedTraceInfo(traceNumber, out traceConfig);
    }

    int IRCConfigIFExpectedTrace.GetTotalNumberOfExpectedTraces()
    {
      return ConfigIFTraceImpl.GetTotalNumberOfExpectedTraces();
    }

    protected override IAutoConfigResolver GetAutoConfigResolver()
    {
      return new ClusterAutoConfigResolver();
    }

    private class ClusterAutoConfigResolver : IAutoConfigResolver
    {
      /// <summary>
      /// Returns the auto-configuration XML unchanged, so the base uses it as the configuration XML
      /// with no conversion.
      /// </summary>
      public string GetConfigXml(string autoConfigXml)
      {
        return autoConfigXml;
      }
    }

    /// <summary>
    /// Helper function to automatically describe sub modules of Column Comp Cluster
    /// </summary>

    protected override List<ConfigModuleDescriptionHelper> GetSubModuleDescriptions()
    {
      // Appends to the list the base returns, so the base entries come first. With no sub-modules
      // configured, that list is returned unchanged.
      List<ConfigModuleDescriptionHelper> rv = base.GetSubModuleDescriptions();

      foreach (SubModuleConfigType module in ConfigBO.Config.SubModules)
      {
        ConfigModuleDescriptionHelper descriptor = new ConfigModuleDescriptionHelper();
        // Every sub-module gets the cluster's own address, an empty sub-address, a shared port and
        // TCP/IP type. Each one is thus described through the cluster's connection, and only its
        // firmware, type, display name and serial differ.
        descriptor.ConnectionInfo.Address = ConfigBO.Config.ConnectionInfo.Address;
        descriptor.ConnectionInfo.SubAddress = "";
        descriptor.ConnectionInfo.SharedPort = true;
        descriptor.ConnectionInfo.Type = "TCPIP";
        descriptor.ConnectionInfo.Details = "none";
        descriptor.FirmwareRevision = module.FirmwareRevision;
        descriptor.ModuleID = module.ModuleType;
        descriptor.ModuleDisplayName = module.ModuleDisplayId;
        descriptor.SerialNumber = module.SerialNumber;

        rv.Add(descriptor);
      }
      return rv;
    }
    protected override void GetConfigOptions(IRCConfigOptions options)
    {
      // Fixes the storage name and shows the expected-trace graph, while PDA, SEC and sample
      // identification stay off for this driver.
      options.UniqueStorageName = "AgilentColumnCompClusterDriver";
      options.HideExpectedTraceGraph = false;
      options.EnablePDA = false;
      options.EnableSEC = false;
      options.SampleIdentification = false;
    }

    protected override int[] GetKeySlots()
    {
      return new int[] { 1200 };
    }
  }
}
