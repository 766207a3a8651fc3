/*
 * Connects ChemStation to the instruments module. Initialize finds the ChemStation application
 * over the shared connection and registers ChemStationLauncher for it. It adds menus and the
 * instrument editor extension only in UI startup mode, then subscribes to the instrument deletion
 * events. Deletion runs in two steps that share the two fields below: OnInstrumentDeleting checks
 * that a ChemStation instrument may be removed and either cancels the event or records its
 * ChemStation id and controller, and OnInstrumentDeleted then removes it from ChemStation with
 * those values. Dispose unsubscribes both handlers.
 */
using System;
using Agilent.OpenLab.UI.ChemStation.Properties;
using Agilent.OpenLab.UI.Infrastructure;
using Agilent.OpenLab.UI.Infrastructure.Events;
using Agilent.OpenLab.UI.Infrastructure.Modules;
using Agilent.OpenLab.UI.Infrastructure.Services;
using Agilent.OpenLab.UI.Events;
using Agilent.OpenLab.UI.Instruments;
using Agilent.OpenLab.UI.Instruments.Events;
using Agilent.OpenLab.UI.Services;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Events;
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab.UI.ChemStation
{
    /// <summary>
    /// Represents the ChemStation module.
    /// </summary>
    [ConsoleModule(ModuleName = "ChemStation")]
    [Module(ModuleName = "ChemStation")]
    [ModuleDependency("InstrumentsModule")]
    [ConsoleModuleDependency("InstrumentsModule")]
    public class ChemStationModule : IConsoleModule
    {
        /// <summary>
        /// ChemStation Application Id
        /// </summary>
        public const string ChemStationApplicationId = "cs";

        /// <summary>
        /// Set on the first Initialize; a service already present is kept.
        /// </summary>
        private IInstrumentService instrumentService;
        /// <summary>
        /// ChemStation id of the instrument whose deletion passed every check in
        /// OnInstrumentDeleting; null means OnInstrumentDeleted has nothing to remove.
        /// </summary>
        private string instrumentIdForDeletion;
        /// <summary>
        /// Controller paired with the pending id and passed to ChemStationInvoker.DeleteInstrument.
        /// </summary>
        private InstrumentController chemStationControllerForDeletion;

        /// <summary>Determines whether the specified instrument is a ChemStation instrument.</summary>
        /// <param name="instrument">The instrument.</param>
        /// <returns>
        /// 	<c>true</c> if the specified instrument is a ChemStation instrument; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsChemStationInstrument(Instrument instrument)
        {
            // Null input gives false rather than an exception, because this method also filters
            // the deleting event.
            if (instrument == null)
            {
                Logger.Warning("instrument is null");
                return false;
            }

            if (instrument.Application == null)
            {
                Logger.Warning("instrument application is null");
                return false;
            }

            // True only when the application's key equals the constant "cs".
            return instrument.Application.UniqueKey == ChemStationApplicationId;
        }

        #region IConsoleModule Members

        /// <summary>Disposes this instance.</summary>
        public void Dispose()
        {
            ServiceFactory.Events.GetEvent<InstrumentDeletedEvent>().Unsubscribe(OnInstrumentDeleted);
            ServiceFactory.Events.GetEvent<InstrumentDeletingEvent>().Unsubscribe(OnInstrumentDeleting);
        }

        /// <summary>
        /// Initializes the module.
        /// </summary>
        public void Initialize()
        {
            try
            {
                if (instrumentService == null)
                {
                    instrumentService = ServiceFactory.Get<IInstrumentService>();
                }

                // Register for InitModule
                InitModuleEvent.PublishEvent(Resources.String_Module_Name);

                // See if this client has access to ChemStation
                var application = ConnectionPool.GetConnection().Applications.Find(ChemStationApplicationId);
                // On a missing application the method returns before the launcher and the event
                // subscriptions are registered, so deletions never reach ChemStation.
                if (application == null)
                {
                    Logger.ErrorAt("ChemStationModule", "Could not find app {0}", ChemStationApplicationId);
                    return;
                }

                // Register a launcher
                RegisterChemStationLauncher(application);

                // Menus and the editor extension are UI-only; the launcher and the deletion
                // handlers are also registered in other startup modes.
                if (ServiceFactory.Get<ICommandLineService>().StartupMode == StartupModeEnum.UI)
                {
                    // Register menu builders for context and ribbon menus
                    RegisterMenuBuilders();

                    // Register instrument details UI
                    ServiceFactory.Get<IExtensionService>().RegisterExtension<IInstrumentEditorExtension, ChemStationInstrumentDetailsExtension>(ChemStationApplicationId);
                }

                // The filter limits the handler to ChemStation instruments. PublisherThread runs
                // it on the publishing thread, so a cancellation it sets is in place when the
                // publisher's call returns. The true argument keeps a strong reference to the
                // handler until Dispose.
                ServiceFactory.Events.GetEvent<InstrumentDeletingEvent>().Subscribe(
                    OnInstrumentDeleting,
                    ThreadOption.PublisherThread,
                    true,
                    delegate (CancellableEventContainer<Instrument> item) { return IsChemStationInstrument(item.EventObject); });

                // Subscribe for deleted instrument - will remove instrument from ChemStation config - if it was not removed by the user through ChemStation.
                ServiceFactory.Events.GetEvent<InstrumentDeletedEvent>().Subscribe(OnInstrumentDeleted, ThreadOption.PublisherThread, true);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failure partway through can leave
                // the module partly initialized.
                Logger.ErrorAt("Initialize ChemStation Module", "Could not intialize module: {0}", ex);
            }
        }

        private void RegisterMenuBuilders()
        {
            var contextMenuService = ServiceFactory.Get<IContextMenuService>();
            // The menu XAML is loaded as a resource from this module's assembly.
            contextMenuService.RegisterContextMenu(new ResourceDescription(this.GetType().Assembly, "Menu/ContextMenu.xaml"));

            var ribbonService = ServiceFactory.Get<IRibbonService>();
            ribbonService.RegisterRibbon(new ResourceDescription(this.GetType().Assembly, "Menu/Ribbon.xaml"));
        }

        private void RegisterChemStationLauncher(Application chemStation)
        {
            // Register our launcher
            this.instrumentService.RegisterInstrumentLauncher<ChemStationLauncher>(chemStation);
        }

        /// <summary>
        /// Called when [instrument deleting]. 
        /// If the instrument has been added to chemstation, we should make sure
        /// that chemstation isn't running and can be altered, if we can't then we should
        /// cancel the event
        /// </summary>
        /// <param name="eventContainer">The event container.</param>
        private void OnInstrumentDeleting(CancellableEventContainer<Instrument> eventContainer)
        {
            // Both fields are reset first, so values left from an earlier or cancelled deletion
            // are never reused.
            instrumentIdForDeletion = null;
            chemStationControllerForDeletion = null;

            // TryGet writes the id straight into the field. An instrument without the attribute
            // was never configured in ChemStation, so no checks run and deletion goes ahead.
            if (eventContainer.EventObject.Attributes.TryGet("ChemStationInstrumentID", out instrumentIdForDeletion))
            {
                Instrument instrument = eventContainer.EventObject;
                InstrumentController controller = instrument.Controller;

                // Check that it can be changed.
                if (!ChemStationInvoker.CanBeControlled(controller))
                {
                    // A controller that ChemStation cannot control, for example a remote
                    // workstation, blocks the deletion.
                    eventContainer.IsEventCanceled = true;
                    eventContainer.Reason = Properties.Resources.String_NoDeleteAlreadyConfigured;
                    // The id is cleared on each cancel path, so OnInstrumentDeleted does nothing
                    // if the deletion still proceeds.
                    instrumentIdForDeletion = null;
                    return;
                }
                else
                {
                    // See if this instrument is being accessed
                    string userName = ChemStationInvoker.GetConnectedUser(instrument);
                    // Any connected user blocks the change.
                    if (!string.IsNullOrEmpty(userName))
                    {
                        eventContainer.IsEventCanceled = true;
                        eventContainer.Reason = Properties.Resources.String_NoChangeAccessedInstrument;
                        instrumentIdForDeletion = null;
                        return;
                    }
                    else
                    {
                        // Any state other than Ready, for example a running instrument, cancels
                        // the deletion.
                        if (instrument.Status.State != InstrumentState.Ready)
                        {
                            eventContainer.IsEventCanceled = true;
                            eventContainer.Reason = Properties.Resources.String_NoChangeRunningInstrument;
                            instrumentIdForDeletion = null;
                            return;
                        }
                    }
                }

                // The controller is stored only after every check has passed.
                chemStationControllerForDeletion = controller;
            }
        }

        private void OnInstrumentDeleted(DeletedEntityContainer entityContainer)
        {
            // This handler has no filter. The non-null id, set only for an accepted ChemStation
            // instrument, is what limits it.
            if (instrumentIdForDeletion != null)
            {
                ChemStationInvoker.DeleteInstrument(instrumentIdForDeletion, chemStationControllerForDeletion);
                // The fields are cleared after use, so a later deletion of another instrument
                // cannot repeat this removal.
                instrumentIdForDeletion = null;
                chemStationControllerForDeletion = null;
            }
        }

        #endregion
    }
}
