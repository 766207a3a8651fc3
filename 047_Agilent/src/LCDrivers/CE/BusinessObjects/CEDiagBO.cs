using System.Collections.Generic;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Properties;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Business object containing the capillary electrophoresis diagnostic functions.
	/// </summary>
	public class CEDiagBO : LCDiagBaseBO<CEDiag,CEConfigBO,CEConfig>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="configBO">Business object containing the current device configuration.</param>
		/// <remarks>
		/// <para>This constructor requires a reference to the device configuration business object to initialize its base class, which
		/// provides access to diagnostic-related information such as diagnostic defaults, allowed diagnostic ranges,
		/// and capabilities specific to different hardware types.</para>
		/// </remarks>
		public CEDiagBO(
			CEConfigBO configBO
			)
			: base(configBO)
		{
		}

		/// <summary>
		/// Creates a default (empty) diagnostic object to serve as a container for default diagnostic functions.
		/// </summary>
		/// <param name="configuration">A configuration object containing diagnostic ranges and capabilities.</param>
		/// <returns>An empty diagnostic object.</returns>
		protected override CEDiag CreateDiag(
			CEConfig configuration
			)
		{
			// The configuration is passed in so the diagnostic object can draw its ranges and
			// capabilities from the same device configuration the base class holds.
			return new CEDiag(configuration);
		}

		/// <summary>
		/// Creates an empty diagnostic object to serve as a container for the specified diagnostic functions.
		/// </summary>
		/// <param name="defaultData">A default diagnostics functions object containing a series of functions with their
		///                           associated arguments and default values.</param>
		/// <param name="configuration">A configuration object containing diagnostic ranges and capabilities.</param>
		/// <returns>An empty diagnostic object.</returns>
		protected override CEDiag CreateDiag(
		    CEConfig configuration,
		    CEDiag defaultData
		    )
		{
		    // The default functions are handed over with the configuration, so arguments start
		    // from those defaults and not from empty values.
		    return new CEDiag(configuration, defaultData);
		}

	    /// <summary>
		/// Supplies the diagnostic type-specific XML Schema for diagnostic validation.
		/// </summary>
		/// <returns>An XML Schema.</returns>
		protected override string GetXmlSchemaString
			(
			)
		{
			// This schema is the one the base class validates diagnostic XML against; it must
			// match the serializer returned below or validation and serialization will disagree.
			return CurrentXmlSchemaResources.CEDIAG_XSD;
		}

		/// <summary>
		/// Provides access to the XML schema resources.
		/// </summary>
		protected override List<ResourceManager> GetXmlSchemaResources()
		{
            // The schema hierarchy is shared with the other CE business objects, so schemas they
            // include resolve the same way here.
            return ResourceHierarchy.GetXmlSchemaResources();
		}

		/// <summary>
		/// Provides access to the XMLResources resources.
		/// </summary>
		/// <returns>The XML resources.</returns>
		protected override ResourceManager GetXmlResourceManager()
		{
			return XmlResources.ResourceManager;
		}

		/// <summary>
		/// Creates an XML serializer.
		/// </summary>
		/// <returns>An XML serializer.</returns>
		protected override System.Xml.Serialization.XmlSerializer CreateXMLSerializer()
		{
			// A pre-generated serializer is used, so any change to the CEDiag types requires the
			// generated serializer to be rebuilt.
			return GeneratedSerializers.CEDiagSerializer.Create();
		}
	}
}
