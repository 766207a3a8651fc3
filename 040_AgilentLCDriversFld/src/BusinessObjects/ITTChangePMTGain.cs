/*
 * Declares a timetable entry that changes the PMT gain. It holds one settable integer with
 * get-only unit, format string and input mask strings, the same integer type as IFldMethod.PMTGain
 * and IFldStatus.PMTGain.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangePMTGain Business Object interface for Fld.
    /// </summary>
    public interface ITTChangePMTGain : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits,
        IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject,
        INotifyPropertyChanged, IDataErrorInfo
    {
        int PMTGain { get; set; }

        string PMTGain_Unit { get; }

        string PMTGain_FormatString { get; }

        string PMTGain_InputMask { get; }
    }
}
