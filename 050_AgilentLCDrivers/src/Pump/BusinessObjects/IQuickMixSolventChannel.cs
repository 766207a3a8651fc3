/*
 * One QuickMix channel: a used flag, a read-only virtual channel name and channel string, and a
 * settable percent with Specified flag and display strings.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using DriverBase.DriverBaseBO;

    public interface IQuickMixSolventChannel : IMethodPart
    {
        bool Used { get; set; }
        
        string VirtualChannelName { get; }

        double Percent { get; set; }

        bool PercentSpecified { get; }

        string Channels { get; }

        string Percent_FormatString { get; }

        string Percent_InputMask { get; }
        
        string Percent_Unit { get; }
    }
}
