/*
 * Wraps the valve status data for the LC status base. It creates ValveStatus objects either from
 * the configuration alone or seeded from default data, and supplies the valve status schema, XML
 * serializer and string resources. During infrastructure setup it also initializes position
 * descriptions on the Default status.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.Common;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.Serializer;

using System.Xml.Serialization;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{

    #region ValveStatusBO class
    public class ValveStatusBO : LCStatusBaseBO<ValveStatus, ValveConfigBO, ValveConfig>
    {
        /// <summary>
        /// Uses the base ResourceMapper type directly over the valve status resources, with no
        /// valve-specific override.
        /// </summary>
        private ResourceMapper m_ResourceMapper;

        public ValveStatusBO(ValveConfigBO ridConfigBO) : base(ridConfigBO) 
        {    //constructor
            m_ResourceMapper = new ResourceMapper(ValveStatusResources.ResourceManager);
        }//constructor

        protected override ValveStatus CreateStatus(ValveConfig configuration)
        {   
            return new ValveStatus(configuration);
        }//CreateStatus

        /// <summary>
        /// This overload hands defaultData to the ValveStatus constructor together with the
        /// configuration.
        /// </summary>
        protected override ValveStatus CreateStatus(ValveConfig configuration, ValveStatus defaultData)
        {
            return new ValveStatus(configuration, defaultData);
        }//CreateStatus
        
        protected override String GetXmlSchemaString() 
        { 
            return CurrentXmlSchemaResources.VALVESTATUS_XSD ;
        }//GetXmlSchemaString()

        protected override List<ResourceManager> GetXmlSchemaResources()
        {//GetXmlSchemaResources()
            return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }//GetXmlSchemaResources()

        protected override ResourceManager GetXmlResourceManager() 
        {
            return XmlResources.ResourceManager ;
        }//GetXmlResourceManager()

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.ValveStatusSerializer.Create();
        }//CreateXMLSerializer()

        protected override void InitializeInfrastructure()
        {
            base.InitializeInfrastructure();
            // Called only after base initialization has completed.
            Default.InitializePositionDescriptions();
        }

        #region IHasResourceMapper Members

        public override string GetResourceString(string resourceName)
        {
            // Looks up the name in the valve status resources.
            return m_ResourceMapper.GetString(resourceName);
        }

        #endregion
    }//class
    #endregion
}//namespace
