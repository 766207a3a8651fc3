using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface of behaviour object for pretreatment instruction business object instances
	/// </summary>
	public interface ITemporaryPretreatmentBOAccess
	{
		/// <summary>
		/// Deserializes a pretreatment instance
		/// </summary>
		/// <param name="target">Target pretreatment BO instance</param>
		/// <param name="xml">Serialized .Net compliant string</param>
		void Deserialize(IPretreatment target, string xml);

		/// <summary>
		/// Serializes a pretreatment isntance
		/// </summary>
		/// <param name="source">Source pretreatment BO instance</param>
		/// <returns>Serialized .Net compliant string</returns>
		string Serialize(IPretreatment source);

		/// <summary>
		/// Constructs an internal consistent state of a pretreatment instance
		/// </summary>
		/// <param name="pretreatment">Pretreatment BO instance to modify</param>
		void MakePretreatmentConsistent(IPretreatment pretreatment);

		/// <summary>
		/// Checks the internal consistency of a pretreatment instance
		/// </summary>
		/// <remarks>
		/// Shall be retriggerable during program run
		/// </remarks>
		/// <param name="pretreatment">Pretreatment BO instance to check</param>
		/// <returns>List of inconsistencies</returns>
		List<BOValidationError> IsPretreatmentConsistent(IPretreatment pretreatment);

		/// <summary>
		/// Resource manager of PretreatmentBusinessObjects.xml
		/// </summary>
		ResourceManager XmlResourceManager
		{
			// Resource for the XML data of the pretreatment business objects.
			get;
		}
	}
}
