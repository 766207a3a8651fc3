using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// This class holds our list of valve description objects.<br/>
    /// Each time the driver loads we add additional valve descriptions from our resources.<br/>
    /// Valve descriptions are unique by OID (head id of valves).
    /// </summary>
    public sealed class LCValveDescriptionsBO :
        DriverBaseBO<LCValveDescriptions>
    {
        /// <summary>
        /// Valve Description resolved
        /// </summary>
        private readonly LCValveDescriptions m_valveDescriptions;


        /// <summary>
        /// LC valve Description resources loaded into BO
        /// </summary>
        public LCValveDescriptionsBO()
        {
            // m_valveDescriptions has no initializer, so the load below runs for each new
            // instance.
            if (m_valveDescriptions != null)
            {
                return;

            }

            // Every instance holds its own descriptions, loaded from the embedded XML resource.
            m_valveDescriptions = new LCValveDescriptions();
            // Fills the object created above from the resource text.
            Deserialize(m_valveDescriptions, XmlResources.LCValveDescription_XML);
        }

        #region XML Schema functions
        #region XML Schema
        /// <summary>
        /// We do not load anything from file atm.
        /// </summary>
        /// <returns>Xml schema string for the current active version of config xml. Inside that it includes the version xml files (namespaces).</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.LCValveDescription_XSD;
        }

        /// <summary>
        /// this resource manager list is used to look for xml schema files for derived versions: Must contain all
        /// resource managers where namespaces are resolved: Including the current one which is the default one
        /// </summary>
        /// <returns>A list of resource managers where xml schemata files are stored and namespaces have to be resolved. </returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        #endregion XML Schema

        /// <summary>
        /// Get Xml serializer for the <see cref="LCValveDescriptions"/> object.
        /// </summary>
        /// <returns>XML serializer to serialize this document.</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.LCValveDescriptionsSerializer.Create();
        }
        #endregion XML Schema functions

        #region properties
        /// <summary>
        /// Returns the internal instance itself, not a copy.
        /// </summary>
        public ILCValveDescriptions LCValveDescriptions { get { return m_valveDescriptions; } }
        #endregion properties

        /// <summary>
        /// Returns the list of descriptions.
        /// </summary>
        /// <returns></returns>
        public List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetKnownValvesStringList()
        {
            return m_valveDescriptions.GetKnownValvesStringList();
        }

        /// <summary>
        /// Get Valve Type from known types. 
        /// <exception cref="KeyNotFoundException">If the given head id is not in our descriptions list.</exception>
        /// </summary>
        /// <param name="headID">OID of the requested hardware (head ID)</param>
        /// <returns></returns>
        public ILCValveDescriptionBaseType GetDescriptionByHeadID(string headID)
        {
            // The lookup key is the head ID, for example one returned by
            // GetHeadIDFromValveVersionEnum.
            return m_valveDescriptions.GetValveTypeByHeadID(headID);
        }

        /// <summary>
        /// Maps the Device firmware valve version to the Valve 'Head ID'
        /// </summary>
        /// <param name="valveVersionEnum"></param>
        /// <returns></returns>
        public string GetHeadIDFromValveVersionEnum(ValveVersionEnum valveVersionEnum)
        {
            
            // Maps each firmware valve version to its head ID string. The result is meant as the
            // key for GetDescriptionByHeadID.
            switch (valveVersionEnum)
            {
                case ValveVersionEnum.Ver1uS2: //VALVE_2POS_STD
                    return "5067-4137"; //Standard 2-position
                case ValveVersionEnum.Ver1uC2: //VALVE_2POS_CAP
                    return "5067-4117"; //Capillary 2-position
                case ValveVersionEnum.Ver1uM2pt: //VALVE_2POS_MICROFLUIDIC
                    return "5067-4148"; //2-Pos Microfluidic
                case ValveVersionEnum.Ver1uT2: //VALVE_2POS_TIGHT
                    return "5067-4144"; //Tight Standard 2-Position
                case ValveVersionEnum.Ver1uS3: //VALVE_3POS_STD
                    return "5067-4132"; //Standard 3-Position
                case ValveVersionEnum.Ver1uC3: //VALVE_3POS_CAP
                    return "5067-4118"; //Capillary 3-Position
                case ValveVersionEnum.Ver1uM3: //VALVE_3POS_MICROFLUIDIC
                    return "5067-4157"; //3-Pos Microfluidic
                case ValveVersionEnum.Ver1uSS10: //VALVE_10POS_STD
                    return "5067-4107"; //Standard 10-Position
                case ValveVersionEnum.Ver1uSS8: //VALVE_8POS_STD
                    return "5067-4108"; //Standard 8-Position
                case ValveVersionEnum.Ver1uCS10: //VALVE_10POS_CAP
                    return "5067-4121"; //Capillary 10-Position
                case ValveVersionEnum.Ver1uMS10: //VALVE_10POS_MICROFLUIDIC
                    return "5067-4146"; //10-Pos Microfluidic
                case ValveVersionEnum.Ver1uAS10: //VALVE_10POS_ANALYTICAL
                    return "5067-4142"; //Ultra-High Pressure Standard 10-Position
                case ValveVersionEnum.Ver1uAS2: //VALVE_2POS_ANALYTICAL
                    return "5067-4143"; //Ultra-High Pressure Standard 2-Position
                case ValveVersionEnum.Ver1uCPNANOstd: //VALVE_CPN_NANO_STANDARD
                    // This version returns an empty string instead of throwing. Callers must check
                    // for it before looking up a description.
                    return "";
                case ValveVersionEnum.Ver1uCapColSwitching10portValve: //VALVE_CAPCOL_SWITCH
                    return "5067-4138"; //Capillary Column-Switching 10-Position
                case ValveVersionEnum.Ver1uCapNanoPorpodsTransMicro10portValve: //VALVE_CPN_NANO_TRANS_MICRO_10POS
                    return "5067-4133"; //Standard Capillary Nano/Micro 10-Position
                case ValveVersionEnum.Ver1uNanoRefSwitch10portValve: //VALVE_CPN_NANO_REF_SWITCH
                    return "5067-4147"; //Sample Load/Reference Switching 10-Position
                case ValveVersionEnum.Ver1uSS8TimeBased: //VALVE_8POS_STD_TB
                    return "5067-4159"; //8-Pos Standard Time Based Valve
                case ValveVersionEnum.Ver1uCapNanoSeriesStdValve: //VALVE_CPN_NANO_SERIES_STD
                    return "5067-4134"; //Capillary Nano Series Standard 10-Port Valve
                case ValveVersionEnum.Ver1u4PosDSWpt: //VALVE_4POS_DSW
                    return "5067-4170";
                case ValveVersionEnum.Ver1u4PosWSWpt: //VALVE_4POS_WSW
                    return "5067-4171";
                default:
                    // Any value not listed above, including new enum members or integers cast to
                    // the enum, throws ArgumentException naming valveVersionEnum.
                    throw new ArgumentException("Unknown enum value in ValveVersionEnum GetHeadIDFromValveVersionEnum(ValveVersionEnum)", "valveVersionEnum");
            }
        }
    }
}
