/*
 * Holds a pump method's automatic purge setting as a mode plus a numeric value, along with the
 * unit, format, input mask and firmware format strings used to show that value. Each setter raises
 * a change notification only when the stored value really changes. A change of mode also
 * re-announces the derived flag that says whether the value applies. The object is copied from
 * another instance of the same type, or to and from a Serializer.AutomaticPurgeType, and the two
 * mapping helpers translate the mode between the business and serializer enums.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class AutomaticPurgeType : MethodPart, IAutomaticPurge
    {
        /// <summary>
        /// Drives AutomaticPurgeValueSetSpecified, which has no backing field of its own.
        /// </summary>
        private AutomaticPurgeModeEnum m_automaticPurgeMode;
        private double m_automaticPurgeValueSet;

        /// <summary>
        /// Display metadata for the value. OnCopyFrom copies these strings, but OnCopyToSerializer
        /// never writes them.
        /// </summary>
        private string m_automaticPurgeValueSetUnit;
        private string m_automaticPurgeValueSetFormatString;
        private string m_automaticPurgeValueSetInputMask;
        private string m_automaticPurgeValueSetFirmwareFormatString;

        /// <summary>
        /// Plain instance; the base class receives the root method and data type.
        /// </summary>
        public AutomaticPurgeType(PumpMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Instance built with lower and upper limits and defaults, all handed to the base class.
        /// </summary>
        public AutomaticPurgeType(PumpMethod root, AutomaticPurgeType lower, AutomaticPurgeType upper, AutomaticPurgeType fullDefault, AutomaticPurgeType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        /// <summary>
        /// Maps the serializer enum to the business enum. Any value outside the two known members,
        /// such as an integer cast to the enum, falls out of the switch and throws
        /// ArgumentException.
        /// </summary>
        private static AutomaticPurgeModeEnum MapAutomaticPurgeMode(Serializer.AutomaticPurgeModeEnum src)
        {
            Serializer.AutomaticPurgeModeEnum srcTyped = src; // implicit type check for enums
            switch (srcTyped)
            {
                case Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet: return AutomaticPurgeModeEnum.AutomaticPurgeValueSet;
                case Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge: return AutomaticPurgeModeEnum.NoAutomaticPurge;
            }
            throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
        }

        /// <summary>
        /// Reverse of the mapping above, with the same ArgumentException for unknown members.
        /// </summary>
        private static Serializer.AutomaticPurgeModeEnum MapAutomaticPurgeMode(AutomaticPurgeModeEnum src)
        {
            AutomaticPurgeModeEnum srcTyped = src; // implicit type check for enums
            switch (srcTyped)
            {
                case AutomaticPurgeModeEnum.AutomaticPurgeValueSet: return Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet;
                case AutomaticPurgeModeEnum.NoAutomaticPurge: return Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge;
            }
            throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
        }

        public AutomaticPurgeModeEnum AutomaticPurgeMode
        {
            get
            {
                return m_automaticPurgeMode;
            }

            set
            {
                // Setting an equal value raises no notification, so repeated copies of the same
                // data do not fire events.
                if (m_automaticPurgeMode != value)
                {
                    m_automaticPurgeMode = value;
                    OnPropertyChanged(nameof(AutomaticPurgeMode));
                }
            }
        }

        public double AutomaticPurgeValueSet
        {
            get
            {
                return m_automaticPurgeValueSet;
            }

            set
            {
                if (m_automaticPurgeValueSet != value)
                {
                    m_automaticPurgeValueSet = value;
                    OnPropertyChanged(nameof(AutomaticPurgeValueSet));
                }
            }
        }

        /// <summary>
        /// Derived flag: true only while the mode is AutomaticPurgeValueSet. It is written to the
        /// serializer as the value's Specified flag and is passed into FromSerDouble when reading.
        /// </summary>
        public bool AutomaticPurgeValueSetSpecified
        {
            get
            {
                return AutomaticPurgeMode == AutomaticPurgeModeEnum.AutomaticPurgeValueSet;
             }
        }

        /// <summary>
        /// Excluded from reports and from limit checks; like the other strings below, it is
        /// formatting metadata and not method data.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AutomaticPurgeValueSet_Unit
        {
            get
            {
                return m_automaticPurgeValueSetUnit;
            }

            set
            {
                if (m_automaticPurgeValueSetUnit != value)
                {
                    m_automaticPurgeValueSetUnit = value;
                    OnPropertyChanged(nameof(AutomaticPurgeValueSet_Unit));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AutomaticPurgeValueSet_FormatString
        {
            get
            {
                return m_automaticPurgeValueSetFormatString;
            }

            set
            {
                if (m_automaticPurgeValueSetFormatString != value)
                {
                    m_automaticPurgeValueSetFormatString = value;
                    OnPropertyChanged(nameof(AutomaticPurgeValueSet_FormatString));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string AutomaticPurgeValueSet_FirmwareFormatString
        {
            get
            {
                return m_automaticPurgeValueSetFirmwareFormatString;
            }

            set
            {
                if (m_automaticPurgeValueSetFirmwareFormatString != value)
                {
                    m_automaticPurgeValueSetFirmwareFormatString = value;
                    OnPropertyChanged(nameof(AutomaticPurgeValueSet_FirmwareFormatString));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AutomaticPurgeValueSet_InputMask
        {
            get
            {
                return m_automaticPurgeValueSetInputMask;
            }

            set
            {
                if (m_automaticPurgeValueSetInputMask != value)
                {
                    m_automaticPurgeValueSetInputMask = value;
                    OnPropertyChanged(nameof(AutomaticPurgeValueSet_InputMask));
                }
            }
        }

        /// <summary>
        /// Cascades mode changes to the derived flag, which has no setter to raise its own event.
        /// The nested call re-enters this override, but that name does not match, so it stops after
        /// one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(AutomaticPurgeMode))
            {
                OnPropertyChanged(nameof(AutomaticPurgeValueSetSpecified));
            }
        }

        /// <summary>
        /// Serializer counterpart that the base copy logic fills through OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.AutomaticPurgeType();
        }

        /// <summary>
        /// The cast throws if src is not an AutomaticPurgeType. The mode is copied first, so the
        /// derived flag is already correct before the value arrives.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            AutomaticPurgeType srcTyped = (AutomaticPurgeType)src;

            AutomaticPurgeMode = srcTyped.AutomaticPurgeMode;
            AutomaticPurgeValueSet = srcTyped.AutomaticPurgeValueSet;
            AutomaticPurgeValueSet_FormatString = srcTyped.AutomaticPurgeValueSet_FormatString;
            AutomaticPurgeValueSet_InputMask = srcTyped.AutomaticPurgeValueSet_InputMask;
            AutomaticPurgeValueSet_Unit = srcTyped.AutomaticPurgeValueSet_Unit;
            // Reads the source's backing field directly; it holds the same value as the property.
            AutomaticPurgeValueSet_FirmwareFormatString = srcTyped.m_automaticPurgeValueSetFirmwareFormatString;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.AutomaticPurgeType serObjTyped = (Serializer.AutomaticPurgeType)serObj;

            // The serializer mode is mapped first and then passed through FromSerEnum. It must be
            // set before the value, because AutomaticPurgeValueSetSpecified, used just below,
            // depends on it.
            AutomaticPurgeMode = FromSerEnum<AutomaticPurgeModeEnum>(MapAutomaticPurgeMode(serObjTyped.AutomaticPurgeMode));
            // Infrastructure data takes the serialized value with only its own Specified flag.
            // Otherwise FromSerDouble also receives the Default object's value and whether the
            // value applies under the mode just read.
            if (ContainsInfrastructureData)
            {
                AutomaticPurgeValueSet = FromSerDouble(serObjTyped.AutomaticPurgeValueSet, serObjTyped.AutomaticPurgeValueSetSpecified);
            }
            else
            {
                AutomaticPurgeValueSet = FromSerDouble(serObjTyped.AutomaticPurgeValueSet, serObjTyped.AutomaticPurgeValueSetSpecified, ((AutomaticPurgeType)Default).AutomaticPurgeValueSet, AutomaticPurgeValueSetSpecified);
            }
        }

        /// <summary>
        /// Writes only the mode, the Specified flag and the value; the unit and format strings stay
        /// out of the serialized form.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.AutomaticPurgeType serObjTyped = (Serializer.AutomaticPurgeType) serObj;

            serObjTyped.AutomaticPurgeMode = MapAutomaticPurgeMode(AutomaticPurgeMode);
            serObjTyped.AutomaticPurgeValueSetSpecified = AutomaticPurgeValueSetSpecified;
            serObjTyped.AutomaticPurgeValueSet = AutomaticPurgeValueSet;
        }
    }
}
