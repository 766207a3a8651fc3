/*
 * Offers static access to the predefined tray unit definitions and to single lower-limit,
 * upper-limit and default definitions, all read from embedded XML resources. A private BO subclass
 * supplies the schema and serializer that Deserialize needs. It caches each result the first time
 * that result is asked for. One static instance of it backs every static member, so all callers
 * share the same cached objects.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseXMLSchema;


namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Operates on the TrayUnitDefinitions as defined in the according XML schema
	/// </summary>
	public static class TrayUnitDefinitionsHelper
	{
        #region An inner TrayUnitDefinitionsBO with access to the hardcoded serialization string resources
		/// <summary>
		/// Sealed and private, so the serialization overrides and caches are reachable only through
		/// the static wrappers below.
		/// </summary>
		private sealed class TrayUnitDefinitionsBO
			: DriverBaseBO<TrayUnitDefinitions>
		{
			/// <summary>
			/// Each of these four fields stays null until its property is first read, which then
			/// fills it from its own XML resource.
			/// </summary>
			private TrayUnitDefinitions m_trayUnitDefinitions;
            private TrayUnitDefinitionType m_trayUnitDefinitionLower;
            private TrayUnitDefinitionType m_trayUnitDefinitionUpper;
			private TrayUnitDefinitionType m_trayUnitDefinitionDefault;

			#region Abstract template implementation of derived base class
			/// <summary>
			/// Returns the XML schema to be used for validating the XML object.
			/// </summary>
			/// <returns></returns>
			protected override string GetXmlSchemaString()
			{
				return XmlSchemaResources.TRAYUNITDEFINITIONS_XSD;
			}

			protected override List<ResourceManager> GetXmlSchemaResources()
			{
				return ResourceHierarchy.GetXmlSchemaResources();
			}

			/// <summary>
			/// Returns the XML serializer object.
			/// </summary>
			/// <returns></returns>
			protected override XmlSerializer CreateXMLSerializer()
			{
				return GeneratedSerializers.TrayUnitDefinitionsSerializer.Create();
			}
			#endregion

			#region Helper methods for convenient access
			/// <summary>
			/// Returns a tray unit definition from a predefined tray unit definition (inside the hardcoded serialization)
			/// according to the given unit indentifier
			/// </summary>
			/// <param name="unitIndentifier"></param>
			/// <returns>null if not found</returns>
            public TrayUnitDefinitionType FindInPredefinedTrayUnits(string unitIndentifier)
			{
                // Reading PredefinedTrayUnits here triggers the lazy load if nothing has been read
                // yet.
                foreach (TrayUnitDefinitionType trayUnitDef in PredefinedTrayUnits)
				{
					// String == compares ordinally and case-sensitively. The first match wins, and
					// the stored instance is returned, so changes a caller makes to it are seen by
					// later lookups.
					if (trayUnitDef.Identifier == unitIndentifier)
					{
						return trayUnitDef;
					}
				}
				return null;
			}

            public IEnumerable<TrayUnitDefinitionType> PredefinedTrayUnits
            {
                get
                {
                    // Loads the predefined list on first use only; later reads return the same
                    // collection.
                    if (m_trayUnitDefinitions == null)
                    {
                        m_trayUnitDefinitions = new TrayUnitDefinitions();
                        Deserialize(m_trayUnitDefinitions, XmlResources.TRAYUNITDEFINITIONS_XML);
                    }
                    return m_trayUnitDefinitions.TrayUnitDefinition;
                }
            }

            public TrayUnitDefinitionType TrayUnitLowerLimits
            {
                get
                {
                    if (m_trayUnitDefinitionLower == null)
                    {
                        TrayUnitDefinitions tdLower = new TrayUnitDefinitions();
                        Deserialize(tdLower, XmlResources.TRAYUNITDEFINITIONS_LOWER_XML);
                        // Only the first definition in the deserialized resource is kept, so the
                        // code relies on the resource holding at least one.
                        m_trayUnitDefinitionLower = tdLower.TrayUnitDefinition[0];
                    }
                    return m_trayUnitDefinitionLower;
                }
            }

            public TrayUnitDefinitionType TrayUnitUpperLimits
            {
                get
                {
                    if (m_trayUnitDefinitionUpper == null)
                    {
                        TrayUnitDefinitions tdUpper = new TrayUnitDefinitions();
                        Deserialize(tdUpper, XmlResources.TRAYUNITDEFINITIONS_UPPER_XML);
                        // Same pattern as the lower limits, read from the upper-limit resource.
                        m_trayUnitDefinitionUpper = tdUpper.TrayUnitDefinition[0];
                    }
                    return m_trayUnitDefinitionUpper;
                }
            }

			public TrayUnitDefinitionType TrayUnitDefaults
			{
				get
				{
					if (m_trayUnitDefinitionDefault == null)
					{
						TrayUnitDefinitions tdDefault = new TrayUnitDefinitions();
						Deserialize(tdDefault, XmlResources.TRAYUNITDEFINITIONS_DEFAULT_XML);
						// Same pattern again, read from the defaults resource.
						m_trayUnitDefinitionDefault = tdDefault.TrayUnitDefinition[0];
					}
					return m_trayUnitDefinitionDefault;
				}
			}
            #endregion
		}
        #endregion

		/// <summary>
		/// Created once when the static class is initialized. The nested class itself loads nothing
		/// until one of the properties or FindInPredefinedTrayUnits is used.
		/// </summary>
		private static readonly TrayUnitDefinitionsBO m_serializationBO = new TrayUnitDefinitionsBO();

        /// <summary>
        /// Returns a tray unit definition from a predefined tray unit definition (inside the hardcoded serialization)
        /// according to the given unit indentifier
        /// </summary>
        /// <param name="unitIndentifier"></param>
        /// <returns>null if not found</returns>
        public static TrayUnitDefinitionType FindInPredefinedTrayUnits(string unitIndentifier)
        {
            return m_serializationBO.FindInPredefinedTrayUnits(unitIndentifier);
        }

        public static IEnumerable<TrayUnitDefinitionType> PredefinedTrayUnits
        {
            get { return m_serializationBO.PredefinedTrayUnits; }
        }

        /// <summary>
        /// Each static member only forwards to the shared instance, so every caller gets the same
        /// cached objects.
        /// </summary>
        public static TrayUnitDefinitionType TrayUnitLowerLimits
        {
            get { return m_serializationBO.TrayUnitLowerLimits; }
        }

        public static TrayUnitDefinitionType TrayUnitUpperLimits
        {
            get { return m_serializationBO.TrayUnitUpperLimits; }
        }

        public static TrayUnitDefinitionType TrayUnitDefaults
        {
            get { return m_serializationBO.TrayUnitDefaults; }
        }
	}
}
