/*
 * Holds the on/off switch and numeric value of a bottle-solvent not-ready limit within the prep
 * pump cluster device settings. It also keeps unit, format-string and input-mask strings for that
 * value. Every setter writes its field and raises OnPropertyChanged only when the new value
 * differs from the stored one. OnCopyFrom copies all five properties from another instance. The
 * serializer hooks move only the switch and the value, so the three strings never pass through
 * Ser.BottleSolventNotReadyLimitType.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

using BO = Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Ser = Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// PrepBottleSolventNotReadyLimit
    /// </summary>
    public sealed class BottleSolventNotReadyLimitType : PrepPumpClusterDeviceSettingsPart, IBottleSolventNotReadyLimitType
    {
        #region Fields

        private bool notReadyLimitOnField;
        private double notReadyLimitValueField;

        //Units
        private string notReadyLimitValue_UnitField;
        private string notReadyLimitValue_FormatStringField;
        private string notReadyLimitValue_InputMaskField;
        #endregion

        /// <summary>
        /// The base constructor runs first with root, then SetupUnits is called once. Neither the
        /// copy path nor the serializer load calls it again.
        /// </summary>
        public BottleSolventNotReadyLimitType(PrepPumpClusterDeviceSettings root)
            : base(root)
        { SetupUnits(); }


        #region Properties

        public Boolean NotReadyLimitOn
        {
            get { return notReadyLimitOnField; }
            set
            {
                if (notReadyLimitOnField != value)
                {
                    notReadyLimitOnField = value;
                    OnPropertyChanged("NotReadyLimitOn");
                }
            }
        }
               
        /// <summary>
        /// The value is compared with != on double. NaN never equals itself, so assigning NaN
        /// raises PropertyChanged on every set, while 0.0 and -0.0 count as equal and raise
        /// nothing.
        /// </summary>
        public double NotReadyLimitValue
        {
            get { return notReadyLimitValueField; }
            set
            {
                if (notReadyLimitValueField != value)
                {
                    notReadyLimitValueField = value;
                    OnPropertyChanged("NotReadyLimitValue");
                }
            }
        }

        /// <summary>
        /// These attributes mark the display string as exempt from limit checks and left out of
        /// reports.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_Unit
        {
            get { return notReadyLimitValue_UnitField; }
            set
            {
                // Object.Equals treats two nulls as equal and null against a string as unequal. So
                // clearing the unit to null raises one notification, and a second null raises
                // none.
                if (System.Object.Equals(value, notReadyLimitValue_UnitField) == false)
                {
                    notReadyLimitValue_UnitField = value;
                    OnPropertyChanged("NotReadyLimitValue_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NotReadyLimitValue_FormatString
        {
            get { return notReadyLimitValue_FormatStringField; }
            set
            {
                if (System.Object.Equals(value, notReadyLimitValue_FormatStringField) == false)
                {
                    notReadyLimitValue_FormatStringField = value;
                    OnPropertyChanged("NotReadyLimitValue_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_InputMask
        {
            get { return notReadyLimitValue_InputMaskField; }
            set
            {
                if (System.Object.Equals(value, notReadyLimitValue_InputMaskField) == false)
                {
                    notReadyLimitValue_InputMaskField = value;
                    OnPropertyChanged("NotReadyLimitValue_InputMask");
                }
            }
        }
        #endregion

        // Serialization ------------------------------------------------------

        protected override object CreateSerializerObject()
        {
            return new Ser.BottleSolventNotReadyLimitType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The hard cast throws InvalidCastException if src is a different part type, and
            // base.OnCopyFrom has already run by then.
            BottleSolventNotReadyLimitType source = (BottleSolventNotReadyLimitType)src;
            // Each assignment goes through its setter, so only values that actually differ from
            // the current ones raise PropertyChanged.
            NotReadyLimitOn = source.NotReadyLimitOn;
            NotReadyLimitValue = source.NotReadyLimitValue;
            // copy units
            this.NotReadyLimitValue_Unit = source.NotReadyLimitValue_Unit;
            this.NotReadyLimitValue_FormatString = source.NotReadyLimitValue_FormatString;
            this.NotReadyLimitValue_InputMask = source.NotReadyLimitValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast requires the serializer object created by CreateSerializerObject; any other
            // type throws.
            Ser.BottleSolventNotReadyLimitType temp = (Ser.BottleSolventNotReadyLimitType)serObj;
            // The serialized fields pass through the inherited FromSerBool and FromSerDouble
            // helpers rather than being assigned directly. The unit strings keep whatever they
            // held before the load.
            NotReadyLimitOn = FromSerBool(temp.NotReadyLimitOn);
            NotReadyLimitValue = FromSerDouble(temp.NotReadyLimitValue);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.BottleSolventNotReadyLimitType temp = (Ser.BottleSolventNotReadyLimitType)serObj;
            // Only the switch and the value are written; the display strings stay on this object.
            temp.NotReadyLimitOn = NotReadyLimitOn;
            temp.NotReadyLimitValue = NotReadyLimitValue;
        }
    }
}
