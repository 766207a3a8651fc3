// Stand-in for the automation engine's sample-set template editor: the sample-set editor on templates, which are not queued.
using Agilent.Analytical.AutomationEngine;

namespace PluginServices
{
    public class SampleSetTemplateEditor : SampleSetEditor
    {
        protected override AutomationEnginePersistableType StorageType
        {
            get { return AutomationEnginePersistableType.EasySequenceTemplate; }
        }
    }
}
