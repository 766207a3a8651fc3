using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using SER = Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
  /// <summary>
  /// BO class for the PumpStatus.
  /// </summary>
  public class PrepPumpClusterStatusBO : LCStatusBaseBO<PrepPumpClusterStatus, PrepPumpClusterConfigBO, PrepPumpClusterConfig>
    {
      /// <summary>
      /// Separate from the method mapper; looks up status texts only.
      /// </summary>
      private ResourceMapper m_ResourceMapper;
        /// <summary>
        /// Initializes a new instance of the <see cref="PrepPumpClusterStatusBO"/> class.
        /// </summary>
        /// <param name="pumpConfigBO">associated config BO</param>
        public PrepPumpClusterStatusBO(PrepPumpClusterConfigBO pumpConfigBO)
            : base(pumpConfigBO)
        {
            m_ResourceMapper = new ResourceMapper(Resources.PrepPumpClusterStatusResources.ResourceManager);
        }

        /// <summary>
        /// Create a new status object.
        /// </summary>
        /// <param name="configuration">associated config</param>
        protected override PrepPumpClusterStatus CreateStatus(PrepPumpClusterConfig configuration)
        {
          return new PrepPumpClusterStatus(configuration);
        }

        /// <summary>
        /// Create a new status object.
        /// </summary>
        /// <param name="configuration">associated config</param>
        /// <param name="defaultData">initial data</param>
        protected override PrepPumpClusterStatus CreateStatus(PrepPumpClusterConfig configuration, PrepPumpClusterStatus defaultData)
        {
          return new PrepPumpClusterStatus(configuration, defaultData);
        }

        /// <summary>
        /// Gets XML schema for status validation
        /// </summary>
        /// <returns>XML schema for the status</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PREPPUMPCLUSTERSTATUS_XSD;
        }

        /// <summary>
        /// Returns XML schema Resources
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> resourceManagers = ResourceHierarchy.GetXmlSchemaResources();
            resourceManagers.Add(CurrentXmlSchemaResources.ResourceManager);
            return resourceManagers;
        }

        /// <summary>
        /// ResourceManager for XML displaying.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// XML serializer for status objects.
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PrepPumpClusterStatusSerializer.Create();
        }

      /// <summary>
      /// Sets the default status.
      /// </summary>
      protected override void InitializeInfrastructure()
      {
        // Base initialization runs first so Default exists before the lists are filled.
        base.InitializeInfrastructure();
        // Cleared first so a repeated initialization does not append a second set of entries.
        Default.PumpSubStatus.PumpSubStatusElement.Clear();
        // One sub status element per configured module, channels numbered 0 to N-1.
        for (int i = 0; i < ConfigBO.Config.PumpSubConfigs.NumberOfConfiguredModules; i++)
        {
          BottleFillingType fill = new BottleFillingType(Default);
          fill.SolventName = "aaa";
          // Default bottle state is neither error nor not ready, so an unreported pump does not
          // block readiness.
          fill.BottleSolventLimitState.IsError = false;
          fill.BottleSolventLimitState.IsNotReady = false;

          PumpSubStatusElementType ele = new PumpSubStatusElementType(Default);
          ele.PumpChannel = i;
          // Starts idle with no remaining time; all readings start at zero until the instrument
          // reports.
          ele.PurgeStatus.PurgeState = PurgeStateEnum.PurgeState_Idle;
          ele.PurgeStatus.RemainingTime = 0;
          ele.Ripple = 0;
          ele.Pressure = 0;
          ele.Flow = 0;
          ele.MaxPressureSystemLimit = 0;
          ele.MaxPressureMethodLimit = 0;
          // The bottle values are copied into the element's own bottle object rather than the
          // object being replaced.
          ele.BottleFilling.CopyFrom(fill);
          Default.PumpSubStatus.PumpSubStatusElement.Add(ele);
        }

        // Cleared for the same reason as the sub status list, with one solvent element per
        // configured module.
        Default.SolventComposition.SolventElement.Clear();
        for (int i = 0; i < ConfigBO.Config.PumpSubConfigs.NumberOfConfiguredModules; i++)
        {
          StatusSolventElementType solventele = new StatusSolventElementType(Default);
          // Units are set up before values are assigned to the new element.
          solventele.SetupUnits();
          solventele.PumpChannel = i;
          // Every channel starts at 0 %, so the default composition does not sum to 100.
          solventele.Percentage = 0;
          solventele.SolventName = "aaa";
          Default.SolventComposition.SolventElement.Add(solventele);
        }
      }

      /// <summary>
      /// Gets a string from the resource bundle by name.
      /// </summary>
      public override string GetResourceString(string resourceName)
      {
          return m_ResourceMapper.GetString(resourceName);
      }
    }
}
