/*
 * Declares one pump's entry in the cluster configuration. The external contacts board and seal
 * wash flags are settable, while the channel id, channel name, pump channel number and
 * cluster-master flag are read-only.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPumpSubConfigType : Agilent.LCDrivers.LCBaseBO.ISubConfigBase, IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        bool IsExternalContactsBoardInstalled { get; set; }

        bool IsSealWashInstalled { get; set; }

        ChannelIdEnum ChannelId { get; }

        string ChannelName { get; }

        int PumpChannel { get; }

        bool IsClusterMaster { get; }
    }
}
