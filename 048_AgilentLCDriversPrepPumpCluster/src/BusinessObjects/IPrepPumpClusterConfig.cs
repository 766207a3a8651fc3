/*
 * Declares the pump cluster's configuration contract on top of the shared LC configuration
 * interfaces. It exposes the per-pump sub-configurations, a settable pressure unit, and bool
 * queries about the pump channel count and about external contacts boards for one channel or for
 * any channel.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPrepPumpClusterConfig : Agilent.LCDrivers.LCBaseBO.ILCConfiguration, IConfiguration, IConfigPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        IPumpSubConfigsType PumpSubConfigs { get; }

        PressureUnitEnum PressureUnit { get; set; }

        bool HasAtLeastNumPumpChannels(int numElements);

        bool IsExternalContactsBoardInstalledForChannel(int pumpChannel);

        bool IsAtLeastOneExternalContacBoardInstalled();
    }
}
