// Stand-in for the Win32 activation codes.
namespace Agilent.Win32
{
    public enum WindowsMessagesActivate
    {
        WA_INACTIVE = 0,
        WA_ACTIVE = 1,
        WA_CLICKACTIVE = 2
    }
}
