using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.MathHelper;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// The BusinessObject PumpValveClusterStatus serves as a container class for all information that can be specific to an instance of the hardware device. 
    /// It basically holds the information that changes dynamically during data capture runs. However it looses beforehand all information like the data processing type 
    /// in order to clearly distinguish what belongs to the device and what not. This class is a root type. That means it is not contained in another class in order
    /// to be a single root element for XML serialization.
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("{GetType().Name} ({StatusState})")]
    public class PumpValveClusterStatusBO : LCStatusBaseBO<PumpValveClusterStatus, PumpValveClusterConfigBO, PumpValveClusterConfig>
    {
        private ResourceMapper m_ResourceMapper;

        /// <summary>
        /// Constructor
        /// </summary>
        public PumpValveClusterStatusBO(PumpValveClusterConfigBO pumpConfigBO) : base(pumpConfigBO)
        {
            m_ResourceMapper = new ResourceMapper(Resources.PumpValveClusterStatusResources.ResourceManager);
        }

        /// <summary>
        /// Delegate for creating the inner function.
        /// </summary>
        protected override PumpValveClusterStatus CreateStatus(PumpValveClusterConfig configuration)
        {
            return new PumpValveClusterStatus(configuration);
        }

        /// <summary>
        /// Delegate for creating the inner function.
        /// </summary>
        protected override PumpValveClusterStatus CreateStatus(PumpValveClusterConfig configuration, PumpValveClusterStatus defaultData)
        {
            return new PumpValveClusterStatus(configuration, defaultData);
        }

        /// <summary>
        /// Retrieve the current XML schema for status verification.
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPVALVECLUSTERSTATUS_XSD;
        }

        /// <summary>
        /// Delegate function to let base class retrieve all xml schema resources.
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> listResources = ResourceHierarchy.GetXmlSchemaResources();
            listResources.Add(CurrentXmlSchemaResources.ResourceManager);
            return listResources;
        }

        /// <summary>
        /// Delegate function to let base class retrieve xml resource.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }


        /// <summary>
        /// Delegate function to let base class create XmlSerializer.
        /// </summary>  
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpValveClusterStatusSerializer.Create();
        }

        /// <summary>
        /// Initialize this status with default values that reflect the capabilities.
        /// </summary>
        protected override void InitializeInfrastructure()
        {
            base.InitializeInfrastructure();

            // One bottle-filling entry is added to Default per configured solvent, in
            // configuration order, copying that solvent's channel, internal SSV position and valve
            // position.
            for (int i = 0; i < ConfigBO.Config.SolventConfigs.Count; i++)
            {
                BottleFillingsType bf = new BottleFillingsType( Default );
                bf.PumpChannel = ConfigBO.Config.SolventConfigs[i].PumpChannel;
                bf.InternalSSVPosition = ConfigBO.Config.SolventConfigs[i].InternalSSVPosition;
                bf.ValvePosition = ConfigBO.Config.SolventConfigs[i].ValvePosition;
                // Default limit state is neither error nor not-ready, so a fresh status never
                // reports a bottle problem before real data arrives.
                bf.BottleSolventLimitState.IsError = false;
                bf.BottleSolventLimitState.IsNotReady = false;

                Default.BottleFillings.Add( bf );
            }

            // Cleared before refilling so that running initialization again does not append a
            // second set of channel entries.
            Default.SolventComposition.Clear();
            // One composition element per pump channel; with zero channels the composition stays
            // empty.
            for (int i = 0; i < ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels; ++i)
            {
                StatusSolventElementType element = new StatusSolventElementType( Default );
                element.SetupUnits();
                element.PumpChannel = i;
                element.InternalSSVPosition = 0;
                element.Multiplexed = false;
                // The 100 percent is split across all channels by index, for example two channels
                // give 50 and 50; how any remainder is placed is up to the helper.
                element.Percentage = DoubleHelper.CalculateEquallyDistributedValue( 100.0, ConfigBO.Config.SupportedPumpCapabilities.NumberOfPumpChannels, i );
                // Every channel starts with the primary solvent default name and is marked unused
                // until real status replaces it.
                element.SolventName = PumpValveClusterConfigResources.PrimarySolventDefaultName;
                element.Used = false;
                element.ValvePosition = 0;

                Default.SolventComposition.Add( element );
            }
        }

        #region IStatusResourceKeyProvider Members

        /// <summary>
        /// Get resource string from resources defined by for status part in device specific resource managers.
        /// </summary>
        public override string GetResourceString(string resourceName)
        {
            return m_ResourceMapper.GetString(resourceName);
        }

        #endregion
    }
}
