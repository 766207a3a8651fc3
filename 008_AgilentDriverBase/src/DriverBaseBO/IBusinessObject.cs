/*
 * Defines the base contracts for business objects: property notification, a coarser ObjectChanged
 * event that can be suspended and resumed, per-property error reporting through IDataErrorInfo,
 * and copying from another object. Optional extensions expose default, full-default and limit
 * objects or a unit setup step, and IDataErrorInfoSet is the write side for errors.
 */
using System;
using System.ComponentModel;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IBusinessObject : INotifyPropertyChanged, IDataErrorInfo
    {
        void CopyFrom(IBusinessObject src);

        event EventHandler ObjectChanged;

        void SuspendObjectChangedEvents();

        void ResumeObjectChangedEvents();

        void ClearErrors();
    }

    public interface IBusinessObjectWithDefault : IBusinessObject
    {
        IBusinessObject Default { get; }
    }

    public interface IBusinessObjectWithFullDefault : IBusinessObject
    {
        IBusinessObject FullDefault { get; }
    }

    public interface IBusinessObjectWithLimits : IBusinessObject
    {
        IBusinessObject LowerLimit { get; }

        IBusinessObject UpperLimit { get; }
    }

    public interface IBusinessObjectWithUnits : IBusinessObject
    {
        void SetupUnits();
    }

    public interface IDataErrorInfoSet
    {
        void SetDataOverallError(string OverallError);

        void SetDataPropertyError(string PropertyName, string PropertyError);

        void ClearErrors();
    }
}
