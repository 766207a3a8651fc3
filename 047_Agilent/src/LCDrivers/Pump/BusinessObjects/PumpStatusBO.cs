using System;
using System.Collections.Generic;
using System.Text;
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Defines the Business Object for pump status.
    /// </summary>
    public class PumpStatusBO : LCStatusBaseBO<PumpStatus, PumpConfigBO, PumpConfig>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PumpStatusBO(PumpConfigBO pumpConfigBO)
            : base(pumpConfigBO)
        {
            // Bottle names and other status strings are looked up through this mapper, which
            // returns the key itself when no translation exists.
            m_ResourceMapper = new ResourceMapper(Resources.PumpStatusResources.ResourceManager);
        }

        private ResourceMapper m_ResourceMapper;

        #region Create Status
        /// <summary>
        /// See base method
        /// </summary>
        /// <param name="configuration">pump configuration to use</param>
        /// <returns><see cref="PumpStatus"/> object</returns>
        protected override PumpStatus CreateStatus(Serializer.PumpConfig configuration)
        {
            return new Serializer.PumpStatus(configuration);
        }

        /// <summary>
        /// See base method
        /// </summary>
        /// <param name="configuration">pump configuration to use</param>
        /// <param name="defaultData">status to reuse</param>
        /// <returns><see cref="PumpStatus"/> object</returns>
        protected override PumpStatus CreateStatus(Serializer.PumpConfig configuration, Serializer.PumpStatus defaultData)
        {
            return new Serializer.PumpStatus(configuration, defaultData);
        }
        #endregion

        #region Xml
        /// <summary>
        /// See base method
        /// </summary>
        /// <returns>Xml schema PumpStatus</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPSTATUS_XSD;
        }

        /// <summary>
        /// See base method
        /// </summary>
        /// <returns>Xml schema resources PumpStatus</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            List<ResourceManager> resources = ResourceHierarchy.GetXmlSchemaResources();
            resources.Add(CurrentXmlSchemaResources.ResourceManager);
            return resources;
        }

        /// <summary>
        /// See base method
        /// </summary>
        /// <returns>Xml resources PumpStatus</returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        /// <summary>
        /// See base method
        /// </summary>
        /// <returns><see cref="XmlSerializer"/> of <see cref="PumpStatus"/></returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.PumpStatusSerializer.Create();
        }
        #endregion

        #region IBusinessObject_chenged
        /// <summary>
        /// Initializes the infrastructure for use througout the object.
        /// </summary>
        protected override void InitializeInfrastructure()
        {
            base.InitializeInfrastructure();
            // One bottle-filling entry is added per configured solvent channel, so a configuration
            // with zero channels leaves the default status with no bottles.
            for (int i = 0; i < this.ConfigBO.Config.NumberOfSolventChannels; i++)
            {
                BottleFillingsType bottleFillingsType = new BottleFillingsType(Default);
                // The resource key differs when a solvent selection valve is installed. For
                // channel index 0 the keys are "String_Bottle1_Name_SSV" or "String_Bottle1_Name",
                // because numbering starts at 1.
                if (this.ConfigBO.Config.IsSolventSelectionValveInstalled)
                {
                    // This reads the resource manager directly instead of going through
                    // m_ResourceMapper, so a missing key gives whatever ResourceManager.GetString
                    // returns, not the key.
                    bottleFillingsType.SolventDisplayName = Resources.PumpStatusResources.ResourceManager.GetString(string.Format(BottleNameWithSSVFormatString, i + 1));
                }
                else
                {
                    bottleFillingsType.SolventDisplayName = Resources.PumpStatusResources.ResourceManager.GetString(string.Format(BottleNameFormatString, i + 1));
                } 
                // New bottles start with no error and no not-ready limit state.
                bottleFillingsType.BottleSolventLimitState.IsError = false;
                bottleFillingsType.BottleSolventLimitState.IsNotReady = false;
                Default.BottleFillings.Add(bottleFillingsType);
            }
        }
        /// <summary>
        /// returns a translated string
        /// </summary>
        /// <param name="resourceName">The key of the resource</param>
        /// <returns>The value of the resource, for current culture.
        /// In case resource is not found the key is returned</returns>
        public override string GetResourceString(string resourceName)
        {
            return this.m_ResourceMapper.GetString(resourceName);
        }
        #endregion

        /// <summary>
        /// These are format strings for the resource keys, and the {0} placeholder receives the
        /// 1-based bottle number.
        /// </summary>
        private static string BottleNameFormatString = "String_Bottle{0}_Name";
        private static string BottleNameWithSSVFormatString = "String_Bottle{0}_Name_SSV";
    }
}
