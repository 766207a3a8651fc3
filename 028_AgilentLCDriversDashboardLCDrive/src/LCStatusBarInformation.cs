using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.Types;


namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
	/// <summary>
	/// LC instrument device status information (specialized)
	/// </summary>
	public class LCStatusBarInformation : StatusBarInformationBase
	{
		/// <summary>
		/// Supported device states
		/// </summary>
		internal static class LCDeviceStates
		{
			/// <summary>
			/// Convert LC specific device states into Dashboard specific device states
			/// </summary>
			/// <param name="deviceConnectionStates">Device connection states</param>
			/// <returns>Dashboard specific device connection states</returns>
			public static EDeviceConnectionStates Convert(global::Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates deviceConnectionStates)
			{
				// Each LC value maps to the dashboard value of the same name. A value added to the
				// LC enum without a case here throws ArgumentOutOfRangeException on every status
				// update that carries it.
				switch(deviceConnectionStates)
				{
				case global::Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Available:
					return EDeviceConnectionStates.Available;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Unavailable:
					return EDeviceConnectionStates.Unavailable;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Disabled:
					return EDeviceConnectionStates.Disabled;
					
				default:
					throw new System.ArgumentOutOfRangeException(string.Format("unknown enum {0}", deviceConnectionStates));
				}
			}
			
			
			/// <summary>
			/// Convert LC specific device states into Dashboard specific device states
			/// </summary>
			/// <param name="deviceRunStates">Device run states</param>
			/// <returns>Dashboard specific device run states</returns>
			public static EDeviceRunStates Convert(global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates deviceRunStates)
			{
				switch(deviceRunStates)
				{
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.Prerun:
					return EDeviceRunStates.Prerun;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.Postrun:
					return EDeviceRunStates.Postrun;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.PowerDown:
					return EDeviceRunStates.PowerDown;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.Standby:
					return EDeviceRunStates.Standby;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.PowerUp:
					return EDeviceRunStates.PowerUp;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.Ready:
					return EDeviceRunStates.Ready;
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.Unknown:
					return EDeviceRunStates.Unknown;
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.Injecting:
					return EDeviceRunStates.Injecting;
				case global::Agilent.LCDrivers.LCBaseBO.DeviceRunStates.Run:
					return EDeviceRunStates.Run;
					
				default:
					throw new System.ArgumentOutOfRangeException(string.Format("unknown enum {0}", deviceRunStates));
				}
			}
			
			
			/// <summary>
			/// Convert LC specific device states into Dashboard specific device states
			/// </summary>
			/// <param name="deviceErrorStates">Device error states</param>
			/// <returns>Dashboard specific device error states</returns>
			public static EDeviceErrorStates Convert(global::Agilent.LCDrivers.LCBaseBO.DeviceErrorStates deviceErrorStates)
			{
				switch(deviceErrorStates)
				{
				case global::Agilent.LCDrivers.LCBaseBO.DeviceErrorStates.Error:
					return EDeviceErrorStates.Error;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceErrorStates.Warning:
					return EDeviceErrorStates.Warning;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceErrorStates.Ok:
					return EDeviceErrorStates.Ok;
				case global::Agilent.LCDrivers.LCBaseBO.DeviceErrorStates.Unknown:
					return EDeviceErrorStates.ERROR_UNKNOWN;
					
				default:
					throw new System.ArgumentOutOfRangeException(string.Format("unknown enum {0}", deviceErrorStates));
				}
			}
			
			
			/// <summary>
			/// Convert LC specific device states into Dashboard specific device states
			/// </summary>
			/// <param name="deviceReadyStates">Device NotReady states</param>
			/// <returns>Dashboard specific device NotReady states</returns>
			public static EDeviceReadyStates Convert(global::Agilent.LCDrivers.LCBaseBO.DeviceReadyStates deviceReadyStates)
			{
				switch(deviceReadyStates)
				{
				case global::Agilent.LCDrivers.LCBaseBO.DeviceReadyStates.NotReady:
					return EDeviceReadyStates.NotReady;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceReadyStates.Ready:
					return EDeviceReadyStates.Ready;
					
				case global::Agilent.LCDrivers.LCBaseBO.DeviceReadyStates.Busy:
					return EDeviceReadyStates.Busy;
				case global::Agilent.LCDrivers.LCBaseBO.DeviceReadyStates.Unknown:
					return EDeviceReadyStates.Unknown;
					
				default:
					throw new System.ArgumentOutOfRangeException(string.Format("unknown enum {0}", deviceReadyStates));
				}
			}
		} // internal static class LCDeviceStates
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="config">LC config BO</param>
		/// <param name="status">LC status BO</param>
		public LCStatusBarInformation(ILCConfiguration config, ILCStatus status)
			: base(config, status)
		{
		}
		
		
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		protected override bool OnStatusChanged(IStatus status)
		{
			// The base result is kept first, so a change it reports is not lost when the
			// LC-specific parts report no change.
			bool changed = base.OnStatusChanged(status);
			
			// This assumes the status is an ILCStatus; any other IStatus throws
			// InvalidCastException here.
			ILCStatus lcStatus = (ILCStatus)status;
			
			// Arguments go in the order ready, error, run, connection, not in the order the
			// converters are declared. Any unmapped state throws before UpdateBasicStates runs, so
			// no basic state from this status is applied.
			bool basicStatesChanged = UpdateBasicStates(LCDeviceStates.Convert(lcStatus.NotReadyState),
			                                            LCDeviceStates.Convert(lcStatus.ErrorState),
			                                            LCDeviceStates.Convert(lcStatus.RunState),
			                                            LCDeviceStates.Convert(lcStatus.ConnectionState)
			                                           );
			// Each update runs into its own variable before OR-ing, so neither update is skipped
			// when an earlier part already reported a change.
			changed |= basicStatesChanged;
			
			// The texts are updated even when the states are unchanged, because a new error or
			// not-ready text can arrive with the same state.
			bool basicStateInfosChanged = UpdateBasicStateInfos(lcStatus.NotReadyText, lcStatus.ErrorText, lcStatus.ConnectionStateText);
			changed |= basicStateInfosChanged;
			
			return changed;
		}
		
		
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		protected override EMFControlViewModel CreateEMFInformation()
		{
			// EMFInformation is returned as an EMFControlViewModel.
			return new EMFInformation();
		}
		
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		protected override bool GetAcquisitionJobExecuting(IStatus status)
		{
			// This is the same ILCStatus cast as in OnStatusChanged and throws
			// InvalidCastException for other status types.
			return ((ILCStatus)status).IsAcquisitionJobExecuting;
		}
		
	} // public class LCStatusBarInformation
} // namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
