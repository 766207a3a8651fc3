using System;
using System.Collections.Generic;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;
using GeneratedSerializers;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
    /// Represent a diagnostic business object for the pump, inherit from the LC diag business object
	/// </summary>
	public class PumpDiagBO : LCDiagBaseBO<PumpDiag, PumpConfigBO, PumpConfig>
	{
		/// <summary>
		/// Constructor of the base diag business object given a config business object.
		/// </summary>
        /// <param name="pumpConfigBO">Configuration BO</param>
        public PumpDiagBO(PumpConfigBO pumpConfigBO)
            : base(pumpConfigBO)
		{
            // Base class has the logic.
		}

		/// <summary>
		/// Polymorphic function to create a new Pump diag.
		/// </summary>
        /// <param name="configuration">Pump configuration</param>
        /// <returns>a PumpDiag object</returns>
        protected override PumpDiag CreateDiag(PumpConfig configuration)
		{
			// Called by the base class to build a diag with no defaults.
			return new PumpDiag(configuration);
		}

		/// <summary>
		/// Polymorphic function to create a new Pump diag given a set of defaults
		/// </summary>
        /// <param name="defaultData">default data used to make the diag</param>
        /// <param name="configuration">Pump configuration</param>
        /// <returns>a PumpDiag object</returns>
        protected override PumpDiag CreateDiag(PumpConfig configuration, PumpDiag defaultData)
		{
			// Called by the base class when default diag data is available to seed the new object.
			return new PumpDiag(configuration, defaultData);
		}

        #region xml string
        /// <summary>
        /// Gets the current XML schema (as a string), which can be used to create or edit instances
        /// of this PumpDiag type from the Business Object.
        /// </summary>
        /// <returns>The XML schema string matching this type.</returns>
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.PUMPDIAG_XSD;
        }

        /// <summary>
        /// Gets the list of resources needed when validating the schema. This list contains resources of all imported schemas
        /// </summary>
        /// <returns>static resource list</returns>
        protected override List<ResourceManager> GetXmlSchemaResources()
        {
            return ResourceHierarchy.GetXmlSchemaResources();
        }

        /// <summary>
        /// Gets the resource manager for the resources holding the XML file.
        /// </summary>
        /// <returns>the Resource manager of the XML file</returns>
        protected override ResourceManager GetXmlResourceManager()
        {
            // The diag defaults are read from the same embedded XML resource set that Services
            // exposes.
            return XmlResources.ResourceManager;
        }
        #endregion xml string

        #region serializer
        /// <summary>
        /// Create the XMLSerializer object to be cached by the derived object.
        /// </summary>
        /// <returns>XmlSerializer object</returns>
        protected override XmlSerializer CreateXMLSerializer()
        {
            return PumpDiagSerializer.Create();
        }
        #endregion serializer


    }
}
