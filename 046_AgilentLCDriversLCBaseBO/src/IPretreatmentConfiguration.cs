using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface of pretreatment plug in configuration
	/// </summary>
	public interface IPretreatmentConfiguration
	{
		#region properties to access pretreatment business object sub parts

		/// <summary>
		/// Reference to pretreatment business object
		/// </summary>
		IPretreatment Pretreatment
		{
			get;
		}
		#endregion

		#region properties to access generic configuration

		/// <summary>
		/// Reference to configuration object
		/// </summary>
		IConfiguration Configuration
		{
			get;
		}
		#endregion

		#region methods

		/// <summary>
		/// Updates the configuration of the connected pretreatment BO
		/// </summary>
		void UpdateConfiguration(IConfiguration config);

		/// <summary>
		/// Creates a clone of the pretreatment BO and registers itself as new parent
		/// </summary>
		/// <remarks>
		///	Reference to limit objects will be removed.
		///	</remarks>
		IPretreatment CreateTemporaryPretreatmentClone();
		#endregion

		#region serialization entries

		/// <summary>
		/// Serializes the configuration object
		/// </summary>
		/// <returns>Configuration object as .Net compliant serialization string</returns>
		string SerializeConfiguration();

		/// <summary>
		/// Reference to pretreatment behavior object independet from pretreatment bo interface object 
		/// </summary>
		ITemporaryPretreatmentBOAccess PretreatmentBOAccess
		{
			// Gives serialize and consistency calls without going through the IPretreatment
			// interface itself.
			get;
		}
		#endregion
	}

	/// <summary>
	/// Internal interface to specify the initialization method <c>Initialize()</c>.
	/// </summary>
	interface IPretreatmentConfigurationInitialization : IPretreatmentConfiguration
	{
		/// <summary>
		/// Initializes all sub objects
		/// </summary>
		void Initialize();
	}
}
