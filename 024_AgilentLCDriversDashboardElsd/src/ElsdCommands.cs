/*
 * Declares the three routed commands of the ELSD dashboard and owns one handler for each.
 * Configure passes the balancing and lamp handlers to InitializeItems. InitializeItems registers
 * each routed command with the CommandSink, binding it to its handler's CanExecute and Execute. It
 * then hands the handler the plug-in access and the configuration and status business objects. The
 * show-control-UI handler is not a CommandHandler, so it is registered and configured on its own
 * path before the loop over device commands.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Elsd.Properties;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    public class ElsdCommands : CommandSink
    {
        /// <summary>
        /// These commands are static fields, so every ElsdCommands instance and every handler
        /// returns the same RoutedUICommand objects. Their text and name come from the resource
        /// strings.
        /// </summary>
        public static RoutedUICommand ShowControlUICommand =
            new RoutedUICommand(Resources.ShowControlUIText,
                                Resources.SwitchLampName,
                                typeof (ElsdUI));

        public static RoutedUICommand BalancingCommand =
            new RoutedUICommand( Resources.BalancingText,
                                Resources.BalancingName,
                                typeof (ElsdUI));

        public static RoutedUICommand SwitchLampCommand =
            new RoutedUICommand(Resources.SwitchLampOnText,
                                Resources.SwitchLampName,
                                typeof (ElsdUI));

        /// <summary>
        /// Each ElsdCommands instance creates its handlers once in the constructor. The read-only
        /// properties below always return those same objects.
        /// </summary>
        private readonly ShowControlUICommandHandler m_showControlUICommand;
        private readonly BalancingCommandHandler m_balancingCommandHandler;
        private readonly SwitchLampCommandHandler m_switchLampCommandHandler;

        public ElsdCommands()
        {
            m_showControlUICommand = new ShowControlUICommandHandler();
            m_balancingCommandHandler = new BalancingCommandHandler();
            m_switchLampCommandHandler = new SwitchLampCommandHandler();
        }

        public BalancingCommandHandler BalancingCommandHandler
        {
            get { return m_balancingCommandHandler; }
        }

        public SwitchLampCommandHandler SwitchLampCommandHandler
        {
            get { return m_switchLampCommandHandler; }
        }

        public ShowControlUICommandHandler ShowControlUICommandHandler
        {
            get { return m_showControlUICommand; }
        }

        internal void Configure(IPlugInAccess plugInAccess,
                                ElsdConfigBO elsdConfigBo,
                                ElsdStatusBO elsdStatusBo)
        {
            // The show-control-UI handler is left out of this list because its type does not
            // derive from CommandHandler. InitializeItems handles it separately.
            var commandList = new List<CommandHandler> { BalancingCommandHandler, 
                                                                                       SwitchLampCommandHandler, };

            InitializeItems(plugInAccess,
                            commandList,
                            elsdConfigBo,
                            elsdStatusBo);
        }

        private void InitializeItems(IPlugInAccess plugInAccess,
                                    IEnumerable<CommandHandler> deviceCommands, 
                                    ElsdConfigBO elsdConfigBo,
                                    ElsdStatusBO elsdStatusBo)
        {
            // Binds the routed command directly to the handler's public CanExecute and Execute
            // methods. No interface cast is needed here.
            RegisterCommand(ShowControlUICommand,
                            ShowControlUICommandHandler.CanExecute,
                            ShowControlUICommandHandler.Execute);
            ShowControlUICommandHandler.Configure(plugInAccess,
                                                  elsdConfigBo,
                                                  elsdStatusBo);

            // Each command is registered first and its handler configured right after. An empty
            // list registers only the show-control-UI command.
            foreach (CommandHandler deviceCommand in deviceCommands)
            {
                // The cast reaches CanExecute and Execute through the WPF ICommand interface on
                // CommandHandler. The routed command in Command is the key that routes to them.
                RegisterCommand(deviceCommand.Command,
                                ((System.Windows.Input.ICommand) deviceCommand).CanExecute,
                                ((System.Windows.Input.ICommand) deviceCommand).Execute);

                deviceCommand.Configure(plugInAccess,
                                        elsdConfigBo,
                                        elsdStatusBo);
            }
        }
      }
}
