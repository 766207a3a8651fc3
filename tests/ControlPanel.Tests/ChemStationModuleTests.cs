/*
 * Tests the control panel module that launches, configures, updates and deletes instruments by
 * running an external launcher program. Each test builds its instruments in a Lab, checks the
 * commands and editor extension that the module registered with the shared services, and reads the
 * launcher's command line from lab.LauncherArguments. Lab.WaitForNextCommand is called before
 * asking CanLaunch or CanExecute, because right after a launch a further command is refused with a
 * wait message. Lab.Run wraps each action that starts the launcher. Parallel execution is off for
 * the whole assembly, so tests that share the static ServiceFactory services never overlap.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI.ChemStation;
using Agilent.OpenLab.UI.ChemStation.Properties;
using Agilent.OpenLab.UI.Infrastructure;
using Agilent.OpenLab.UI.Infrastructure.Events;
using Agilent.OpenLab.UI.Infrastructure.Services;
using Agilent.OpenLab.UI.Instruments;
using Agilent.OpenLab.UI.Instruments.Events;
using Agilent.OpenLab.UI.Services;
using Microsoft.Practices.Composite.Presentation.Events;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ControlPanel.Tests
{
    public class ChemStationModuleTests
    {
        /// <summary>
        /// The three services are cast to their concrete types, which the tests use to list the
        /// commands and extensions the module registered.
        /// </summary>
        private static ContextMenuService ContextMenu
        {
            get { return (ContextMenuService)ServiceFactory.Get<IContextMenuService>(); }
        }

        private static RibbonService Ribbon
        {
            get { return (RibbonService)ServiceFactory.Get<IRibbonService>(); }
        }

        private static ExtensionService Extensions
        {
            get { return (ExtensionService)ServiceFactory.Get<IExtensionService>(); }
        }

        /// <summary>
        /// Login prefix the launcher receives before commands started from the control panel: the
        /// instrument id, the connection's ticket, the server URL and a user name, ending with a
        /// space.
        /// </summary>
        private static string Olss(Lab lab)
        {
            return "/olssinstrumentid:1 /loginid:" + lab.Connection.GetTicketContainer() + " /serverurl:" + Lab.Url + " /username:Alice ";
        }

        [Fact]
        public void LoadModules_RegistersTheLauncherMenusAndDetailsEditorForChemStationInstruments()
        {
            using (var lab = new Lab())
            {
                var view = new View(lab.Instrument);

                // Exactly one module was loaded, and it is the module under test.
                Assert.IsType<ChemStationModule>(Assert.Single(lab.Host.Modules));
                Assert.IsType<ChemStationLauncher>(lab.Instruments.GetInstrumentLauncher(lab.Instrument));
                Assert.Equal("ConfigureInstrumentPopupCommand", Assert.Single(ContextMenu.GetCommands(view)).GetType().Name);
                Assert.IsType<ConfigureInstrumentCommand>(Assert.Single(Ribbon.GetCommands(view)));
                Assert.IsType<ChemStationInstrumentDetailsExtension>(Extensions.CreateExtension<IInstrumentEditorExtension>("cs"));

                // Once the instrument has no application, neither menu offers it a command.
                lab.Instrument.Application = null;
                Assert.Empty(ContextMenu.GetCommands(view));
                Assert.Empty(Ribbon.GetCommands(view));
            }
        }

        [Fact]
        public void LoadModules_WithoutTheApplicationRegistersNothingAndWithoutWindowsOnlyTheLauncher()
        {
            // Without the application, neither a context menu command nor the details editor is
            // registered.
            using (var lab = new Lab(withChemStation: false))
            {
                Assert.Empty(ContextMenu.GetCommands(new View(lab.Instrument)));
                Assert.Null(Extensions.CreateExtension<IInstrumentEditorExtension>("cs"));
            }
            // Without a user interface, only the launcher is registered.
            using (var lab = new Lab(StartupModeEnum.NoUI))
            {
                Assert.IsType<ChemStationLauncher>(lab.Instruments.GetInstrumentLauncher(lab.Instrument));
                Assert.Empty(ContextMenu.GetCommands(new View(lab.Instrument)));
                Assert.Null(Extensions.CreateExtension<IInstrumentEditorExtension>("cs"));
            }
        }

        [Fact]
        public void Launcher_StartsTheInstrumentOnlineWithTheAcquisitionSwitchAndOfflineWithout()
        {
            using (var lab = new Lab())
            {
                var launcher = lab.Instruments.GetInstrumentLauncher(lab.Instrument);
                // Seeded so that the check shows CanLaunchInstrument clears the reason when it
                // succeeds.
                var reason = "earlier";
                Lab.WaitForNextCommand();
                Assert.True(launcher.CanLaunchInstrument(lab.Instrument, ref reason));
                Assert.Equal(string.Empty, reason);

                Lab.Run(() => launcher.LaunchInstrument(lab.Instrument));
                // The online launch is the offline command line with /a appended.
                Assert.Equal(Olss(lab) + "/command:launchinstrument execute 1 /a", lab.LauncherArguments);

                Lab.Run(() => launcher.LaunchInstrumentOffline(lab.Instrument));
                Assert.Equal(Olss(lab) + "/command:launchinstrument execute 1", lab.LauncherArguments);
                // After a launch, the refreshed status reports the instrument as Loaded.
                lab.Instrument.Status.Refresh();
                Assert.Equal(InstrumentState.Loaded, lab.Instrument.Status.State);
            }
        }

        [Fact]
        public void Launcher_RefusesDataAnalysisOnlyUnconfiguredAndLockedInstrumentsAndLaunchesInQuickSuccession()
        {
            using (var lab = new Lab())
            {
                var launcher = lab.Instruments.GetInstrumentLauncher(lab.Instrument);
                // Three refusals: an instrument with the data analysis driver, one whose
                // instrument id was removed, and the locked lab instrument.
                var dataAnalysis = lab.AddInstrument("2", "DA 2", lab.Controller);
                dataAnalysis.Driver = new InstrumentDriver(9, "ChemStationDA");
                var unconfigured = lab.AddInstrument("3", "LC 3", lab.Controller);
                unconfigured.Attributes.Remove("ChemStationInstrumentID");
                lab.Instrument.IsLocked = true;
                string reason = null;
                Lab.WaitForNextCommand();

                Assert.False(launcher.CanLaunchInstrument(dataAnalysis, ref reason));
                Assert.Equal(Resources.String_NoLaunchDAOnly, reason);
                Assert.False(launcher.CanLaunchInstrumentOffline(unconfigured, ref reason));
                Assert.Equal(Resources.String_NoLaunchNotConfigured, reason);
                Assert.False(launcher.CanLaunchInstrument(lab.Instrument, ref reason));
                Assert.Equal(Resources.String_NoLaunchWhileLocked, reason);
                // A locked instrument can still be launched offline.
                Assert.True(launcher.CanLaunchInstrumentOffline(lab.Instrument, ref reason));

                Lab.Run(() => launcher.LaunchInstrumentOffline(lab.Instrument));
                // Right after a launch, a second one is refused with the wait message, of which
                // only the first 40 characters are compared.
                Assert.False(launcher.CanLaunchInstrumentOffline(lab.Instrument, ref reason));
                Assert.StartsWith(Resources.String_WaitForNextCommand.Substring(0, 40), reason);
            }
        }

        [Fact]
        public void Launcher_ReportsTheCodeOfALauncherErrorThatHasNoMessage()
        {
            using (var lab = new Lab())
            {
                // Replaces the launcher with a script that exits with 5 and prints nothing; the
                // error then shows the code zero-padded to eight digits, 00000005.
                File.WriteAllText(Path.Combine(lab.Folder, "SetupWizardLauncher.exe"), "#!/bin/sh\nexit 5\n");
                var launcher = lab.Instruments.GetInstrumentLauncher(lab.Instrument);

                var failure = Assert.Throws<InvalidOperationException>(() => Lab.Run(() => launcher.LaunchInstrument(lab.Instrument)));
                Assert.Equal(string.Format(Resources.String_CommandReturnedError, "00000005"), failure.Message);
            }
        }

        [Fact]
        public void Invoker_MapsTheCodeOfACommandThatCannotRunHereToItsMessageAndMarksALaunchedInstrumentOffline()
        {
            using (var lab = new Lab())
            {
                // A controller at another network location, so commands for its instruments cannot
                // run on this machine.
                var elsewhere = new InstrumentController(2, "elsewhere", new NetworkLocation("elsewhere"));
                var instrument = lab.AddInstrument("2", "LC 2", elsewhere);

                var failure = Assert.Throws<InvalidOperationException>(() => ChemStationInvoker.LaunchInstrument(instrument, lab.Connection));
                Assert.Equal(Resources.String_ProgramExecutionNotLocal, failure.Message);
                // The failed launch still leaves the instrument marked Offline.
                instrument.Status.Refresh();
                Assert.Equal(InstrumentState.Offline, instrument.Status.State);

                failure = Assert.Throws<InvalidOperationException>(() => ChemStationInvoker.DeleteInstrument("2", elsewhere));
                Assert.Equal(Resources.String_ProgramExecutionNotLocal, failure.Message);
                // Neither refused command reached the launcher.
                Assert.Null(lab.LauncherArguments);
            }
        }

        [Fact]
        public void ConfigureCommands_CreateAnUnconfiguredInstrumentAndEditAConfiguredOne()
        {
            using (var lab = new Lab())
            {
                var view = new View(lab.Instrument);
                var ribbonCommand = (ConfigureInstrumentCommand)Ribbon.GetCommands(view).Single();
                var popupCommand = ContextMenu.GetCommands(view).Single();
                var refreshed = new ManualResetEvent(false);
                // A strong subscription on the publisher thread, so the handler stays alive and
                // runs inside Publish itself.
                ServiceFactory.Events.GetEvent<RefreshRequestedEvent>().Subscribe(o => refreshed.Set(), ThreadOption.PublisherThread, true);
                // Without its instrument id the instrument counts as unconfigured, so the ribbon
                // command creates it; after the id is set back to 1, the popup command edits it
                // instead.
                lab.Instrument.Attributes.Remove("ChemStationInstrumentID");
                Lab.WaitForNextCommand();

                Assert.True(ribbonCommand.CanExecute(view));
                Assert.Null(ribbonCommand.ToolTip);
                Lab.Run(() => ribbonCommand.Execute(view));
                // The create command carries the instrument name "LC 1" and then G1311A, instead
                // of an id.
                Assert.Equal(Olss(lab) + "/command:createnewinstrument execute LC 1 G1311A", lab.LauncherArguments);
                // The module asks for a refresh after creating the instrument; the wait gives it
                // up to ten seconds.
                Assert.True(refreshed.WaitOne(TimeSpan.FromSeconds(10)));

                lab.Instrument.Attributes.Set("ChemStationInstrumentID", "1");
                Lab.WaitForNextCommand();
                Assert.True(popupCommand.CanExecute(view));
                Lab.Run(() => popupCommand.Execute(view));
                Assert.Equal(Olss(lab) + "/command:editinstrument execute 1", lab.LauncherArguments);
            }
        }

        [Fact]
        public void ConfigureCommand_TellsWhyItCannotRun_PermissionRemoteControllerAndTheLimitOfFourInstruments()
        {
            using (var lab = new Lab())
            {
                var command = (ConfigureInstrumentCommand)Ribbon.GetCommands(new View(lab.Instrument)).Single();
                // The setup leaves instruments 1, 3 and 4 configured on the local controller, 2 on
                // a remote controller, and 5 unconfigured.
                var elsewhere = new InstrumentController(2, "elsewhere", new NetworkLocation("elsewhere"));
                var remote = new View(lab.AddInstrument("2", "LC 2", elsewhere));
                lab.AddInstrument("3", "LC 3", lab.Controller);
                lab.AddInstrument("4", "LC 4", lab.Controller);
                var next = lab.AddInstrument("5", "LC 5", lab.Controller);
                next.Attributes.Remove("ChemStationInstrumentID");
                Lab.WaitForNextCommand();

                // An instrument on a remote controller cannot be configured, and the tooltip gives
                // the reason.
                Assert.False(command.CanExecute(remote));
                Assert.Equal(Resources.String_NoConfigureRemoteWorkStation, command.ToolTip);

                // Three instruments of the controller are configured: a fourth may be.
                Assert.True(command.CanExecute(new View(next)));
                // A sixth instrument, configured, makes four on the controller, so the
                // unconfigured one is now refused with the limit message.
                lab.AddInstrument("6", "LC 6", lab.Controller);
                Assert.False(command.CanExecute(new View(next)));
                Assert.Equal(Resources.String_NoConfigureLimitReached, command.ToolTip);

                // A second user whose connection lacks the permission to configure.
                using (var bob = new Connection(Lab.Url, "bob", "pw"))
                {
                    // Made the pool's current connection, so the command checks that user's
                    // rights.
                    ConnectionPool.SetConnection(bob);
                    Assert.False(command.CanExecute(new View(bob.Instruments.GetInstrument(1))));
                    Assert.Equal(Resources.String_NoConfigurePermissionMissing, command.ToolTip);
                }
            }
        }

        [Fact]
        public void DetailsEditor_RefusesAnInvalidNameOrAnotherTypeAndPassesAnUpdateOnToChemStation()
        {
            using (var lab = new Lab())
            using (var extension = Extensions.CreateExtension<IInstrumentEditorExtension>("cs"))
            {
                extension.Initialize(new View(lab.Instrument));
                var updating = ServiceFactory.Events.GetEvent<InstrumentUpdatingEvent>();

                // A name containing a colon is refused, and the reason lists every character that
                // is not allowed.
                var badName = new CancellableEventContainer<Instrument>(lab.AddInstrument("2", "LC:2", lab.Controller));
                updating.Publish(badName);
                Assert.True(badName.IsEventCanceled);
                Assert.Equal(Resources.String_InvalidCharacter + @"\*/:""<?>", badName.Reason);

                // Changing the driver of a configured instrument is refused.
                lab.Instrument.Driver = new InstrumentDriver(8, "G1312A");
                var otherType = new CancellableEventContainer<Instrument>(lab.Instrument);
                updating.Publish(otherType);
                Assert.True(otherType.IsEventCanceled);
                Assert.Equal(Resources.String_NoTypeChange, otherType.Reason);

                Lab.Run(() => ServiceFactory.Events.GetEvent<InstrumentUpdatedEvent>().Publish(lab.Instrument));
                // The update passes the instrument id and its name, without the login prefix.
                Assert.Equal("/command:updateinstrument execute 1 LC 1", lab.LauncherArguments);
            }
        }

        [Fact]
        public void Delete_IsRefusedWhileTheInstrumentIsInUseAndOtherwiseRemovesItFromChemStation()
        {
            using (var lab = new Lab())
            {
                var deleting = ServiceFactory.Events.GetEvent<InstrumentDeletingEvent>();
                var status = lab.Instrument.Status;
                // The instrument is Ready, but its current run names a connected user, which
                // counts as in use.
                status.State = InstrumentState.Ready;
                status.CurrentRun = new RunInfo();
                status.CurrentRun.Parameters.Set("Connected", "bob");
                status.Update(TimeSpan.MaxValue);

                var inUse = new CancellableEventContainer<Instrument>(lab.Instrument);
                deleting.Publish(inUse);
                Assert.True(inUse.IsEventCanceled);
                Assert.Equal(Resources.String_NoChangeAccessedInstrument, inUse.Reason);

                // With the run's parameters cleared the deletion goes ahead, and the deleted event
                // sends deleteinstrument for id 1.
                status.CurrentRun.Parameters.Clear();
                status.Update(TimeSpan.MaxValue);
                var free = new CancellableEventContainer<Instrument>(lab.Instrument);
                deleting.Publish(free);
                Assert.False(free.IsEventCanceled);
                Lab.Run(() => ServiceFactory.Events.GetEvent<InstrumentDeletedEvent>().Publish(new DeletedEntityContainer(lab.Instrument)));
                Assert.Equal("/command:deleteinstrument execute 1", lab.LauncherArguments);
            }
        }

        [Fact]
        public void Delete_OfAnotherInstrumentAfterARefusedOrAFinishedDeletionLeavesChemStationAlone()
        {
            using (var lab = new Lab())
            {
                var deleting = ServiceFactory.Events.GetEvent<InstrumentDeletingEvent>();
                var deleted = ServiceFactory.Events.GetEvent<InstrumentDeletedEvent>();
                // Added on the server only and never offered to the deleting event.
                var other = SharedServicesServer.AddInstrument("2", "GC 1");

                // The lab instrument, still in its initial state, is refused; a deleted event for
                // the other instrument afterwards launches nothing.
                var loaded = new CancellableEventContainer<Instrument>(lab.Instrument);
                deleting.Publish(loaded);
                Assert.True(loaded.IsEventCanceled);
                Lab.Run(() => deleted.Publish(new DeletedEntityContainer(other)));
                Assert.Null(lab.LauncherArguments);

                // Once the instrument is Ready, its deletion is accepted and its deleted event
                // deletes id 1.
                lab.Instrument.Status.State = InstrumentState.Ready;
                lab.Instrument.Status.Update(TimeSpan.MaxValue);
                deleting.Publish(new CancellableEventContainer<Instrument>(lab.Instrument));
                Lab.Run(() => deleted.Publish(new DeletedEntityContainer(lab.Instrument)));
                Assert.Equal("/command:deleteinstrument execute 1", lab.LauncherArguments);
                // Deleting the argument file in the lab folder clears what the last call left, so
                // a null afterwards shows that the later event launched nothing.
                File.Delete(Path.Combine(lab.Folder, "args.txt"));
                Lab.Run(() => deleted.Publish(new DeletedEntityContainer(other)));
                Assert.Null(lab.LauncherArguments);
            }
        }
    }
}
