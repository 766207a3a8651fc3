/*
 * Declares one solvent in the method composition. The pump channel and its display text are
 * read-only, while the solvent name and the percentage are settable, and the percentage has
 * format, mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface ISolventElement : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        int PumpChannel { get; }

        string PumpChannel_DisplayValue { get; }

        string SolventName { get; set; }

        double Percentage { get; set; }

        string Percentage_FormatString { get; }

        string Percentage_InputMask { get; }

        string Percentage_Unit { get; }
    }
}
