/*
 * Holds a column compartment's not-ready limit as a method part. It has an on/off flag, a numeric
 * limit, and the unit, format string and input mask that go with that number. Each setter raises a
 * change notice only when the value really differs. Setting the flag also raises a notice for the
 * derived "specified" property, which mirrors the flag. Copying from a peer object takes all five
 * values, while this class reads and writes only the flag and the number with its specified marker
 * on the serializer object.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

using TypeID = Agilent.DriverBase.DriverBaseBO.MethodPart.DataType;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public sealed class ColumnCompNotReadyLimitType : MethodPart, IColumnCompNotReadyLimit 
    {
        #region Constructors
        public ColumnCompNotReadyLimitType(ColumnCompMethod root, TypeID type)
            : base(root, type)
        {
        }

        /// <summary>
        /// The lower, upper and default objects go to the base; the full default is cast back to
        /// this type and read in OnCopyFromSerializer.
        /// </summary>
        public ColumnCompNotReadyLimitType(ColumnCompMethod root, ColumnCompNotReadyLimitType lower, ColumnCompNotReadyLimitType upper, ColumnCompNotReadyLimitType fullDefault, ColumnCompNotReadyLimitType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Properties
        private bool m_notReadyLimitOn;
        public bool NotReadyLimitOn
        {
            get { return m_notReadyLimitOn; }
            set
            {
                if (m_notReadyLimitOn != value)
                {
                    this.m_notReadyLimitOn = value;
                    OnPropertyChanged("NotReadyLimitOn");
                }
            }
        }

        private double m_notReadyLimitValue;
        public double NotReadyLimitValue
        {
            get { return m_notReadyLimitValue; }
            set
            {
                if (m_notReadyLimitValue != value)
                {
                    this.m_notReadyLimitValue = value;
                    OnPropertyChanged("NotReadyLimitValue");
                }
            }
        }

        /// <summary>
        /// True only while the limit is switched on, so the number counts as specified exactly when
        /// NotReadyLimitOn is true. It has no setter and no field, so its change notice comes from
        /// OnPropertyChanged.
        /// </summary>
        public bool NotReadyLimitValueSpecified
        {
            get
            {
                return this.NotReadyLimitOn;
            }
        }

        private string m_notReadyLimitValueUnit;
        [NoLimitCheck(true),IncludeIntoReport(false)]
        public string NotReadyLimitValue_Unit
        {
            get { return m_notReadyLimitValueUnit; }
            set
            {
                if (m_notReadyLimitValueUnit != value)
                {
                    m_notReadyLimitValueUnit = value;
                    OnPropertyChanged("NotReadyLimitValue_Unit");
                }
            }
        }

        private string m_notReadyLimitValueFormatString;
        [NoLimitCheck(true),IncludeIntoReport(false)]
        public string NotReadyLimitValue_FormatString
        {
            get { return m_notReadyLimitValueFormatString; }
            set
            {
                if (m_notReadyLimitValueFormatString != value)
                {
                    m_notReadyLimitValueFormatString = value;
                    OnPropertyChanged("NotReadyLimitValue_FormatString");
                }
            }
        }

        private string m_notReadyLimitValueInputMask;
        [NoLimitCheck(true),IncludeIntoReport(false)]
        public string NotReadyLimitValue_InputMask
        {
            get { return m_notReadyLimitValueInputMask; }
            set
            {
                if (m_notReadyLimitValueInputMask != value)
                {
                    m_notReadyLimitValueInputMask = value;
                    OnPropertyChanged("NotReadyLimitValue_InputMask");
                }
            }
        }
        #endregion

        #region Event Management
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged (propertyName);
            // Only NotReadyLimitOn has a dependent property; every other name goes to the base
            // handler alone.
            switch (propertyName)
            {
                case "NotReadyLimitOn":
                    this.OnPropertyChanged("NotReadyLimitValueSpecified");
                    break;
            }
        }
        #endregion

        #region Serialization / Deserialization
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType();
        }

        protected override void OnCopyFrom (IBusinessObject src)
        {
            base.OnCopyFrom (src);
            // The source must be this same type; a different type makes the cast throw
            // InvalidCastException.
            ColumnCompNotReadyLimitType otherObj = (ColumnCompNotReadyLimitType) src;
            // Each assignment goes through its setter, so only values that differ raise change
            // notices.
            NotReadyLimitOn = otherObj.NotReadyLimitOn;
            NotReadyLimitValue = otherObj.NotReadyLimitValue;
            NotReadyLimitValue_Unit = otherObj.NotReadyLimitValue_Unit;
            NotReadyLimitValue_FormatString = otherObj.NotReadyLimitValue_FormatString;
            NotReadyLimitValue_InputMask = otherObj.NotReadyLimitValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer (serObj);
            LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType sObj = (LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType)serObj;
            // The flag is set before the number so that NotReadyLimitValueSpecified, passed in the
            // else branch, already reflects the incoming flag.
            NotReadyLimitOn = BusinessObject.FromSerBool(sObj.NotReadyLimitOn);
            // With infrastructure data the number is read from the serializer alone. Otherwise
            // FromSerDouble also gets the full default's number and the current specified state.
            if (this.ContainsInfrastructureData)
                NotReadyLimitValue = BusinessObject.FromSerDouble(sObj.NotReadyLimitValue, sObj.NotReadyLimitValueSpecified);
            else
                NotReadyLimitValue = BusinessObject.FromSerDouble(sObj.NotReadyLimitValue, sObj.NotReadyLimitValueSpecified, ((ColumnCompNotReadyLimitType)FullDefault).NotReadyLimitValue, NotReadyLimitValueSpecified);
        }

        protected override void OnCopyToSerializer (object serObj)
        {
            base.OnCopyToSerializer (serObj);
            LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType sObj = (LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType)serObj;
            sObj.NotReadyLimitOn = NotReadyLimitOn;
            // The marker follows the flag. With the limit off, the number is still written but
            // marked as not specified.
            sObj.NotReadyLimitValueSpecified = this.NotReadyLimitValueSpecified;
            sObj.NotReadyLimitValue = m_notReadyLimitValue;
        }
        #endregion
    }
}
