/*
 * Builds and describes the status data for the pump valve cluster. It supplies the generic
 * LCStatusBaseBO with factories, XML schema, resources and the generated serializer. During
 * infrastructure setup it seeds the Default status with one bottle-filling entry per configured
 * solvent and one solvent-composition entry per pump channel. Resource strings are resolved
 * through a mapper built once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Xml.Serialization;

using Agilent.LCDrivers.PumpValveCluster.Serializer;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public class PumpValveClusterStatusBO
        :LCStatusBaseBO<PumpValveClusterStatus,PumpValveClusterConfigBO,PumpValveClusterConfig>
    {
        /// <summary>
        /// Created in the constructor from the status resource manager; GetResourceString depends
        /// on it being set.
        /// </summary>
        private ResourceMapper m_ResourceMapper;

        public PumpValveClusterStatusBO(PumpValveClusterConfigBO pumpConfigBO)
            : base(pumpConfigBO)
        {
            m_ResourceMapper = new ResourceMapper(PumpValveClusterStatusResources.ResourceManager);
        }

        protected override PumpValveClusterStatus CreateStatus(PumpValveClusterConfig configuration)
        {
            return new PumpValveClusterStatus(configuration);
        }

        /// <summary>
        /// Overload that builds the status on top of existing default data instead of from the
        /// configuration alone.
        /// </summary>
        protected override PumpValveClusterStatus CreateStatus(PumpValveClusterConfig configuration, PumpValveClusterStatus defaultData)
        {
            return new PumpValveClusterStatus(configuration, defaultData);
        }

        protected override String GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPVALVECLUSTERSTATUS_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            // Takes the schema resources of the base hierarchy and appends this driver's schema
            // resources last.
            List<ResourceManager> resourceList =  ResourceHierarchy.GetXmlSchemaResources();
            resourceList.Add(CurrentXmlSchemaResources.ResourceManager);
            return resourceList;
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpValveClusterStatusSerializer.Create();
        }

        protected override void InitializeInfrastructure()
        {
            // Base setup runs first; the loops below then read ConfigBO.Config and add entries to
            // Default.
            base.InitializeInfrastructure();

            // Adds one BottleFillingsType for each SolventConfigs entry, copying channel, SSV
            // position and valve position, and using the channel description as solvent name. For
            // example, three solvent configs give three bottle fillings.
            for (int i = 0; i < this.ConfigBO.Config.SolventConfigs.Count; i++)
            {
                BottleFillingsType newBT = new BottleFillingsType(this.Default);

                newBT.PumpChannel = this.ConfigBO.Config.SolventConfigs[i].PumpChannel;
                newBT.InternalSSVPosition = this.ConfigBO.Config.SolventConfigs[i].InternalSSVPosition;
                newBT.ValvePosition = this.ConfigBO.Config.SolventConfigs[i].ValvePosition;
                newBT.SolventName = this.ConfigBO.Config.SolventConfigs[i].ChannelDescription;
                // Both limit flags start cleared, so a new bottle entry reports neither error nor
                // not-ready.
                newBT.BottleSolventLimitState.IsError = false;
                newBT.BottleSolventLimitState.IsNotReady = false;

                Default.BottleFillings.Add(newBT);
            }
            


            // The composition list is emptied first and then rebuilt, so its length equals
            // NumberOfPumpChannels; for example, 2 channels give entries with PumpChannel 0 and 1.
            Default.SolventComposition.Clear();
            for (int i = 0; i < this.ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels; i++)
            {
                StatusSolventElementType statusSolventElement = new StatusSolventElementType(this.Default);
                // Units are set up before any value is assigned to the element.
                statusSolventElement.SetupUnits();
                statusSolventElement.PumpChannel = i;
                statusSolventElement.InternalSSVPosition = 0;

                statusSolventElement.Multiplexed = false;
                // Each seeded element starts unused, at 0 percent, not multiplexed and at valve
                // and SSV position 0.
                statusSolventElement.Percentage = 0;

                statusSolventElement.SolventName = "aaa";
                statusSolventElement.Used = false;

                statusSolventElement.ValvePosition = 0;

                Default.SolventComposition.Add(statusSolventElement);
            }
        }

        #region Resource Mapper

        /// <summary>
        /// Delegates to the mapper created in the constructor.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_ResourceMapper.GetString(resourceName);
        }
        #endregion
    }
}
