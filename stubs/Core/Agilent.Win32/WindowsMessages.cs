// Stand-in for the Win32 window message numbers.
namespace Agilent.Win32
{
    public enum WindowsMessages
    {
        WM_DESTROY = 0x0002,
        WM_ENABLE = 0x000A,
        WM_CLOSE = 0x0010,
        WM_ACTIVATEAPP = 0x001C,
        WM_ACTIVATE = 0x0006,
        WM_HELP = 0x0053,
        WM_COMMAND = 0x0111,
        WM_SYSCOMMAND = 0x0112,
        WM_INITMENU = 0x0116,
        WM_INITMENUPOPUP = 0x0117,
        WM_MENUSELECT = 0x011F,
        WM_MENUCHAR = 0x0120,
        WM_ENTERIDLE = 0x0121,
        WM_WTSSESSION_CHANGE = 0x02B1,
        WM_USER = 0x0400
    }
}
