using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
	/// <summary>
	/// LC instrument device status (specialized)
	/// </summary>
	public abstract class StatusViewModelBase : global::Agilent.LCDrivers.Dashboard.ModulesUtilInterface.StatusViewModelBase, IStatusViewModel
	{
		/// <summary>
		/// Access the device actions (could be null at this time)
		/// </summary>
		PlugInCommandSink m_deviceActions = null;
		
		/// <summary>
		/// Create device actions (must only be called once)
		/// </summary>
		/// <returns></returns>
		protected abstract PlugInCommandSink CreateDeviceActions();
		
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="configBo">LC config BO</param>
		/// <param name="statusBo">LC status BO</param>
		protected StatusViewModelBase(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
			: base(configBo, statusBo)
		{
		}
		
		
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// Device actions stay null until this runs, so DeviceActions returns null before
			// initialization.
			m_deviceActions = CreateDeviceActions();
			// The typed ConfigBO and StatusBO properties are passed, so the casts in them run
			// here.
			m_deviceActions.SetConfiguration(DashboardPlugIn, ConfigBO, StatusBO);
		}
		
		
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		protected override void OnUpdateConfiguration()
		{
			base.OnUpdateConfiguration();
			
			// This requires OnInitialized to have run first; otherwise m_deviceActions is null and
			// this throws.
			m_deviceActions.UpdateConfiguration();
		}
		
		
		#region IStatusViewModel
		/// <summary>
		/// LC config object (ro)
		/// </summary>
		public IGenericLCConfigBO ConfigBO
		{
			get
			{
				return (IGenericLCConfigBO)base.ConfigBO;
			}
		}
		
		/// <summary>
		/// LC status object (ro)
		/// </summary>
		public IGenericLCStatusBO StatusBO
		{
			get
			{
				return (IGenericLCStatusBO)base.StatusBO;
			}
		}
		
		/// <summary>
		/// LC device header information (ro)
		/// </summary>
		public LCDeviceHeaderInformation HeaderInformation
		{
			get
			{
				// This holds only while CreateDeviceHeaderInformation returns an
				// LCDeviceHeaderInformation; another type from an override fails this cast.
				return (LCDeviceHeaderInformation)base.HeaderInformation;
			}
		}
		
		/// <summary>
		/// LC device status bar information (ro)
		/// </summary>
		public LCStatusBarInformation StatusBarInformation
		{
			get
			{
				// This relies on CreateStatusBarInformationViewModel returning an
				// LCStatusBarInformation.
				return (LCStatusBarInformation)base.StatusBarInformation;
			}
		}
		
		/// <summary>
		/// Device actions (ro)
		/// </summary>
		public PlugInCommandSink DeviceActions
		{
			get
			{
				return m_deviceActions;
			}
		}
		#endregion
		
		
		#region IStatusViewModelBase
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		protected override global::Agilent.LCDrivers.Dashboard.ModulesUtilInterface.StatusBarInformationBase CreateStatusBarInformationViewModel(IConfiguration config, IStatus status)
		{
			// Non-LC configuration or status objects throw InvalidCastException here.
			return new LCStatusBarInformation((ILCConfiguration)config, (ILCStatus)status);
		}
		
		
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		protected override DeviceHeaderInformation CreateDeviceHeaderInformation()
		{
			return new LCDeviceHeaderInformation(new LCDeviceDescription());
		}
		#endregion
		
		
		#region IStatusViewModel
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		void IStatusViewModel.UpdateConfiguration(IGenericLCConfigBO configBo)
		{
			// The interface accepts only LC BOs, then forwards them to the untyped base update.
			base.UpdateConfiguration(configBo);
		}
		
		/// <summary>
		/// <inheritdoc />
		/// </summary>
		void IStatusViewModel.UpdateStatus(IGenericLCStatusBO statusBo)
		{
			base.UpdateStatus(statusBo);
		}
		#endregion
		
	} // public abstract class StatusViewModelBase
} // namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
