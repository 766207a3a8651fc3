/*
 * Describes one solvent line in status data: pump channel, valve positions, solvent name,
 * percentage and flags. Unlike the settings interfaces, its format string, input mask and unit
 * text for the percentage have setters as well as getters.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	using System.ComponentModel;
	using System.Runtime.Serialization.Formatters.Binary;

	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverLibrary;
	using Agilent.LCDrivers.LCBaseBO;
	
	
	public interface IStatusSolventElement : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
	{
		int PumpChannel
		{
			get;
			
			set;
		}
		
		/// <summary>
		/// InternalSSVPosition and ValvePosition are separate integer positions, held next to the
		/// pump channel.
		/// </summary>
		int InternalSSVPosition
		{
			get;
			
			set;
		}
		
		int ValvePosition
		{
			get;
			
			set;
		}
		
		string SolventName
		{
			get;
			
			set;
		}
		
		bool Multiplexed
		{
			get;
			
			set;
		}
		
		double Percentage
		{
			get;
			
			set;
		}
		
		bool Used
		{
			get;
			
			set;
		}
		
		string Percentage_FormatString
		{
			get;
			
			set;
		}
		
		string Percentage_InputMask
		{
			get;
			
			set;
		}
		
		string Percentage_Unit
		{
			get;
			
			set;
		}
	}
}
