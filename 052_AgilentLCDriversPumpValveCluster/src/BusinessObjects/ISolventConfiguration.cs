/*
 * Describes one solvent channel's configuration: names, compressibility, solvent type, and
 * optional pH, viscosity and molarity values. Several values are paired with a read-only Specified
 * flag. pH, viscosity and molarity also have a settable Use flag. Compressibility, viscosity and
 * molarity each have their own format string, input mask and unit text.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	public interface ISolventConfiguration : IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		/// <summary>
		/// ChannelDescription and SolventName are read-only, while SolventPrefix can be set.
		/// </summary>
		string ChannelDescription
		{
			get;
		}
		
		string SolventName
		{
			get;
		}
		
		string SolventPrefix
		{
			get;
			set;
		}
		
		string CompressibilitySummary
		{
			get;
		}
		
		double Compressibility
		{
			get;
			
			set;
		}
		
		bool CompressibilitySpecified
		{
			get;
		}
		
		/// <summary>
		/// SolventType is a read-only definition object, but SolventTypeName is settable, so
		/// callers change the type by name.
		/// </summary>
		IConfigSolventTypeDefinition SolventType
		{
			get;
		}
		
		string SolventTypeName
		{
			get;
			
			set;
		}
		
		bool SolventTypeNameSpecified
		{
			get;
		}
		
		bool SolventTypeSpecified
		{
			get;
		}
		
		IConfigExtendedSolventType ExtendedSolventType
		{
			get;
		}
		
		bool ExtendedSolventTypeSpecified
		{
			get;
		}

		/// <summary>
		/// Each of the three optional quantities has three members: a settable Use flag, a settable
		/// value and a read-only Specified flag.
		/// </summary>
		bool UsePHValue
		{
			get;
			set;
		}

		double pHValue
		{
			get;
			set;
		}

		bool pHValueSpecified
		{
			get;
		}

		bool UseViscosity
		{
			get;
			set;
		}

		double Viscosity
		{
			get;
			set;
		}
		
		bool ViscositySpecified
		{
			get;
		}

		bool UseMolarity
		{
			get;
			set;
		}

		double Molarity
		{
			get;
			set;
		}
		
		bool MolaritySpecified
		{
			get;
		}

		bool Multiplexed
		{
			get;
		}

		string Compressibility_FormatString
		{
			get;
		}
		
		string Compressibility_InputMask
		{
			get;
		}
		
		string Compressibility_Unit
		{
			get;
		}
		
		string Viscosity_FormatString
		{
			get;
		}
		
		string Viscosity_InputMask
		{
			get;
		}
		
		string Viscosity_Unit
		{
			get;
		}
		
		string Molarity_FormatString
		{
			get;
		}
		
		string Molarity_InputMask
		{
			get;
		}
		
		string Molarity_Unit
		{
			get;
		}
	}
}
