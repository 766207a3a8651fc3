using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;
using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    /// <summary>
    /// This is a generic driver <c>Control IF Class</c>
    /// It extends ControlIFBase. User need customization in the following functions:
    /// CreateModuleAccess(); OnConfigChanged();
    /// OnReleaseModuleAccess; OnSuspendSubSystems(); OnResumeSubSystems(); 
    /// </summary>
    /// <see cref="ControlIFBase{TConfigBO, TMethodBO, TStatusBO, TModuleAccess}"/>
    public class ControlIF : ControlIFBase<ColumnCompClusterConfigBO, ColumnCompClusterMethodBO, ColumnCompClusterStatusBO, ColumnCompClusterModuleAccess>
    {
        private ColumnTagsBO m_columnTagsBO;
        private RCColumnTagsResources m_columnTagsResources;
        /// <remarks>
        /// ControlIF constructor is invoked by the RCImportEnterprise
        /// but not by the library manager. 
        /// </remarks>
        public ControlIF()
            : base("ColumnCompartmentCluster")
        {
            CustomLogger.AddDebugLog("CreatedColumnCompCluster ControlIF", LoggingPriorities.LOW);
        }

        /// <summary>
        /// Returns the @ref Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Services.
        /// </summary>
        protected override IBOService BOService
        {
            get
            {
                return Services.Service;
            }
        }

        /// <summary>
        /// Factory method which instantiates the driver specific object which
        /// derives from @ref Agilent.LCDrivers.ColumnCompCluster.ModuleAccess.ColumnCompClusterModuleAccess.
        /// </summary>
        protected override ColumnCompClusterModuleAccess CreateModuleAccess()
        {
            var moduleAccess = new ColumnCompClusterModuleAccess(m_LCDevDrv, ConfigBO.Config);
			// The handler is detached in OnReleaseModuleAccess so a released module access no
			// longer pushes tags into this driver.
			moduleAccess.ColumnTagsChanged += ModuleAccess_ColumnTagsChanged;
            return moduleAccess;
        }

        /// <summary>
        /// Method called to dispose the driver object which
        /// derives from @ref Agilent.LCDrivers.ColumnCompCluster.ModuleAccess.ColumnCompClusterModuleAccess.
        /// </summary>
        protected override void OnReleaseModuleAccess()
        {
			ModuleAccess.ColumnTagsChanged -= ModuleAccess_ColumnTagsChanged;
        }

        /// <summary>
        /// called when all subsystem should be suspended
        /// </summary>
        protected override void OnSuspendSubSystems()
        {
            base.OnSuspendSubSystems();

            // The tag resources exist only after CreateResources has been asked for "columntags",
            // so they may still be null here.
            if (m_columnTagsResources != null)
                m_columnTagsResources.Suspend();
        }
        /// <summary>
        /// called when all subsystem should be resumed
        /// </summary>
        protected override void OnResumeSubSystems()
        {
            base.OnResumeSubSystems();

            if (m_columnTagsResources != null)
                m_columnTagsResources.Resume();
        }

        /// <summary>
        /// Allows subclass to create driver object and call hardware specific functions
        /// for update settings
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);
            // The tags object is created on the first configuration only and kept across later
            // changes, so the resources keep referring to the same Tags instance.
            if (m_columnTagsBO == null)
            {
                m_columnTagsBO = ((IColumnTagsBOService)Services.Service).Create(ConfigBO.Config);
            }

			// Resources created earlier must be given the new configuration; before their creation
			// there is nothing to update.
			if (m_columnTagsResources != null)
				m_columnTagsResources.UpdateConfiguration(ConfigBO.Config);
        }

        protected override IRCResources CreateResources(string identifier)
        {
            switch (identifier)
            {
                case "columntags":
				    // Uses m_columnTagsBO, so OnConfigChanged must have run before this identifier
				    // is requested, or this throws.
				    m_columnTagsResources = new RCColumnTagsResources(ConfigBO, m_columnTagsBO.Tags,AutomationEngineMode.RunMode);
                    m_columnTagsResources.AfterWriteAccess += columnTagResources_AfterWriteAccess;
					// Seeds the new resources with the tags the module currently holds rather than
					// waiting for the next change event.
					OnColumnTagsChanged(base.ModuleAccess.ColumnTags);
                    return m_columnTagsResources;
                default:
                    return base.CreateResources(identifier);
            }
        }

        protected override void OnMergeConfigChanges(ColumnCompClusterConfigBO newConfig)
        {
            base.OnMergeConfigChanges(newConfig);

            // Only these three tables are copied from the merged configuration into the live one.
            ConfigBO.Config.CopyFromTables(newConfig.Config.PlumbingTable, newConfig.Config.ColumnsConfigurationTable, newConfig.Config.PostColumnCooling);
        }

		/// <summary>
		/// Tags edited through the automation system are downloaded to the hardware; failures are
		/// logged and swallowed so the write does not propagate an exception to the caller.
		/// </summary>
		private void columnTagResources_AfterWriteAccess(object sender, RCColumnTagsResources.ColumnTagsEventArgs e)
        {
            try
            {
				ModuleAccess.DownloadColumnTags(e.ColumnTags);
                CustomLogger.AddDebugLog(String.Format("DownloadColumnTags: Module:[{0}]; DriverItemColumnTags", UniqueIdentifier), LoggingPriorities.MEDIUM);
            }
            catch (Exception exp)
            {
                CustomLogger.AddDebugLog(String.Format("DownloadColumnTags: Module:[{0}]; DriverItemColumnTags; Error:[{1}]", UniqueIdentifier, exp.Message), LoggingPriorities.MEDIUM);
                CustomLogger.AddExceptionLog(exp);
            }
        }

		void ModuleAccess_ColumnTagsChanged(object sender, ColumnTagsChangedEventArgs e)
		{
            // The change arrives from the module access, so the shared tag data is updated under
            // the driver's write lock.
            using (new LockedWriteAccess(DataLock))
		    {
                OnColumnTagsChanged(e.NewTags);
            }
		}

		protected virtual void OnColumnTagsChanged(IColumnTags newColumnTags)
		{
			// This dereferences m_columnTagsBO before the null check that follows, so the tags
			// object must already exist.
			m_columnTagsBO.Tags.CopyFrom(newColumnTags);
			if((m_columnTagsResources!=null)&&(m_columnTagsBO!=null))
			{
				m_columnTagsResources.UpdateColumnTags(m_columnTagsBO.Tags);
			}
		}
    }
}
