/*
 * Builds pump status data on the shared LC status base. It supplies the status factory, the XML
 * schema and serializer, and localized resource lookup. The constructor installs a ResourceMapper
 * over the pump status resources, and GetResourceString goes through it. InitializeInfrastructure
 * adds one bottle-filling entry per configured solvent channel to the default status. Each entry
 * gets a localized display name whose resource key depends on whether a solvent selection valve is
 * installed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  public class PumpStatusBO : LCStatusBaseBO<PumpStatus, PumpConfigBO, PumpConfig>
  {
    #region ctors

    public PumpStatusBO(PumpConfigBO pumpConfigBO)
      : base(pumpConfigBO)
    {
      // GetResourceString depends on this mapper, so it is created in the constructor rather than
      // on first use.
      m_ResourceMapper = new ResourceMapper(PumpStatusResources.ResourceManager);
    }

    #endregion
    #region protected / private

    protected override PumpStatus CreateStatus(PumpConfig configuration)
    {
      return new PumpStatus(configuration);
    }

    /// <summary>
    /// Overload that seeds the new status from defaultData, next to the configuration-only overload
    /// above.
    /// </summary>
    protected override PumpStatus CreateStatus(PumpConfig configuration, PumpStatus defaultData)
    {
      return new PumpStatus(configuration, defaultData);
    }

    protected override string GetXmlSchemaString()
    {
      return CurrentXmlSchemaResources.PUMPSTATUS_XSD;
    }

    protected override System.Collections.Generic.List<ResourceManager> GetXmlSchemaResources()
    {
      // Starts from the shared schema resource list and appends this assembly's schema resources,
      // so the pump schema can resolve its references.
      List<ResourceManager> list = ResourceHierarchy.GetXmlSchemaResources();
      list.Add(CurrentXmlSchemaResources.ResourceManager);
      return list;
    }

    protected override System.Resources.ResourceManager GetXmlResourceManager()
    {
      return XmlResources.ResourceManager;
    }

    protected override XmlSerializer CreateXMLSerializer()
    {

      return GeneratedSerializers.PumpStatusSerializer.Create();
    }

    protected override void InitializeInfrastructure()
    {
      // The base initialization runs first, and the loop then fills the Default status's
      // BottleFillings with one entry per solvent channel.
      base.InitializeInfrastructure();
      // Runs once per solvent channel from the configuration. A count of zero leaves
      // BottleFillings without any entries from this loop.
      for (Int32 index = 0; index < this.ConfigBO.Config.NumberOfSolventChannels; index++)
      {
        BottleFillingsType bottleFillingsType = new BottleFillingsType(this.Default);

        // The resource key uses a 1-based index. For example, index 0 becomes
        // "String_Bottle1_Name_SSV" with a valve or "String_Bottle1_Name" without one.
        // ResourceManager.GetString returns null if that key is absent.
        if (ConfigBO.Config.IsSolventSelectionValveInstalled)
        {
          bottleFillingsType.SolventDisplayName =
            PumpStatusResources.ResourceManager.GetString(String.Format(BottleNameWithSSVFormatString, index + 1));
        }
        else
        {
          bottleFillingsType.SolventDisplayName =
            PumpStatusResources.ResourceManager.GetString(String.Format(BottleNameFormatString, index + 1));
        }

        // Both limit flags start cleared, so a new bottle entry reports neither an error nor a
        // not-ready state.
        bottleFillingsType.BottleSolventLimitState.IsError = false;
        bottleFillingsType.BottleSolventLimitState.IsNotReady = false;

       this.Default.BottleFillings.Add(bottleFillingsType);
      }
    }

    public override string GetResourceString(string resourceName)
    {
      return m_ResourceMapper.GetString(resourceName);
    }
    #endregion
    #region private fields
    #endregion
    #region private helpers
    /// <summary>
    /// Composite format keys that take the 1-based bottle number. The _SSV variant is used when a
    /// solvent selection valve is installed.
    /// </summary>
    private static String BottleNameFormatString = "String_Bottle{0}_Name";
    private static String BottleNameWithSSVFormatString = "String_Bottle{0}_Name_SSV";
    #endregion
    // mapper, which calls the resource manager of the driver
    private ResourceMapper m_ResourceMapper;
  }
}
