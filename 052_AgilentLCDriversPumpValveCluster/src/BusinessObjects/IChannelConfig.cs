using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Config information about a channel of the device
    ///  A channel holds settings and status data for a certain combination of Pump/Valve port.
    /// </summary>
    [AnnotatedData]
    public interface IChannelConfig : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        /// <summary>
        /// Shown in bold at the top left of the channel view. It is read-only because it comes from
        /// the pump and valve port combination.
        /// </summary>
        [ViewProperty]
        [ViewLayout("0,0,Bold")]
        string ChannelDescription
        {
            get;
        }

        /// <summary>
        /// This is the only editable field on the channel. It labels the valve side of the channel.
        /// </summary>
        [ViewProperty]
        [ViewLayout("2,0,Bold")]
        string ValveDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Index into ValveConfigs. It is the same index that RemoveValveModule takes.
        /// </summary>
        int ValveConfigIndex
        {
            get;
        }

        int PumpChannel
        {
            get;
        }

        int InternalSSVPosition
        {
            get;
        }
    }
}
