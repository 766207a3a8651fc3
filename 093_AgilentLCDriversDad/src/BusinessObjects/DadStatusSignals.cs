namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;
    using DefaultValueAttribute = System.ComponentModel.DefaultValueAttribute;

    /// <summary>
    /// holds the signal list
    /// </summary>
    public sealed class DadStatusSignals : StatusPart, IDadStatusSignals
    {
        #region Member Fields
        /// <summary>
        /// The same list is shown two ways: as an editable BindingList through Signal and as a
        /// read-only view through the interface.
        /// </summary>
        private BindingListWithReadOnlyInterface<SignalStatusType, ISignalStatus> signalField = new BindingListWithReadOnlyInterface<SignalStatusType, ISignalStatus>();
        #endregion Member Fields

        #region Constructors
        /// <summary>
        /// DadStatusSignals constructor without default
        /// </summary>
        public DadStatusSignals(DadStatus root)
            : base(root)
        {
            // Both constructors register the list, so nested signals take part in the base class
            // handling whichever constructor is used.
            RegisterNestedObjectList(signalField);
        }

        /// <summary>
        /// DadStatusSignals constructor with default
        /// </summary>
        public DadStatusSignals(DadStatus root, DadStatusSignals defaultData)
            : base(root, defaultData)
        {
            RegisterNestedObjectList(signalField);
        }
        #endregion Constructors

        #region Properties
        public BindingList<SignalStatusType> Signal
        {
            get { return signalField.InnerList; }
        }
        /// <summary>
        /// The explicit interface property hands out only the read-only view, so callers holding
        /// the interface cannot add or remove signals.
        /// </summary>
        IReadOnlyBindingList<ISignalStatus> IDadStatusSignals.Signal
        {
            get { return signalField; }
        }

        #endregion Properties
        /// <summary>
        /// Create the serializer type object to communicate with the other apps
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.DadStatusSignals();
        }

        #region Copy Operations
        /// <summary>
        /// The type and index arguments are ignored; every new element is a plain SignalStatusType
        /// bound to this object's root.
        /// </summary>
        private SignalStatusType CreateSignal(System.Type type, int index)
        {
            // The root is cast through object to DadStatus, which throws InvalidCastException if
            // this object was not built under a DadStatus.
            return new SignalStatusType((DadStatus)(object)this.Root);
        }

        /// <summary>
        /// Copy the content from another business object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            DadStatusSignals srcObj = (DadStatusSignals)src;
            // New list elements are created through CreateSignal, so every signal copied in is
            // attached to this object's root rather than to the source's root.
            ListHelper.CopyFrom(this.Signal, srcObj.Signal, new CreateBODelegate<SignalStatusType>(CreateSignal));
        }

        /// <summary>
        /// Copy the content from the business object stored in the
        /// serializer object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Dad.Serializer.DadStatusSignals srcObj = (Agilent.LCDrivers.Dad.Serializer.DadStatusSignals)serObj;
            ListHelper.CopyFromSerializer(this.Signal, srcObj.Signal, new CreateBODelegate<SignalStatusType>(CreateSignal));
        }

        /// <summary>
        /// Copy the content of this business object to the business object
        /// stored in the serializer object
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Dad.Serializer.DadStatusSignals dstObj = (Agilent.LCDrivers.Dad.Serializer.DadStatusSignals)serObj;
            // The serializer list is rebuilt from the current signals and assigned in full instead
            // of being edited in place.
            dstObj.Signal = ListHelper.CopyToSerializer<SignalStatusType, Agilent.LCDrivers.Dad.Serializer.SignalStatusType>(this.Signal, true);
        }
        #endregion Copy Operations
    }
}
