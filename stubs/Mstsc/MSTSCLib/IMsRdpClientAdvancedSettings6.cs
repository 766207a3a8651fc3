// Stand-in for the advanced connection settings of the remote-desktop control.
namespace MSTSCLib
{
    public interface IMsRdpClientAdvancedSettings6
    {
        string ClearTextPassword { set; }

        bool SmartSizing { get; set; }

        bool EnableCredSspSupport { get; set; }
    }
}
