/*
 * Connects the column compartment module to RapidControl and keeps its column tags in step in both
 * directions. The control owns a column tags business object, which OnConfigChanged creates or
 * updates, and a "columntags" resource set, which CreateResources builds from that object's tags.
 * Tags written by a client through the resources go to the instrument through
 * ModuleAccess.DownloadColumnTags. Tags reported by the module through ColumnTagsChanged are
 * copied into the business object and then into the resources. OnConfigChanged has to run before
 * the "columntags" resources are requested, because their constructor reads m_columnTagsBO.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;

using Agilent.RapidControl.ControlInterfaces;
using Agilent.RapidControl.ResourceInterfaces;


using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnComp.ModuleAccess;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverItems;

using Agilent.Shared.CustomEnterpriseLogging;


namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    public class ControlIF : ControlIFBase<ColumnCompConfigBO, ColumnCompMethodBO, ColumnCompStatusBO, ColumnCompModuleAccess>, IRCControlChromTraces, IRCControlMonitorTrace, IRCControlAuxTraces
    {


        #region Constructor and Private Stuff
		/// <summary>
		/// Constructor of plugin specific ::ControlIFBase that uses the given 
		/// module part number for its name resolution
		/// </summary>
        public ControlIF() : base("G1316A") { }
        /// <summary>
        /// The same shared service is cast to IColumnTagsBOService in OnConfigChanged to create the
        /// column tags business object.
        /// </summary>
        protected override IBOService BOService { get { return  Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service; } }
        /// <summary>
        /// The module access is built from the device driver and the current configuration. Its
        /// ColumnTagsChanged subscription is undone in OnReleaseModuleAccess.
        /// </summary>
        protected override ColumnCompModuleAccess CreateModuleAccess()
        {
            ColumnCompModuleAccess moduleAccess = new ColumnCompModuleAccess(m_LCDevDrv, ConfigBO.Config);
            moduleAccess.ColumnTagsChanged += new EventHandler<ColumnTagsChangedEventArgs>(ModuleAccess_ColumnTagsChanged);
            return moduleAccess;
        }
        protected override void OnReleaseModuleAccess()
        {
            // Detaching the handler stops a released module access from calling back into this
            // control.
            ModuleAccess.ColumnTagsChanged -= ModuleAccess_ColumnTagsChanged;
            return;
        }

        #region Manage internal subsystems

        protected override void OnSuspendSubSystems()
        {
            base.OnSuspendSubSystems();

            // The column tags resources exist only after "columntags" has been requested, so they
            // may still be null here.
            if (m_columnTagsResources != null)
                m_columnTagsResources.Suspend();
        }
        protected override void OnResumeSubSystems()
        {
            base.OnResumeSubSystems();

            if (m_columnTagsResources != null)
                m_columnTagsResources.Resume();
        }

        #endregion

        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            // The first call creates the business object. Later calls update the existing tags in
            // place, so the Tags object read by OnColumnTagsChanged and CreateResources stays the
            // same instance.
            if (m_columnTagsBO == null)
                m_columnTagsBO = ((IColumnTagsBOService)Agilent.LCDrivers.ColumnComp.BusinessObjects.Services.Service).Create(ConfigBO.Config);
            else
                m_columnTagsBO.Tags.UpdateConfiguration(ConfigBO.Config);

            if (m_columnTagsResources != null)
                m_columnTagsResources.UpdateConfiguration(ConfigBO.Config);
        }
    

        protected override IRCResources CreateResources(string identifier)
        {
            switch (identifier)
            {
                case "columntags":

                    // This relies on m_columnTagsBO having been created by OnConfigChanged. The
                    // resources copy its current tags, and the AfterWriteAccess hook downloads
                    // every valid client write to the module.
                    m_columnTagsResources = new RCColumnTagsResources(ConfigBO.Config, m_columnTagsBO.Tags, AutomationEngineMode.Direct);
                    m_columnTagsResources.AfterWriteAccess += columnTagResources_AfterWriteAccess;

                    return m_columnTagsResources;
            }

            return base.CreateResources(identifier);
        }

        #endregion

        #region Handle Resource Events

        /// <summary>
        /// Runs after a valid write cache access with the written tags. A download failure is
        /// logged and swallowed, so it does not reach the code that performed the write.
        /// </summary>
        private void columnTagResources_AfterWriteAccess(object sender, RCColumnTagsResources.ColumnTagsEventArgs e)
        {
            try
            {
                ModuleAccess.DownloadColumnTags(e.ColumnTags);

                CustomLogger.AddDebugLog(String.Format("DownloadColumnTags: Module:[{0}]; DriverItemColumnTags", UniqueIdentifier), LoggingPriorities.Medium);
            }
            catch (Exception ex)
            {
                CustomLogger.AddDebugLog(String.Format("DownloadColumnTags: Module:[{0}]; DriverItemColumnTags; Error:[{1}]", UniqueIdentifier, ex.Message), LoggingPriorities.Medium);
                CustomLogger.AddExceptionLog(ex);
            }
        }

        /// <summary>
        /// This method is called, when the associated instrument driver has changed his method
        /// and has downloaded a new column tag string to the instrument.
        /// To keep the control in sync, we also will update the control with this new method.
        /// </summary>
        private void ModuleAccess_ColumnTagsChanged(object sender, ColumnTagsChangedEventArgs e)
        {
            // We are forcing a write-lock because this event happens asynchronously.
            // But we should keep forcing a write-cache access until proper synchronus model
            // was established.
            using (new LockedWriteAccess(DataLock))
            {
                OnColumnTagsChanged(e.NewTags);
            }
        }
      

        #endregion

        #region housekeeping


        #region Raising of change events

        /// <summary>
        /// Takes over the given column tags and updates the column tag resources
        /// </summary>
        protected virtual void OnColumnTagsChanged(IColumnTags newColumnTags)
        {
            // The business object is updated first, so resources created later start from these
            // tags. The existing resources then raise CurrentChanged only if the copy actually
            // changed something.
            m_columnTagsBO.Tags.CopyFrom(newColumnTags);

            if (m_columnTagsResources != null)
                m_columnTagsResources.UpdateColumnTags(m_columnTagsBO.Tags);
        }

        #endregion


        #region internal BOs

        /// <summary>
        /// Column tags owned by this control; null until the first OnConfigChanged.
        /// </summary>
        private ColumnTagsBO m_columnTagsBO;
        /// <summary>
        /// Null until CreateResources("columntags") runs.
        /// </summary>
        private RCColumnTagsResources m_columnTagsResources;

        #endregion
        #endregion // housekeeping
    }
}
