// Stand-in for the RapidControl contract class Agilent.RapidControl.UI.PlugInProviderInterfaces.ActionChangedEventArgs: what a dashboard plug-in reports about the device action that runs.
using System;

namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
    public class ActionChangedEventArgs : EventArgs
    {
        public ActionChangedEventArgs(RuntimeStateEnum runtimeState, TimeToCompleteModeEnum timeToCompleteMode,
            double timeToComplete, double elapsedTime, string text)
        {
            RuntimeState = runtimeState;
            TimeToCompleteMode = timeToCompleteMode;
            TimeToComplete = timeToComplete;
            ElapsedTime = elapsedTime;
            Text = text;
        }

        public RuntimeStateEnum RuntimeState { get; private set; }
        public TimeToCompleteModeEnum TimeToCompleteMode { get; private set; }
        public double TimeToComplete { get; private set; }
        public double ElapsedTime { get; private set; }
        public string Text { get; set; }
        public string Description { get; set; }
    }
}
