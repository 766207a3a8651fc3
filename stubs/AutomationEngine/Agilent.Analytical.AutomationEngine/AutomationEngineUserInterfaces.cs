// Stand-in for the list of the automation engine's user interface controls, by assembly-qualified type name.
using PluginServices;

namespace Agilent.Analytical.AutomationEngine
{
    public sealed class AutomationEngineUserInterfaces
    {
        public string SampleSetEditorAqn
        {
            get { return typeof(SampleSetEditor).AssemblyQualifiedName; }
        }

        public string SampleSetTemplateEditorAqn
        {
            get { return typeof(SampleSetTemplateEditor).AssemblyQualifiedName; }
        }

        public string QueueEditorAqn
        {
            get { return typeof(QueueEditor).AssemblyQualifiedName; }
        }
    }
}
