/*
 * Declares a timetable entry for one pump's external contact. It holds a read-only pump channel
 * and a settable contact and contact mode, both taken from the LC base enums.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface ITTChangeClusterExternalContacts : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        int PumpChannel { get; }

        Agilent.LCDrivers.LCBaseBO.ExtContactsEnum Contact { get; set; }

        Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnum ContactState { get; set; }
    }
}
