/*
 * Turns property changes of the device's action execution info into ActionChangedEventArgs for
 * this class's own subscribers. Configure must run first: it stores status.ActionExecutionInfo and
 * subscribes to its PropertyChanged, and only after that does the handler fire. Each relevant
 * change is repackaged with run state, total time and elapsed time and raised through
 * ActionChangedEvent.
 */
using System;
using System.ComponentModel;
using System.Windows;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.CE.Properties;
using Agilent.RapidControl.UI.PlugInProviderInterfaces;

namespace Agilent.LCDrivers.Dashboard.CE
{
    internal class ActionStateViewModel
    {
        private IActionExecutionInfo m_actionExecutionInfo;

        //we have our own event distribution because state of the action is in this class here

        internal event EventHandler<ActionChangedEventArgs> ActionChangedEvent;
        private void OnActionChanged(ActionChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a null invocation.
            var ev = ActionChangedEvent;
            if (ev != null)
            {
                ev(this, eventArgs);
            }

        }

        public void Configure(CEConfigBO configBo, ICEStatus status)
        {
            m_actionExecutionInfo = status.ActionExecutionInfo;
            m_actionExecutionInfo.PropertyChanged += actionExecutionInfo_PropertyChanged;
        }

        private void actionExecutionInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // ReSharper disable once RedundantStringFormatCall
            if (string.Compare(e.PropertyName, "RemainingExecutionTime") == 0 ||
                // ReSharper disable once RedundantStringFormatCall
                string.Compare(e.PropertyName, "ExecutionTime") == 0 ||
                // ReSharper disable once RedundantStringFormatCall
                string.Compare(e.PropertyName, "IsRunning") == 0)
            {
                // Stopped is the starting value, and only IsRunning being true switches it to
                // Running.
                RuntimeStateEnum runtimeState = RuntimeStateEnum.Stopped;
                if (m_actionExecutionInfo.IsRunning)
                {
                    runtimeState = RuntimeStateEnum.Running;
                }

                // Elapsed time is derived from the two values, e.g. ExecutionTime 120 and
                // RemainingExecutionTime 45 give 75.
                double elapsedTime = m_actionExecutionInfo.ExecutionTime - m_actionExecutionInfo.RemainingExecutionTime;

                var eventArgs = new ActionChangedEventArgs(runtimeState, TimeToCompleteModeEnum.OneShot,
                    m_actionExecutionInfo.ExecutionTime, elapsedTime, Resources.Action);

                OnActionChanged(eventArgs);
            }
        }

    }
}
