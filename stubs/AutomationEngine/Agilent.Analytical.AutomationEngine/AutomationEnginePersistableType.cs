// Stand-in for the kinds of items the automation engine keeps in its host's storage.
namespace Agilent.Analytical.AutomationEngine
{
    public enum AutomationEnginePersistableType
    {
        MethodRun,
        PlatformSequence,
        Queue,
        RuleMaster,
        SamplePrep,
        EasySequence,
        EasySequenceTemplate,
        ActiveMethod
    }
}
