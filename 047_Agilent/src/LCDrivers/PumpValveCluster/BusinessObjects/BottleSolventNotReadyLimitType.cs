/*
 * Holds a not-ready limit for a solvent bottle: an on/off switch and a limit value, plus unit,
 * format and input mask strings for showing that value. Setters store and notify only when the
 * value changes. OnCopyFrom copies all five values from another instance. The serializer methods
 * carry only the switch and the value, reading them through the base FromSerBool and FromSerDouble
 * helpers and writing them directly.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class BottleSolventNotReadyLimitType : DeviceSettingsPart, IBottleSolventNotReadyLimit
    {
        /// <summary>
        /// The switch and the limit value are independent; nothing here clears or ignores the value
        /// when the switch is off.
        /// </summary>
        private bool notReadyLimitOnField;
        private double notReadyLimitValueField;
        private string notReadyLimitValue_UnitField;
        private string notReadyLimitValue_FormatStringField;
        private string notReadyLimitValue_InputMaskField;

        public bool NotReadyLimitOn
        {
            get
            {
                return this.notReadyLimitOnField;
            }
            set
            {
                if (this.notReadyLimitOnField != value)
                {
                    this.notReadyLimitOnField = value;
                    OnPropertyChanged("NotReadyLimitOn");
                }
            }
        }

        public double NotReadyLimitValue
        {
            get
            {
                return this.notReadyLimitValueField;
            }
            set
            {
                // As with any double compared with !=, assigning NaN raises a change on every
                // write.
                if (this.notReadyLimitValueField != value)
                {
                    this.notReadyLimitValueField = value;
                    OnPropertyChanged("NotReadyLimitValue");
                }
            }
        }

        /// <summary>
        /// These three strings are excluded from limit checks and reports, and OnCopyToSerializer
        /// does not write them, so they exist only on the business object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_Unit { get { return this.notReadyLimitValue_UnitField; } set { if (value != this.notReadyLimitValue_UnitField) { this.notReadyLimitValue_UnitField = value; OnPropertyChanged("NotReadyLimitValue_Unit"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_FormatString { get { return this.notReadyLimitValue_FormatStringField; } set { if (value != this.notReadyLimitValue_FormatStringField) { this.notReadyLimitValue_FormatStringField = value; OnPropertyChanged("NotReadyLimitValue_FormatString"); } } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_InputMask { get { return this.notReadyLimitValue_InputMaskField; } set { if (value != this.notReadyLimitValue_InputMaskField) { this.notReadyLimitValue_InputMaskField = value; OnPropertyChanged("NotReadyLimitValue_InputMask"); } } }

        public BottleSolventNotReadyLimitType(PumpValveClusterDeviceSettings root)
            : base(root)
        {
        }

        #region DeviceSettingsPart

        /// <summary>
        /// Factory for the serializer counterpart of the same name in the Serializer namespace;
        /// both serializer copy methods cast to that type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType();
        }

        #endregion

        #region Copy

        /// <summary>
        /// The cast throws InvalidCastException if src is not a BottleSolventNotReadyLimitType. All
        /// five properties go through their setters, so each differing one raises its own change.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            BottleSolventNotReadyLimitType srcBusinessObject = (BottleSolventNotReadyLimitType)src;

            this.NotReadyLimitOn = srcBusinessObject.NotReadyLimitOn;
            this.NotReadyLimitValue = srcBusinessObject.NotReadyLimitValue;
            this.NotReadyLimitValue_Unit = srcBusinessObject.NotReadyLimitValue_Unit;
            this.NotReadyLimitValue_FormatString = srcBusinessObject.NotReadyLimitValue_FormatString;
            this.NotReadyLimitValue_InputMask = srcBusinessObject.NotReadyLimitValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType srcObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType)serObj;

            // Values pass through the base FromSer helpers here, unlike the write direction below,
            // which assigns them raw.
            this.NotReadyLimitOn = FromSerBool(srcObject.NotReadyLimitOn);
            this.NotReadyLimitValue = FromSerDouble(srcObject.NotReadyLimitValue);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType destObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventNotReadyLimitType)serObj;

            // Writes the current values directly; the display strings stay on the business object
            // only.
            destObject.NotReadyLimitOn = this.NotReadyLimitOn;
            destObject.NotReadyLimitValue = this.NotReadyLimitValue;
        }

        #endregion
    }
}
