using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Defines the status part for an module of D4 2.0. Any module has to implement this interface and the
	/// including classes and must be instantiable returned in the function <c>CreateStatus</c> of the factory.
	/// </summary>
	/// <seealso cref="Agilent.LCDrivers.LCBaseBO.DeviceReadyStates"/>
	/// <seealso cref="Agilent.LCDrivers.LCBaseBO.DeviceErrorStates"/>
	/// <seealso cref="Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates"/>
	/// <seealso cref="Agilent.LCDrivers.LCBaseBO.DeviceRunStates"/>
	/// <seealso cref="Agilent.LCDrivers.LCBaseBO.AcquisitionJobState"/>
	/// <seealso cref="Agilent.DriverBase.DriverBaseBO.IStatus"/>
	public interface ILCStatus : IStatus
	{
		/// <summary>
		/// Indicates if the module is not ready
		/// </summary>
		DeviceReadyStates NotReadyState
		{
			// Pair with NotReadyType and NotReadyText, which give detail for this state.
			get;
			set;
		}

		///<summary>
		/// The type of the device's not ready state
		///</summary>
		int NotReadyType
		{
			get;
            set;
		}
		
		/// <summary>
		/// The text giving some further information about the current 
		/// ready or not ready state
		/// </summary>
		string NotReadyText
		{
			get;
            set;
		}

		/// <summary>
		/// Indicates if at least one error exists
		/// </summary>
		DeviceErrorStates ErrorState
		{
			get;
            set;
		}

		/// <summary>
		/// The text giving some further information about the current 
		/// error state of the device
		/// </summary>
		string ErrorText
		{
			get;
            set;
		}

		/// <summary>
		/// The current operational state of the device
		/// </summary>
		DeviceRunStates RunState
		{
			get;
            set;
		}

		/// <summary>
		/// The current run time of the module in minutes
		/// </summary>
		double Runtime
		{
			get;
            set;
		}

		/// <summary>
		/// The current post time of the module in minutes
		/// </summary>
		double Posttime
		{
			get;
			set;
		}

		/// <summary>
		/// The current state of the connection between this module and the instrument
		/// </summary>
		DeviceConnectionStates ConnectionState
		{
			get;
            set;
		}

		/// <summary>
		/// The text giving some further information about the current 
		/// connection state
		/// </summary>
		string ConnectionStateText
		{
			get;
            set;
		}

		/// <summary>
		/// Set alongside Runtime; the unit and format for it come from MethodRuntime_Unit and the
		/// related getters below.
		/// </summary>
		double MethodRuntime
		{
			get;
			set;
		}

		/// <summary>
		/// Unit and format come from MethodPosttime_Unit and the related getters below.
		/// </summary>
		double MethodPosttime
		{
			get;
			set;
		}

		/// <summary>
		/// The acquisition job state
		/// </summary>
		bool IsAcquisitionJobExecuting
		{
			// Read only, unlike AcquisitionJobState.
			get;
		}

		/// <summary>
		/// The acquisition job state
		/// </summary>
		AcquisitionJobStateEnum AcquisitionJobState
		{
			get;
            set;
		}

		/// <summary>
		/// The last included notification id of the access rights of instrument.
		/// </summary>
		int NotifyOnAccessRightsChanged
		{
			get;
			set;
		}

		/// <summary>
		/// EMF status reported by the instrument
		/// </summary>
		IEMFStatus EMFStatus
		{
			get;
		}

		/// <summary>
		/// Settable string with no format enforced by this interface.
		/// </summary>
		string FirmwareVersion
		{
            get;
			set;
		}

		#region unit notation for values (runtime, posttime, methodruntime, methodposttime)

		/// <summary>
		/// the unit string for value 'Runtime'
		/// </summary>
		string Runtime_Unit
		{
			// Unit, format string and input mask are read only, so callers format values but never
			// change how they are shown.
			get;
		}

		/// <summary>
		/// The format string e.g. "d" for value 'Runtime'
		/// </summary>
		string Runtime_FormatString
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "dd" for value 'Runtime'
		/// </summary>
		string Runtime_InputMask
		{
			get;
		}

		/// <summary>
		/// the unit string for value 'Posttime'
		/// </summary>
		string Posttime_Unit
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "d" for value 'Posttime'
		/// </summary>
		string Posttime_FormatString
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "dd" for value 'Posttime'
		/// </summary>
		string Posttime_InputMask
		{
			get;
		}

		/// <summary>
		/// the unit string for value 'MethodRuntime'
		/// </summary>
		string MethodRuntime_Unit
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "d" for value 'MethodRuntime'
		/// </summary>
		string MethodRuntime_FormatString
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "dd" for value 'MethodRuntime'
		/// </summary>
		string MethodRuntime_InputMask
		{
			get;
		}

		/// <summary>
		/// the unit string for value 'MethodPosttime'
		/// </summary>
		string MethodPosttime_Unit
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "d" for value 'MethodPosttime'
		/// </summary>
		string MethodPosttime_FormatString
		{
			get;
		}

		/// <summary>
		/// The format string e.g. "dd" for value 'MethodPosttime'
		/// </summary>
		string MethodPosttime_InputMask
		{
			get;
		}

		#endregion
		
		//EMethodDefined
		bool ErrorMethodDefined { get; set; }

		//EMethodSupported
		bool ErrorMethodSupported { get; set; }
	}
}
