/*
 * Base for front-end menu items. Initialize stores the config, status and services. The item keeps
 * an Enabled flag that subclasses drive by overriding IsEnabled and calling UpdateEnabledState
 * when inputs change. Changed fires only when the flag actually flips.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    using System;
    using System.Windows.Forms;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.DriverBase.DriverBaseBO;
	
	/// <summary>
	/// Represents a menu item for status monitoring in RC front-end 
	/// </summary>
    public abstract class ItemBase
    {
		#region Common members
		/// <summary>
		/// Gets the manual control mode from the driver access rights.
		/// </summary>
		protected ManualControlModeEnum ManualControlMode
		{
			get
			{
				// Without a request service, for example before Initialize or when it is not
				// registered, the mode falls back to EnabledWhenIdle.
				if (DriverRequestService != null)
				{
					return DriverRequestService.GetAccessRights().ManualControlMode;
				}

				return(ManualControlModeEnum.EnabledWhenIdle);
			}
		}
		#endregion

		public abstract string Name {get;}
        public abstract string Description { get; }
        public abstract bool IsCheckStyleItem { get;}
        
        /// <summary>
        /// if this item should visualize the information provided by the status monitoring tab
        /// (e.g. a chromatogram or trace pressure) the status monitoring tab will be displayed
        /// even if this item is not probably configured for it.
        /// </summary>
        public abstract bool IsStatusUpdateRequired { get;}

        #region Services
		private IDriverRequestService m_driverRequestService;
		private IApplicationResourcesService m_applicationResourcesService;
		private IControlCommandService m_commandService;

		protected IDriverRequestService DriverRequestService { get { return(m_driverRequestService); } }
		protected IApplicationResourcesService ApplicationResourcesService { get { return (m_applicationResourcesService); } }
		protected IControlCommandService CommandService { get { return (m_commandService); } }
		#endregion

		#region Initialization

		private IGenericLCConfigBO configBO;
		private IGenericLCStatusBO statusBO;
		private IServiceProvider serviceProvider;

		protected IGenericLCConfigBO ConfigBO { get { return(configBO); } }
		protected IGenericLCStatusBO StatusBO { get { return(statusBO); } }
		protected IServiceProvider ServiceProvider { get { return (serviceProvider); } }

		public virtual void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			this.configBO = configBO;
			this.statusBO = statusBO;
			this.serviceProvider = serviceProvider;

			// Same service lookup as in ActionUIBase. A service that is not registered leaves its
			// property null.
			m_commandService = (IControlCommandService)serviceProvider.GetService(typeof(IControlCommandService));
			m_driverRequestService = (IDriverRequestService)serviceProvider.GetService(typeof(IDriverRequestService));
			m_applicationResourcesService = (IApplicationResourcesService)serviceProvider.GetService(typeof(IApplicationResourcesService));
		}
		#endregion

		#region Change
		
		public event ObjectChangedEventHandler Changed;
		protected void ObjectChanged()
		{
			if (Changed != null) 
				Changed();
		}

		#endregion

        #region Dynamic enable/disable on connect/sequence running

        /// <summary>
        /// Raises Changed only on a real transition. For example, with m_Enabled true and IsEnabled
        /// returning false, the flag becomes false and Changed fires. Calling again while IsEnabled
        /// still returns false fires nothing.
        /// </summary>
        protected void UpdateEnabledState()
        {
			bool addEnabled = IsEnabled();
			if (addEnabled != m_Enabled)
			{
				m_Enabled = addEnabled;
				ObjectChanged();
			}
        }

        protected virtual bool IsEnabled()
        {
            return (true);
        }

        /// <summary>
        /// Defaults to the runtime type's full name, so two instances of the same type share an ID
        /// unless a subclass overrides it.
        /// </summary>
        public virtual string ID
        {
            get { return (this.GetType().FullName); }
        }

        /// <summary>
        /// Starts true, so the item reads as enabled until the first UpdateEnabledState. That first
        /// call raises Changed only if the item turns out disabled.
        /// </summary>
        private bool m_Enabled = true;
        public bool Enabled
        {
            get { return (m_Enabled); }
        }

        #endregion
    }
}
