// Stand-in for the Win32 system commands.
namespace Agilent.Win32
{
    public enum WindowsMessagesSystemCommands
    {
        SC_MINIMIZE = 0xF020,
        SC_MAXIMIZE = 0xF030,
        SC_RESTORE = 0xF120
    }
}
