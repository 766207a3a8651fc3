using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Business object for FlexCube status
    /// </summary>
    public class FlexCubeStatusBO : LCStatusBaseBO<FlexCubeStatus, FlexCubeConfigBO, FlexCubeConfig>
    {

        #region construction

        /// <summary>
        /// The status BO takes the config BO so the status can be built from the configuration and
        /// its valve heads.
        /// </summary>
        public FlexCubeStatusBO(FlexCubeConfigBO FlexCubeConfigBO)
            : base(FlexCubeConfigBO)
        {
        }
        #endregion

        /// <summary>
        /// Creates a new instance of TData.
        /// </summary>
        protected override FlexCubeStatus CreateStatus(FlexCubeConfig configuration)
        {
            return new FlexCubeStatus(configuration);
        }


        /// <summary>
        /// This overload copies starting values from defaultData as well as using the
        /// configuration.
        /// </summary>
        protected override FlexCubeStatus CreateStatus(FlexCubeConfig configuration, FlexCubeStatus defaultData)
        {
            return new FlexCubeStatus(configuration, defaultData);
        }
        #region implementing XmlBusinessObject

        /// <summary>
        /// XML-Schema for this business-object, needed for validation
        /// </summary>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FlexCubeSTATUS_XSD;
        }

        /// <summary>
        /// Resources of the XML-Schema for this business-object, needed for handling enum localization
        /// </summary>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// The resourcemanager with the default-xml-file resource.
        /// Initialised from the resx-XML resource file.
        /// </summary>
        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }


        /// <summary>
        /// XmlSerializer that is used. This is a generated serializer for fast Xml serialization
        /// </summary>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.FlexCubeStatusSerializer.Create();
        }

        /// <inheritdoc cref="IGenericReportableBO.GetResourceString"/>
        public override string GetResourceString(string resourceName)
        {
            // Status offers no localized resource strings. Every name gives an empty string.
            return String.Empty;
        }
        #endregion


        protected override void InitializeInfrastructure()
        {
            // The base call must come first so that Default exists before valve descriptions are
            // added to it.
            base.InitializeInfrastructure();

            // Position descriptions are created only for valve heads present in the configuration.
            // A missing head leaves that valve's descriptions untouched.
            if (ConfigBO.Config.ValveHeadLeftSpecified)
            {
                this.Default.InitializeValvePositionDescriptions(this.Default.ValveLeft, ConfigBO.Config.ValveHeadLeft);
            }

            if (ConfigBO.Config.ValveHeadRightSpecified)
            {
                this.Default.InitializeValvePositionDescriptions(this.Default.ValveRight, ConfigBO.Config.ValveHeadRight);
            }
        }
    }
}
