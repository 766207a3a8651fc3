// Stand-in for the entry points of the automation engine: starting it for a host and creating its user interface controls.
using System;
using System.Windows.Forms;

namespace Agilent.Analytical.AutomationEngine
{
    public static class Utilities
    {
        public static IAutomationEngineCore LaunchAutomationEngine(IAutomationEngineHost host)
        {
            return new AutomationEngineCore(host);
        }

        /// <summary>Creates the control of that assembly-qualified type name and hands it the engine.</summary>
        public static UserControl InstantiateAndInitializeUserInterfaceControl(string assemblyQualifiedName, IAutomationEngineCore core)
        {
            var control = (UserControl)Activator.CreateInstance(Type.GetType(assemblyQualifiedName, true));
            var ui = (IAutomationEngineUserInterface)control;
            ui.Core = core;
            ui.Initialize(core);
            return control;
        }
    }
}
