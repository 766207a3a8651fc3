using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface of pretreatment business object service of LC modules.
	/// </summary>
	public interface IPretreatmentBOService : IBOService
	{
		/// <summary>
		/// Creates the IPretreatment object
		/// </summary>
		IGenericLCPretreatmentBO Create(ILCConfiguration config);

		/// <summary>
		/// Creates the schema resolution engine
		/// </summary>
		ISchemaResolutionEngine CreateSchemaResolutionEngine();

		/// <summary>
		/// Resource manager of the service
		/// </summary>
		ResourceManager ResourceManager
		{
			// Source of localized texts for the created objects.
			get;
		}
	}

}
