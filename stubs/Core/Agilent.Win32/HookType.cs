// Stand-in for the Win32 hook kinds.
namespace Agilent.Win32
{
    public enum HookType
    {
        WH_KEYBOARD = 2,
        WH_MOUSE = 7
    }
}
