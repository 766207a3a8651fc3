/*
 * Gives static access to tray unit definitions read from embedded XML resources: the predefined
 * list, lower limits, upper limits and defaults. A single private TrayUnitDefinitionsBO instance
 * in a static readonly field does the deserialization through its DriverBaseBO base, using the
 * schema and generated serializer its overrides supply. Each property loads its resource on first
 * access and caches the result, so later calls return the same objects. Changes one caller makes
 * to those objects are therefore seen by every later caller.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using System.Xml.Serialization;
using System.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public static class TrayUnitDefinitionsHelper
    {
        #region Private Fields

        private sealed class TrayUnitDefinitionsBO : DriverBaseBO<TrayUnitDefinitions>
        {
            /// <summary>
            /// These three overrides give the base class the schema text, the schema resource list
            /// and the pre-generated XmlSerializer for TrayUnitDefinitions.
            /// </summary>
            protected override string GetXmlSchemaString()
            {
                return XmlSchemaResources.TRAYUNITDEFINITIONS_XSD;
            }

            protected override List<ResourceManager> GetXmlSchemaResources()
            {
                return ResourceHierarchy.GetXmlSchemaResources();
            }

            protected override XmlSerializer CreateXMLSerializer()
            {
                return GeneratedSerializers.TrayUnitDefinitionsSerializer.Create();
            }

            /// <summary>
            /// Scans the list in order and returns the first definition whose Identifier equals the
            /// argument under ordinal, case-sensitive string comparison, or null when none matches.
            /// Calling it triggers the lazy load of the predefined list.
            /// </summary>
            public TrayUnitDefinitionType FindInPredefinedTrayUnits(string unitIndentifier)
            {
                foreach (TrayUnitDefinitionType item in this.PredefinedTrayUnits)
                {
                    if (item.Identifier == unitIndentifier)
                        return item;
                }
                return null;
            }


            private TrayUnitDefinitions m_trayUnitDefinitions;
            public IEnumerable<TrayUnitDefinitionType> PredefinedTrayUnits
            {
                get
                {
                    // The null check makes the first read deserialize the resource and every later
                    // read reuse the cached object.
                    if( m_trayUnitDefinitions == null )
                    {
                        m_trayUnitDefinitions = new TrayUnitDefinitions();

                        this.Deserialize(m_trayUnitDefinitions, LCBaseBO.Serializer.XmlResources.TRAYUNITDEFINITIONS_XML);
                    }

                    return m_trayUnitDefinitions.TrayUnitDefinition;
                }
            }

            private TrayUnitDefinitionType m_trayUnitDefinitionLower;
            public TrayUnitDefinitionType TrayUnitLowerLimits
            {
                get
                {
                    if ( m_trayUnitDefinitionLower == null )
                    {
                        TrayUnitDefinitions trayUnitDefinitions = new TrayUnitDefinitions();

                        this.Deserialize(trayUnitDefinitions, LCBaseBO.Serializer.XmlResources.TRAYUNITDEFINITIONS_LOWER_XML);

                        // Only the first definition in the resource is kept; a resource holding no
                        // definitions fails on this index.
                        m_trayUnitDefinitionLower = trayUnitDefinitions.TrayUnitDefinition[0];
                    }

                    return m_trayUnitDefinitionLower;
                }
            }

            private TrayUnitDefinitionType m_trayUnitDefinitionUpper;
            public TrayUnitDefinitionType TrayUnitUpperLimits
            {
                get
                {
                    if (m_trayUnitDefinitionUpper == null)
                    {
                        TrayUnitDefinitions trayUnitDefinitions = new TrayUnitDefinitions();

                        this.Deserialize(trayUnitDefinitions, LCBaseBO.Serializer.XmlResources.TRAYUNITDEFINITIONS_UPPER_XML);

                        // Upper limits and defaults come from separate resources, each
                        // deserialized into its own temporary TrayUnitDefinitions of which only
                        // the first entry is kept.
                        m_trayUnitDefinitionUpper = trayUnitDefinitions.TrayUnitDefinition[0];
                    }

                    return m_trayUnitDefinitionUpper;
                }
            }

            private TrayUnitDefinitionType m_trayUnitDefinitionDefault;
            public TrayUnitDefinitionType TrayUnitDefaults
            {
                get
                {
                    if (m_trayUnitDefinitionDefault == null)
                    {
                        TrayUnitDefinitions trayUnitDefinitions = new TrayUnitDefinitions();

                        this.Deserialize(trayUnitDefinitions, LCBaseBO.Serializer.XmlResources.TRAYUNITDEFINITIONS_DEFAULT_XML);

                        m_trayUnitDefinitionDefault = trayUnitDefinitions.TrayUnitDefinition[0];
                    }

                    return m_trayUnitDefinitionDefault;
                }
            }
        }
        #endregion

        #region Private static field

        /// <summary>
        /// Created during type initialization; all static members below delegate to this one
        /// instance and so share its caches.
        /// </summary>
        private static readonly TrayUnitDefinitionsBO m_serializationBO = new TrayUnitDefinitionsBO();

        #endregion

        #region Public static properties

        /// <summary>
        /// Returns the cached instance itself, not a copy.
        /// </summary>
        public static TrayUnitDefinitionType FindInPredefinedTrayUnits(string unitIndentifier)
        {
            return m_serializationBO.FindInPredefinedTrayUnits(unitIndentifier);
        }

        public static IEnumerable<TrayUnitDefinitionType> PredefinedTrayUnits
        {
            get
            {
                return m_serializationBO.PredefinedTrayUnits;
            }
        }
        public static TrayUnitDefinitionType TrayUnitLowerLimits
        {
            get
            {
                return m_serializationBO.TrayUnitLowerLimits;
            }
        }

        public static TrayUnitDefinitionType TrayUnitUpperLimits
        {
            get
            {
                return m_serializationBO.TrayUnitUpperLimits;
            }
        }

        public static TrayUnitDefinitionType TrayUnitDefaults
        {
            get
            {
                return m_serializationBO.TrayUnitDefaults;
            }
        }

        #endregion
    }
}
