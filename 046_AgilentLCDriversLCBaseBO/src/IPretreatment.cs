using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface for the root object that encapsulate the program code of the pretreatment plug ins.
	/// </summary>
	public interface IPretreatment : IPretreatmentPart
	{
		/// <summary>
		/// reference to the parallel 'default' object
		/// </summary>
		IPretreatment Default
		{
			// Default and the two limit objects are parallel instances of the same shape, used as
			// reference values for this one.
			get;
		}

		/// <summary>
		/// reference to the parallel 'lower limit' object
		/// </summary>
		IPretreatment LowerLimit
		{
			get;
		}

		/// <summary>
		/// reference to the parallel 'upper limit' object
		/// </summary>
		IPretreatment UpperLimit
		{
			get;
		}

		/// <summary>
		/// Configuration of this module, includes pressure level, column chem. counter positioning
		/// </summary>
		ILCConfiguration Configuration
		{
			// Read only here; change it through UpdateConfiguration.
			get;
		}

		/// <summary>
		/// A list of pretreatment instruction objects.
		/// </summary>
		IReadOnlyBindingList<IPretreatmentInstruction> ProgramInstructions
		{
			get;
		}

		/// <summary>
		/// Updates the binded configuration to benefit from position awareness
		/// of the instructions
		/// </summary>
		void UpdateConfiguration(IConfiguration config);

		/// <summary>
		/// Sets all values to their defaults
		/// </summary>
		void SetDefaults();

		/// <summary>
		/// Adapts the values to the current configuration
		/// </summary>
		void AdaptToConfig();

		/// <summary>
		/// Checks the consistency with the current configuration
		/// </summary>
		/// <param name="inconsistencies">list that receives the found inconsistencies</param>
		ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies);

		/// <summary>
		/// Clones this object. Copies everything except the parents and implicit references, 
		/// e.g. Limit-Objects. TemporaryClone never has a limits object.
		/// </summary>
		IPretreatment CreateTemporaryClone();

		/// <summary>
		/// Validates this object
		/// </summary>
		/// <returns>List of validation errors</returns>
		List<BOValidationError> Validate();

		/// <summary>
		/// .Net compliant method for serialization.
		/// </summary>
		string Serialize();

		/// <summary>
		/// .Net compliant method for deserialization. Has to initialize all subobjects.
		/// </summary>
		/// <param name="xml">deserialization stream</param>
		void Deserialize(string xml);
	}

}
