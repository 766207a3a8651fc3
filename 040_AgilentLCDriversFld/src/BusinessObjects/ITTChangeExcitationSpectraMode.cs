/*
 * Declares a timetable entry that changes the excitation spectra mode. Mode is get-only here and
 * takes None, Apex, AllInPeak or All, the same values as the settable IFldSpectra.Mode.
 */
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// TTChangeExcitationSpectraMode Business Object interface for Fld.
    /// </summary>
    public interface ITTChangeExcitationSpectraMode : ITimetableEntry, IMethodPart, IConfigDependentBusinessObject,
        IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits,
        IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        SpectraAcquisitionModeEnum Mode { get; }
    }
}
