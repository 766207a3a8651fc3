/*
 * Declares one solvent entry in the status: channel, name and percentage. Unlike the method's
 * ISolventElement, every member here is settable, including the format, mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IStatusSolventElementType : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        int PumpChannel { get; set; }

        string SolventName { get; set; }

        double Percentage { get; set; }

        string Percentage_FormatString { get; set; }

        string Percentage_InputMask { get; set; }

        string Percentage_Unit { get; set; }
    }
}
