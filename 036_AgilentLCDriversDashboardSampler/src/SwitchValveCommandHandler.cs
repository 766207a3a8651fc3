/*
 * Toggles the sampler valve from the dashboard. CreateCommand reads the current ValvePosition from
 * status and builds a valve command aimed at the other position. OnConfigure keeps the button text
 * in step by recomputing it on every status property change, and once right away.
 */
using System.Windows;
using System.Windows.Input;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.Sampler.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Sampler.BusinessObjects;


namespace Agilent.LCDrivers.Dashboard.Sampler
{
    public class SwitchValveCommandHandler : CommandHandler
    {
        public override System.Windows.Input.ICommand Command
        {
            get { return SamplerPlugInCommandSink.SwitchValveCommand; }
        }


        protected override Agilent.DriverBase.DriverBaseBO.ICommand CreateCommand()
        {
            // A fresh command is built per call, so the target reflects the position at the moment
            // the command is created.
            var command = new SamplerCommand_ValvePosition((SamplerConfig)ConfigBo.Config);
            // Bypass goes to MainPass; MainPass, None and any other value go to Bypass.
            switch (((ISamplerStatus)Status).ValvePosition)
            {
                case ValvePositionEnum.MainPass:
                    command.ValvePosition = SetValvePositionType.Bypass;
                    break;
                case ValvePositionEnum.Bypass:
                    command.ValvePosition = SetValvePositionType.Mainpass;
                    break;
                default:
                    command.ValvePosition = SetValvePositionType.Bypass;
                    break;
            }
            return command;
        }


        protected override void OnConfigure()
        {
            base.OnConfigure();

            // The sender is cast to ISamplerStatus, and any property change, not only
            // ValvePosition, rebuilds the text.
            Status.PropertyChanged += (s, e) => { DisplayText = GetDisplayText((ISamplerStatus)s); };
            // Set once immediately, so the text is correct before the first status change.
            DisplayText = GetDisplayText((ISamplerStatus)Status);
        }



        /// <summary>
        /// Any position other than Bypass, None included, offers "to bypass". This matches the
        /// switch above.
        /// </summary>
        private static string GetDisplayText(ISamplerStatus samplerStatus)
        {
            if (samplerStatus.ValvePosition != ValvePositionEnum.Bypass)
            {
                return Resources.SwitchValveToByPassText;
            }
            return Resources.SwitchValveToMainPassText;           
        }
    }
}
