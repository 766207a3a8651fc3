/*
 * Core business-object contracts and factory delegates. IBusinessObject combines property-change
 * notification and data-error info with copying, an ObjectChanged event that can be suspended and
 * resumed, and error clearing. Derived interfaces add a default, a full default, or lower and
 * upper limit objects. The delegates build business objects from a source object or source type at
 * a destination index, or map a serializer type to a business-object type.
 */
using System;
using System.Linq;

namespace Agilent.DriverBase.DriverBaseBO
{
    #region Delegates
    public delegate T CreateBODelegateEx<T, TSource>(TSource sourceObject, int destIndex) where T : BusinessObject where TSource : class;

    public delegate T CreateBODelegate<T>(Type sourceType, int destIndex) where T : BusinessObject;

    public delegate Type GetBOTypeDelegate(Type serializerType);
    #endregion

    #region AuditTrail
    public enum OperationEnum
    {
        Changed,
        Added,
        Removed
    }
    #endregion

    #region operation specific AuditTrail informations

    /// <summary>
    /// Pairs the old and new entries of one change so they can be formatted together.
    /// </summary>
    public interface IAuditTrailEntryPair
    {
        IAuditTrailEntry NewEntry { get; }
        IAuditTrailEntry OldEntry { get; }

        string FormattedString(AuditTrailFormat format);
    }
    #endregion

    #region IBusinessObject
    public interface IBusinessObject : System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        void CopyFrom(IBusinessObject src);

        event EventHandler ObjectChanged;

        // suspendObjectChangedEvent() will prevent ObjectChanged-Event from being raised by this object
        void SuspendObjectChangedEvents();
        // ResumeObjectChangedEvent() will enable ObjectChanged-Event's again and generate a ObjectChanged-Event if EventsWhileSuspended is true.
        void ResumeObjectChangedEvents();

        void ClearErrors();
    }

    #endregion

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
}
