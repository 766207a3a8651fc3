/*
 * Base for action UI controls. Initialize stores the config, status and service provider and
 * resolves three services from the provider, and subclasses read them through protected
 * properties. The Close event lets the hosting item close the control. The preferred size always
 * stays at the current size.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.AppStyling;
    using Agilent.DriverBase.DriverBaseBO;
    using Infragistics.Win.UltraWinGrid;
    using Agilent.RapidControl;
    using Agilent.Shared.CustomEnterpriseLogging;
    using Agilent.LCDrivers.LCBaseBO;
    using Infragistics.Win.Misc;
    using Agilent.LCDrivers.RapidControl.UIControls;
	
	/// <summary>
	/// Represents the standard driver UI elements (settings tab)
	/// </summary>
    public class ActionUIBase : CommonUIControl, IRCIFBase
    {
        #region Services 

        private IDriverRequestService m_driverRequestService;
        private IApplicationResourcesService m_applicationResourcesService;
        private IControlCommandService m_commandService;

        protected IDriverRequestService DriverRequestService { get { return (m_driverRequestService); } }
        protected IApplicationResourcesService ApplicationResourcesService { get { return (m_applicationResourcesService); } }
        protected IControlCommandService CommandService { get { return (m_commandService); } }

        #endregion

        #region Initialize

        private IGenericLCConfigBO configBO;
        private IGenericLCStatusBO statusBO;
        private IServiceProvider serviceProvider;

        protected IGenericLCConfigBO ConfigBO { get { return (configBO); } }
        protected IGenericLCStatusBO StatusBO { get { return (statusBO); } }
        protected IServiceProvider ServiceProvider { get { return (serviceProvider); } }

        public virtual void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            this.configBO = configBO;
            this.statusBO = statusBO;
            this.serviceProvider = serviceProvider;

            // GetService returns null for a service that is not registered. Casting null succeeds,
            // so the matching property is then null.
            m_commandService = (IControlCommandService)serviceProvider.GetService(typeof(IControlCommandService));
            m_driverRequestService = (IDriverRequestService)serviceProvider.GetService(typeof(IDriverRequestService));
            m_applicationResourcesService = (IApplicationResourcesService)serviceProvider.GetService(typeof(IApplicationResourcesService));
        }
        #endregion
        
        #region Close

        public event CloseEventHandler Close;
        /// <summary>
        /// Raises Close only when a subscriber exists. UIItemBase.CreateControl subscribes to it.
        /// </summary>
        protected void DoClose()
        {
            if (Close != null)
                Close();
        }

        #endregion
        
        #region GetPreferredSize
        /// <summary>
        /// Ignores proposedSize and reports the control's current size, so layout queries never
        /// grow or shrink it.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size currentSize = this.Size;
            return new Size(currentSize.Width, this.Size.Height);
        }
        #endregion
    }
}
