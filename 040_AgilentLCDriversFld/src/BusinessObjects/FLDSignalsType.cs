using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region FLDSignalsType

    /// <summary>
    /// List of excitation and emission settings in the channels A-D.
    /// </summary>
    public sealed class FLDSignalsType : MethodPart, IFLDSignals
    {
        #region members

        /// <summary>
        /// The list is created once and never replaced. Copy operations change its contents, so
        /// bindings to Signal remain attached.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<FldSignalType, IFldSignal> m_signal = new BindingListWithReadOnlyInterface<FldSignalType, IFldSignal>();

        #endregion


        /// <summary>
        /// Initializes a new instance of the FLDSignalsType class
        /// </summary>
        /// <param name="root">The root method object.</param>
        /// <param name="type">The data type of this object</param>
        public FLDSignalsType(FldMethod root, DataType type)
            : base(root, type)
        {
            // The list is registered instead of individual objects because its items are added and
            // removed at run time.
            RegisterNestedObjectList(m_signal);
        }


        /// <summary>
        /// Initializes a new instance of the FLDSignalsType class
        /// </summary>
        /// <param name="root">The root method object.</param>
        /// <param name="lower">The lower limit object.</param>
        /// <param name="upper">The upper limit object.</param>
        /// <param name="fullDefault">The full default object.</param>
        /// <param name="defaultData">The default data object.</param>
        public FLDSignalsType(FldMethod root, FLDSignalsType lower, FLDSignalsType upper, FLDSignalsType fullDefault, FLDSignalsType defaultData)
            :
            base(root, lower, upper, fullDefault, defaultData)
        {
            // This constructor creates no items. Elements are added later through CreateFldSignal
            // during copy or load.
            RegisterNestedObjectList(m_signal);
        }

        /// <summary>
        /// Gets the list of FldSignalType objects.
        /// </summary>
        /// <value>The signal.</value>
        public System.ComponentModel.BindingList<FldSignalType> Signal
        {
            get
            {
                // The inner list is mutable and is exposed directly. Through the interface,
                // callers get only the read-only wrapper.
                return m_signal.InnerList;
            }
        }

        IReadOnlyBindingList<IFldSignal> IFLDSignals.Signal
        {
            get { return m_signal; }
        }

        #region serialization

        /// <summary>
        /// Create a new serializer object
        /// </summary>
        /// <returns>the new serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FLDSignalsType();
        }

        /// <summary>
        /// This is the item factory for list copies. Infrastructure data, such as the limit and
        /// default objects themselves, gets plain elements. Ordinary data takes its limits from the
        /// element at the same index in each limit list.
        /// </summary>
        private FldSignalType CreateFldSignal(Type type, int index)
        {
            if (ContainsInfrastructureData)
                return new FldSignalType((FldMethod)Root, TypeOfData);

            // Every limit and default list must contain at least index + 1 elements. Otherwise the
            // indexer throws ArgumentOutOfRangeException when a longer list is copied in.
            return new FldSignalType((FldMethod)Root, ((FLDSignalsType)LowerLimit).Signal[index],
                                            ((FLDSignalsType)UpperLimit).Signal[index],
                                            ((FLDSignalsType)FullDefault).Signal[index],
                                            ((FLDSignalsType)Default).Signal[index]);

        }

        /// <summary>
        /// This method copies all data members from the given object according to the type of the given object.
        /// </summary>
        /// <param name="src">The source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be an FLDSignalsType, or an InvalidCastException is thrown.
            FLDSignalsType o = (FLDSignalsType)src;

            // CreateFldSignal is passed in so that any element that must be created is built with
            // limits from the matching index.
            ListHelper.CopyFrom<FldSignalType>(Signal, o.Signal, CreateFldSignal);
        }

        /// <summary>
        /// Copy the data from the given serializer object
        /// </summary>
        /// <param name="serObj">the given serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FLDSignalsType s = (Serializer.FLDSignalsType)serObj;

            // Loading uses the same factory, so elements read from the serializer get the same
            // index-based limits as copied ones.
            ListHelper.CopyFromSerializer<FldSignalType>(Signal, s.Signal, CreateFldSignal);
        }

        /// <summary>
        /// Copy my data to the serializer object
        /// </summary>
        /// <param name="serObj">the given serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.FLDSignalsType s = (Serializer.FLDSignalsType)serObj;

            s.Signal = ListHelper.CopyToSerializer<FldSignalType, Serializer.FldSignalType>(Signal, true);
        }
        #endregion
    }

    #endregion
}
