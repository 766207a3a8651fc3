// Stand-in for the injection positions of an instrument, as a mask: front 1, back 2, both 3 (leading module, single and trailing module are the names of the dual-signal, front-only and back-only set-ups).
namespace Agilent.Analytical.AutomationEngine
{
    public enum ActiveInjectors
    {
        None = 0,
        Front = 1,
        Back = 2,
        All = Front | Back,
        Single = Front,
        TrailingModule = Back,
        LeadingModule = All
    }
}
