/*
 * Loads valve descriptions once, at construction, from an XML resource and answers lookups on
 * them. It can return the known valves as an enumeration list, the description for a head ID, and
 * the head ID string for a ValveVersionEnum member. The first two lookups are delegated to the
 * loaded LCValveDescriptions; the enum-to-ID mapping is a fixed switch in this class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.IO;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using ResourceManager = System.Resources.ResourceManager;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public sealed class LCValveDescriptionsBO : DriverBaseBO<LCValveDescriptions>
    {
        /// <summary>
        /// Read-only, so it is assigned only in the constructor and the same object serves every
        /// lookup for the BO's lifetime.
        /// </summary>
        private readonly LCValveDescriptions m_valveDescriptions;

        public LCValveDescriptionsBO()
        {
            if (m_valveDescriptions != null)
            {
                return;
            }
            // Creates the descriptions object and hands it, with the XML text from
            // XmlResources.LCValveDescription_XML, to the base Deserialize method.
            m_valveDescriptions = new LCValveDescriptions();
            Deserialize(m_valveDescriptions, XmlResources.LCValveDescription_XML);
        }

        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.LCValveDescription_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return GeneratedSerializers.LCValveDescriptionsSerializer.Create();
        }

        /// <summary>
        /// Returns the loaded instance itself through its interface, so every caller sees the same
        /// object.
        /// </summary>
        public ILCValveDescriptions LCValveDescriptions
        {
            get { return m_valveDescriptions; }
        }

        /// <summary>
        /// Gets a list of known valves.
        /// </summary>
        /// <returns>
        /// The list of known valves. 
        /// </returns>
        public List<EnumerationValue> GetKnownValvesStringList()
        {
            return m_valveDescriptions.GetKnownValvesStringList();
        }

        /// <summary>
        /// Gets the description of the valve by head ID.
        /// </summary>
        /// <param name="headID">The head ID.</param>
        /// <returns>
        /// The description of the valve
        /// </returns>
        public ILCValveDescriptionBaseType GetDescriptionByHeadID(string headID)
        {
            // Delegates to GetValveTypeByHeadID on the loaded descriptions; the result for an
            // unknown ID depends on that method.
            return (m_valveDescriptions.GetValveTypeByHeadID(headID));
        }

        /// <summary>
        /// Gets the head ID from valve version enum.
        /// </summary>
        /// <param name="valveVersionEnum">The number of ports and number of positions of the valve.</param>
        public string GetHeadIDFromValveVersionEnum(ValveVersionEnum valveVersionEnum)
        {
            // Every listed member maps to one fixed head ID string; for example,
            // Item10Port2Positions returns "5067-4144". The mapping does not depend on the loaded
            // XML.
            switch (valveVersionEnum)
            {
                case ValveVersionEnum.Item6Port2Positions:
                    return "5067-4137";
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                    return "5067-4117";
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return "5067-4148";
                case ValveVersionEnum.Item10Port2Positions:
                    return "5067-4144";
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return "5067-4132";
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                    return "5067-4118";
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return "5067-4157";
                case ValveVersionEnum.Item9Port8Positions:
                    return "5067-4107";
                case ValveVersionEnum.Item9Port8Positions400Bar:
                    return "5067-4108";
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                    return "5067-4121";
                case ValveVersionEnum.Item14Port6Positions600Bar:
                    return "5067-4146";
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                    return "5067-4142";
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return "5067-4143";
                // GenericValve is the one listed member that returns an empty string rather than
                // an ID.
                case ValveVersionEnum.GenericValve:
	                return "";
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return "5067-4138";
                case ValveVersionEnum.Item10Port2Positions600Bar:
                    return "5067-4145";
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return "5067-4133";
                case ValveVersionEnum.Item13Port12Positions200Bar:
                    return "5067-4147";
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return "5067-4159";
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return "5067-4134";
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    return "5067-4170";
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return "5067-4171";
                // Any value not listed, including a cast integer outside the enum, throws an
                // ArgumentException naming the valveVersionEnum parameter.
                default:
                    throw new ArgumentException("Unknown enum value in ValveVersionEnum GetHeadIDFromValveVersionEnum(ValveVersionEnum)", "valveVersionEnum");
            }
        }
    }
}
