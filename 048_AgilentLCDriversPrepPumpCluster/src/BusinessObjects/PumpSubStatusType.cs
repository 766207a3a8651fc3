namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;

    /// <summary>
    /// This class holds the status data for Pump
    /// </summary>
    public sealed class PumpSubStatusType : StatusPart, IPumpSubStatusType
    {
        readonly BindingListWithReadOnlyInterface<PumpSubStatusElementType, IPumpSubStatusElementType> pumpSubStatusElementField = new BindingListWithReadOnlyInterface<PumpSubStatusElementType, IPumpSubStatusElementType>();

        public PumpSubStatusType(PrepPumpClusterStatus root)
            : base(root)
        {
            // Registering the list lets the base class treat its elements as nested parts of this
            // status.
            RegisterNestedObjectList(this.pumpSubStatusElementField);
        }

        public PumpSubStatusType(PrepPumpClusterStatus root, PumpSubStatusType defaultData)
            : base(root)
        {
            // defaultData is not passed on; this status gets no default of its own, and its
            // elements take their defaults by index in CreatePumpSubStatusElementType.
            RegisterNestedObjectList(this.pumpSubStatusElementField);
        }

        #region public Fields

        /// <summary>
        /// Gets or Sets the Status of Pump Channels.
        /// </summary>
        public BindingList<PumpSubStatusElementType> PumpSubStatusElement
        {
            // The mutable inner list is returned for internal use. Through the interface, callers
            // get the read only wrapper around the same elements.
            get { return pumpSubStatusElementField.InnerList; }
        }
        IReadOnlyBindingList<IPumpSubStatusElementType> IPumpSubStatusType.PumpSubStatusElement
        {
            get { return pumpSubStatusElementField; }
        }

        #endregion

        #region Notification methods

        /// <summary>
        /// "Raises INotifyPropertyChanged.PropertyChanged" event. It is safe to call this method
        /// in a separate thread even if logic to populate data is running in a different thread.
        /// This method can be overridden by child classes to define additional actions
        /// on property changes.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Each converted display value depends on a raw value, so a change to the raw value
            // must also be reported under the display name for bound views to refresh.
            switch (propertyName)
            {
                    // Raise change notification to plot data for local display format on Pressure changes
                    case "Pressure":
                    OnPropertyChanged("Pressure_DisplayValue");
                    break;

                    // Raise change notification to plot data for local display format PressureMax limit changes
                case "MaxPressureSystemLimit":
                    OnPropertyChanged("MaxPressureSystemLimit_DisplayValue");
                    break;

                    // Raise change notification to plot data for local display format Method PressureMax limit changes
                case "MaxPressureMethodLimit":
                    OnPropertyChanged("MaxPressureMethodLimit_DisplayValue");
                    break;
            }
        }
        #endregion

        /// <summary>
        ///   Creates different type of objects as applicable  based on index value.
        /// </summary>
        /// <param name="type">Type of list element.</param>
        /// <param name="index">List index.</param>
        /// <returns>
        ///   New List element object.
        /// </returns>
        private PumpSubStatusElementType CreatePumpSubStatusElementType(System.Type type, int index)
        {
            // Infrastructure data has no default object to take defaults from, so its elements are
            // built without one.
            if (ContainsInfrastructureData)
            {
                return new PumpSubStatusElementType((PrepPumpClusterStatus)Root);
            }

            // Each new element takes its default from the element at the same index in the default
            // status. The default list must hold at least index plus one elements, or BindingList
            // throws ArgumentOutOfRangeException.
            return new PumpSubStatusElementType((PrepPumpClusterStatus)Root, ((PrepPumpClusterStatus)Default).PumpSubStatus.PumpSubStatusElement[index]);
        }

        /// <summary>
        /// Creates new serialized object.
        /// </summary>
        /// <returns>New Serialized object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus();
        }

        /// <summary>
        /// Copies all properties from this object to another object.
        /// </summary>
        /// <param name="src">Source Object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PumpSubStatusType data = (PumpSubStatusType)src;
            // ListHelper builds any missing elements through CreatePumpSubStatusElementType, so
            // the index rule for default elements applies to every copy.
            ListHelper.CopyFrom<PumpSubStatusElementType>(this.PumpSubStatusElement, data.PumpSubStatusElement, this.CreatePumpSubStatusElementType);
        }

        /// <summary>
        /// Copies all properties from a serialized object to this object.
        /// </summary>
        /// <param name="serObj">Serialized data object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus serData = (Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus)serObj;
            // Serialized elements are matched to list positions, and new ones take their defaults
            // from the default status by the same index.
            ListHelper.CopyFromSerializer<PumpSubStatusElementType>(this.PumpSubStatusElement, serData.PumpSubStatusElement, this.CreatePumpSubStatusElementType);
        }

        /// <summary>
        ///   Copies all properties from this object to a serialized object.
        /// </summary>
        /// <param name="serObj">
        ///   The Serialized data object.
        /// </param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus serData = (Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus)serObj;
            serData.PumpSubStatusElement = ListHelper.CopyToSerializer<PumpSubStatusElementType, Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType>(this.PumpSubStatusElement, true);
        }
   }
}
