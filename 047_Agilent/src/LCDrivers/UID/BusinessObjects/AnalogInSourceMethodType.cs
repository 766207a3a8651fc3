/*
 * Holds the analog-in source part of a method: a minimum and maximum value, a flag for storing the
 * analog-in signal, and display format strings and input masks for both values. Values arrive from
 * another instance or a serializer object and are written back to a serializer object, each setter
 * raising a property-changed notification only when the value actually changes. The unit
 * properties are read live from the root configuration's AnalogInSource, and both constructors
 * subscribe to its PropertyChanged event so unit changes reach bound views as MinValue_Unit and
 * MaxValue_Unit notifications.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;

using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.UID.Serializer;


namespace Agilent.LCDrivers.UID.BusinessObjects
{
    public sealed class AnalogInSourceMethodType : MethodPart, IAnalogInSourceMethod 
    {
        #region Attributes

        /// <summary>
        /// Stored exactly as assigned; normalization with 6 is applied only when the value is read
        /// or compared.
        /// </summary>
        private double m_minValue;
        private double m_maxValue;
        private bool m_storeAnalogInSignal;

        /// <summary>
        /// Plain per-instance display settings, changed only through their setters and left
        /// untouched by the copy methods below.
        /// </summary>
        private string m_minValueFormatString;
        private string m_minValueInputMask;
        private string m_maxValueFormatString;
        private string m_maxValueInputMask;
        #endregion Attributes

        #region Construction

        /// <summary>
        /// Root.Configuration must be a UIDConfig, otherwise the cast throws an
        /// InvalidCastException before the subscription is made.
        /// </summary>
        public AnalogInSourceMethodType(UIDMethod root, DataType type) : base(root, type)
        {
            ((UIDConfig)Root.Configuration).AnalogInSource.PropertyChanged += AnalogInSource_PropertyChanged;
        }
        /// <summary>
        /// Constructor for the Analog-In Signal node.
        /// </summary>
        public AnalogInSourceMethodType(UIDMethod root, AnalogInSourceMethodType lower, AnalogInSourceMethodType upper, AnalogInSourceMethodType fullDefault, AnalogInSourceMethodType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        { 
            ((UIDConfig)Root.Configuration).AnalogInSource.PropertyChanged += AnalogInSource_PropertyChanged;
        }
        #endregion Construction

        #region Properties

        public Double MinValue
        {
            get { return UIDHelper.NormalizeDoubleValue(m_minValue, 6); }
            set
            {
                // The incoming value is normalized before comparing, but the stored field is
                // compared raw and the raw value is stored, so an assignment only counts as a
                // change when its normalized form differs from the stored field.
                if (UIDHelper.NormalizeDoubleValue(value, 6) != m_minValue)
                {
                    m_minValue = value;
                    OnPropertyChanged("MinValue");
                }
            }
        }

        public Double MaxValue
        {
            get { return UIDHelper.NormalizeDoubleValue(m_maxValue, 6); }
            set
            {
                // Same rule as MinValue: normalized incoming value against the raw field, raw
                // value stored, notification only on difference.
                if (UIDHelper.NormalizeDoubleValue(value, 6) != m_maxValue)
                {
                    m_maxValue = value;
                    OnPropertyChanged("MaxValue");
                }
            }
        }

        public Boolean StoreAnalogInSignal
        {
            get{ return m_storeAnalogInSignal;}
            set
            {
                if (m_storeAnalogInSignal != value)
                {
                    m_storeAnalogInSignal = value;
                    OnPropertyChanged("StoreAnalogInSignal");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MinValue_Unit
        {
            get { return ((UIDConfig)Root.Configuration).AnalogInSource.AnalogInSignalUnit; }
            // Assignments are ignored, so the unit always reflects the configuration and can only
            // change there.
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MinValue_FormatString
        {
            get { return m_minValueFormatString; }
            set
            {
                if (m_minValueFormatString != value)
                {
                    m_minValueFormatString = value;
                    OnPropertyChanged("MinValue_FormatString");
                } 
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MinValue_InputMask
        {
            get { return m_minValueInputMask; }
            set
            {
                if (m_minValueInputMask != value)
                {
                    m_minValueInputMask = value;
                    OnPropertyChanged("MinValue_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxValue_Unit
        {
            get { return ((UIDConfig)Root.Configuration).AnalogInSource.AnalogInSignalUnit; }
            set { }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxValue_FormatString
        {
            get { return m_maxValueFormatString; }
            set
            {
                if (m_maxValueFormatString != value)
                {
                    m_maxValueFormatString = value;
                    OnPropertyChanged("MaxValue_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaxValue_InputMask
        {
            get { return m_maxValueInputMask; }
            set
            {
                if (m_maxValueInputMask != value)
                {
                    m_maxValueInputMask = value;
                    OnPropertyChanged("MaxValue_InputMask");
                }
            }
        }

        #endregion Properties

#region Private Methods
        /// <summary>
        /// Only AnalogInSignalUnit is forwarded, as change notifications for both unit properties;
        /// any other property name from the configuration is ignored.
        /// </summary>
        private void AnalogInSource_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "AnalogInSignalUnit":

                    OnPropertyChanged("MinValue_Unit");
                    OnPropertyChanged("MaxValue_Unit");
                    break;
            }
        }

        #endregion // Private Methods

        #region BusinessObject overrides

        /// <summary>
        /// The object created here is the one the two serializer overrides below cast to, so the
        /// types must stay in step.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.AnalogInSourceMethodType();
        }

        /// <summary>
        /// src must be an AnalogInSourceMethodType or the cast throws; values go through the
        /// setters, so notifications fire only for values that differ.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            AnalogInSourceMethodType origObj = (AnalogInSourceMethodType)src;
            this.MinValue = origObj.MinValue;
            this.MaxValue = origObj.MaxValue;
            this.StoreAnalogInSignal = origObj.StoreAnalogInSignal;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.AnalogInSourceMethodType serMethSrcAIn =
                (Serializer.AnalogInSourceMethodType)serObj;

            // Routed through the setters, so a value read from the serializer object raises a
            // change notification only when it differs from the current one.
            this.MinValue = FromSerDouble(serMethSrcAIn.MinValue);
            this.MaxValue = FromSerDouble(serMethSrcAIn.MaxValue);
            this.StoreAnalogInSignal = FromSerBool(serMethSrcAIn.StoreAnalogInSignal);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.AnalogInSourceMethodType serMethSrcAIn =
                (Serializer.AnalogInSourceMethodType)serObj;

            // The getters are used, so the serializer object receives the normalized values rather
            // than the raw fields.
            serMethSrcAIn.MinValue = MinValue;
            serMethSrcAIn.MaxValue = MaxValue; 
            serMethSrcAIn.StoreAnalogInSignal = StoreAnalogInSignal;
        }
        #endregion BusinessObject overrides
    }
}
