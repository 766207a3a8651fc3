/*
 * Toggles the detector lamp. It follows the LightSource flag of the ELSD status, keeps the menu
 * text naming the opposite action, and builds the lamp command that requests the opposite state.
 * OnConfigure subscribes to status changes and syncs once. Each later CreateCommand call reads the
 * cached lamp state.
 */
using System.ComponentModel;
using System.Windows.Input;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.Elsd.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    public class SwitchLampCommandHandler : CommandHandler
    {
        /// <summary>
        /// Cached copy of the status LightSource flag. It starts false until the first status sync
        /// shows otherwise.
        /// </summary>
        private bool m_isLampOn;

        public override System.Windows.Input.ICommand Command
        {
            get
            {
                return ElsdCommands.SwitchLampCommand;
            }
        }

        protected override Agilent.DriverBase.DriverBaseBO.ICommand CreateCommand()
        {
            var command = new ElsdCommand_SwitchLampType((ElsdConfig)ConfigBo.Config);
            // Always requests the opposite of the cached state: a lamp seen as on gets SwitchOn
            // false, and a lamp seen as off gets true.
            if (m_isLampOn)
            {
                command.SwitchOn = false;
            }
            else
            {
                command.SwitchOn = true;
            }
            return command;
        }
        
        protected override void OnConfigure()
        {
            base.OnConfigure();
            var elsdStatus = (ElsdStatus) Status;
            elsdStatus.PropertyChanged += ElsdStatus_PropertyChanged;
            // Runs the handler once so a lamp that is already on is reflected before any status
            // change arrives.
            ElsdStatus_PropertyChanged(Status, null);
        }


        private void ElsdStatus_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reads the Status property rather than the sender, so the null event arguments passed
            // from OnConfigure are ignored.
            var elsdStatus = (ElsdStatus)Status;
            // Only a change in LightSource updates the cache and the text. Because the cache
            // starts false, an initial status with the lamp off leaves DisplayText as it was.
            if (m_isLampOn != elsdStatus.LightSource)
            {
                m_isLampOn = elsdStatus.LightSource;
                if (m_isLampOn)
                {
                    DisplayText = Resources.SwitchLampOffText;
                }
                else
                {
                    DisplayText = Resources.SwitchLampOnText;
                }
            }

        }
    }
}
