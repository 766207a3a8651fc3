using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Properties;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

using System.Resources;



namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Business object containing detailed device capabilities.
    /// The device capabilities are represented as a set of key-value pairs supplied
    /// by the IIntegerCapability, IDoubleCapability, IDoubleArray2DCapability and 
    /// IStringCapability objects.
	/// </summary>
	internal class CEDeviceCapabilitiesBO : LCDeviceCapabilitiesBO<CEDeviceCapabilities>
    {
		#region -- GetDefaultData --
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="service">An object containing a collection of services related to business 
		/// objects. Its contents are not "externalized" and it serves only as an argument when instantiating
		/// pseudoconcrete types related to its contents.</param>
		/// <remarks>
		/// <para>The constructor simply invokes the base constructor with the corresponding argument,
		/// which is stored in a read-only member variable to ensure its context will remain valid independent
		/// of how long instances of this object exist.</para>
		/// </remarks>
		internal CEDeviceCapabilitiesBO(
			IBOService service
			)
			: base(service)
		{
		}


		/// <summary>
		/// Creates an object containing the device capabilities.
		/// </summary>
		/// <param name="service">Object containing a collection of services related to business 
		/// objects.</param>
		/// <returns>A CECapabilities object containing pseudo-concrete Capability objects as members
		/// which serve as key-value pairs.</returns>
		protected override CEDeviceCapabilities
			CreateCapabilities(
			IBOService service
			)
		{
			// The service is passed through so the capability objects can reach the other
			// business-object services.
			return new CEDeviceCapabilities(service);
		}
        #endregion

        #region -- Functions Required for XML Validation/Serialization --
        
        /// <summary>
		/// Supplies the device capabilities XML Schema for device capabilities validation.
		/// </summary>
		/// <returns>An XML Schema.</returns>
		protected override string
			GetXmlSchemaString()
		{
			// The capabilities XML below is checked against this schema, so the two resources must
			// be changed together.
			return CurrentXmlSchemaResources.CEDEVICECAPABILITIES_XSD;
		}

		/// <summary>
		/// Provides access to the CEResources resources.
		/// </summary>
		protected override List<ResourceManager>
            GetXmlSchemaResources()
		{
            return ResourceHierarchy.GetXmlSchemaResources();
		}

		
		/// <summary>
		/// Gets the device capabilities XML as a string.
		/// </summary>
		/// <returns>A string containing the device capabilities XML.</returns>
		/// <remarks>
		/// This implementation supplies the device capabilities XML in the correct language, allowing multiple
		/// language versions of the XML to appear in the same external resource DLL--just one locale at a time.
		/// </remarks>
		protected override string
			GetDeviceCapabilitiesXmlString()
		{
			// This comes from the localized XML resources, so the text returned follows the
			// current UI culture.
			return XmlResources.CEDeviceCapabilities_XML;
		}

		/// <summary>
		/// Creates an XML serializer.
		/// </summary>
		/// <returns>An XML serializer.</returns>
		protected override System.Xml.Serialization.XmlSerializer
			CreateXMLSerializer()
		{
			// This pre-generated serializer must agree with the CEDEVICECAPABILITIES schema.
			return LCDrivers.CE.BusinessObjects.GeneratedSerializers.CEDeviceCapabilitiesSerializer.Create();
		}
		#endregion
	}
}
