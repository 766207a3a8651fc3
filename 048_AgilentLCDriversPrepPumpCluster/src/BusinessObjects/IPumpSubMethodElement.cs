/*
 * Declares one pump's part of the method. It has a read-only channel with display text and a
 * compressibility part. The maximum flow ramp and flow ramp down are settable, each with format,
 * mask and unit strings, and the external contacts part has a read-only Specified flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public interface IPumpSubMethodElement : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject, INotifyPropertyChanged, IDataErrorInfo
    {
        int PumpChannel { get; }

        string PumpChannel_DisplayValue { get; }

        ICompressibility Compressibility { get; }

        double MaximumFlowRamp { get; set; }

        double FlowRampDown { get; set; }

        string MaximumFlowRamp_FormatString { get; }

        string MaximumFlowRamp_InputMask { get; }

        string MaximumFlowRamp_Unit { get; }

        string FlowRampDown_FormatString { get; }

        string FlowRampDown_InputMask { get; }

        string FlowRampDown_Unit { get; }

        IClusterExtContacts Contacts { get; }

        bool ContactsSpecified { get; }
    }
}
