/*
 * Holds a pump method's compressibility setting, a mode plus a numeric value, and moves it between
 * three forms: another object of this type, a serializer object, and the Pump.BusinessObjects
 * CompressibilityType used as a sub-method. Each direction goes through a switch that maps enum
 * values by name. CompressibilityValueSetSpecified is derived from the mode: it is recomputed
 * after construction and on every mode change, so code that sets the mode must do so before it
 * reads the flag. The four display strings for the value are copied only by OnCopyFrom; the
 * serializer copy methods in this class do not touch them.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class CompressibilityType : MethodPart, ICompressibility
    {
        #region Private data members ********************************
    
        /// <summary>
        /// True whenever the mode is CompressibilityValueSet after a mode change, but the public
        /// setter and OnCopyFrom can set it on their own until the next mode change overwrites it.
        /// </summary>
        private bool m_compressibilityValueSetSpecified;
        private string m_compressibilityValueSetFormatString;
        private string m_compressibilityValueSetFirmwareFormatString;
        private string m_compressibilityValueSetInputMask;
        private string m_compressibilityValueSetUnit;
        private double m_compressibilityValueSet;
        private CompressibilityModeEnum m_compressibilityMode;
        #endregion

        #region Constructors ********************************************
        /// <summary>
        /// Runs after the base constructor, so the flag matches whatever mode the field holds once
        /// base construction is done; an unassigned mode field holds the enum's zero value.
        /// </summary>
        public CompressibilityType(PrepPumpClusterMethod root, DataType type) :
                base(root, type)
        {
            UpdateCompressibilityValueSetSpecified();
        }
        /// <summary>
        /// Same recomputation for the overload that passes lower, upper, full-default and default
        /// instances to the base.
        /// </summary>
        public CompressibilityType(PrepPumpClusterMethod root, CompressibilityType lower, CompressibilityType upper, CompressibilityType fullDefault, CompressibilityType defaultValue) :
            base(root, lower, upper, fullDefault, defaultValue)
        {
            UpdateCompressibilityValueSetSpecified();
        }
        #endregion  ***************************************************

        #region Private methods **********************************************
        /// <summary>
        /// The three values handled here map by name; any other value reaches the default branch
        /// and throws an ArgumentException that names it.
        /// </summary>
        private static Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum MapCompressibilityModeForSubMethod(CompressibilityModeEnum src)
        {
            switch (src)
            {
                case CompressibilityModeEnum.AutomaticCompensation:
                    return Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.AutomaticCompensation;
                case CompressibilityModeEnum.CompressibilityValueSet:
                    return Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityValueSet;
                case CompressibilityModeEnum.NoCompensation:
                    return Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.NoCompensation;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Reverse mapping from the Pump sub-method enum, with the same three cases and the same
        /// ArgumentException for anything else.
        /// </summary>
        private static CompressibilityModeEnum MapCompressibilityModeForSubMethod(Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.AutomaticCompensation:
                    return CompressibilityModeEnum.AutomaticCompensation;
                case Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.CompressibilityValueSet:
                    return CompressibilityModeEnum.CompressibilityValueSet;
                case Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityModeEnum.NoCompensation:
                    return CompressibilityModeEnum.NoCompensation;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Serializer-to-business mapping handles only CompressibilityValueSet and NoCompensation;
        /// any other serializer value throws ArgumentException, which stops OnCopyFromSerializer
        /// before the value is read.
        /// </summary>
        private CompressibilityModeEnum MapCompressibilityMode(Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum.CompressibilityValueSet:
                    return CompressibilityModeEnum.CompressibilityValueSet;
                case Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum.NoCompensation:
                    return CompressibilityModeEnum.NoCompensation;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Business-to-serializer mapping has no AutomaticCompensation case, so OnCopyToSerializer
        /// throws ArgumentException for a method in that mode before the flag and value are
        /// written.
        /// </summary>
        private Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum MapCompressibilityMode(CompressibilityModeEnum src)
        {
            switch (src)
            {
                case CompressibilityModeEnum.CompressibilityValueSet:
                    return Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum.CompressibilityValueSet;
                case CompressibilityModeEnum.NoCompensation:
                    return Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum.NoCompensation;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Sets the flag through its property, so a real change raises its own PropertyChanged; for
        /// example, switching from NoCompensation to CompressibilityValueSet turns the flag from
        /// false to true.
        /// </summary>
        private void UpdateCompressibilityValueSetSpecified()
        {
            CompressibilityValueSetSpecified =
                CompressibilityMode == CompressibilityModeEnum.CompressibilityValueSet;
        }

        /// <summary>
        /// Copies the mode and value into the Pump sub-method object. The flag and the four display
        /// strings are not copied, and a mode with no mapping throws before the value is written.
        /// </summary>
        public void CopyToSubMethod(Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityType AutomaticPurge)
        {
            AutomaticPurge.CompressibilityMode = MapCompressibilityModeForSubMethod(CompressibilityMode);
            AutomaticPurge.CompressibilityValueSet = CompressibilityValueSet;
        }
        /// <summary>
        /// Assigning the mode first lets its setter recompute CompressibilityValueSetSpecified from
        /// the incoming mode; the value is then copied unchanged.
        /// </summary>
        public void CopyFromSubMethod(Agilent.LCDrivers.Pump.BusinessObjects.CompressibilityType AutomaticPurge)
        {
            CompressibilityMode = MapCompressibilityModeForSubMethod(AutomaticPurge.CompressibilityMode);
            CompressibilityValueSet = AutomaticPurge.CompressibilityValueSet;
        }
        #endregion
        #region Properties ***************************************************

        public CompressibilityModeEnum CompressibilityMode
        {
            get { return m_compressibilityMode; }
            // Only a real change notifies. Listeners get the CompressibilityMode event before the
            // flag is updated, so a handler for the mode still reads the old flag.
            set
            {
                if (m_compressibilityMode != value)
                {
                    m_compressibilityMode = value;
                    OnPropertyChanged("CompressibilityMode");
                    UpdateCompressibilityValueSetSpecified();
                }
            }
        }

        public double CompressibilityValueSet
        {
            get { return m_compressibilityValueSet; }
            // Compares doubles with !=, so assigning NaN counts as a change every time and raises
            // the event again.
            set
            {
                if (m_compressibilityValueSet != value)
                {
                    m_compressibilityValueSet = value;
                    OnPropertyChanged("CompressibilityValueSet");
                }
            }
        }

        public bool CompressibilityValueSetSpecified
        {
            get
            {
                return m_compressibilityValueSetSpecified;
            }
            // Public so that copies can set it directly, but any later change of
            // CompressibilityMode overwrites it with the value derived from the mode.
            set
            {
                if (m_compressibilityValueSetSpecified != value)
                {
                    m_compressibilityValueSetSpecified = value;
                    OnPropertyChanged("CompressibilityValueSetSpecified");
                }
            }

        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompressibilityValueSet_FormatString
        {
            get { return m_compressibilityValueSetFormatString; }

            // String.Equals treats two nulls as equal, so setting a null string to null again
            // raises no event; the three other display strings use the same check.
            set
            {
                if (!String.Equals(m_compressibilityValueSetFormatString, value))
                {
                    m_compressibilityValueSetFormatString = value;
                    OnPropertyChanged("CompressibilityValueSet_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompressibilityValueSet_FirmwareFormatString
        {
            get { return m_compressibilityValueSetFirmwareFormatString; }
            set
            {
                if (!String.Equals(m_compressibilityValueSetFirmwareFormatString, value))
                {
                    m_compressibilityValueSetFirmwareFormatString = value;
                    OnPropertyChanged("CompressibilityValueSet_FirmwareFormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompressibilityValueSet_InputMask
        {
            get { return m_compressibilityValueSetInputMask; }
            set
            {
                if (!String.Equals(m_compressibilityValueSetInputMask, value))
                {
                    m_compressibilityValueSetInputMask = value;
                    OnPropertyChanged("CompressibilityValueSet_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CompressibilityValueSet_Unit
        {
            get { return m_compressibilityValueSetUnit; }
            set
            {
                if (!String.Equals(m_compressibilityValueSetUnit, value))
                {
                    m_compressibilityValueSetUnit = value;
                    OnPropertyChanged("CompressibilityValueSet_Unit");
                }
            }
        }

        #endregion

        #region Passing properties to serializer and back ********************
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType();
        }
        /// <summary>
        /// dest holds the source object; the cast throws InvalidCastException if src is any other
        /// type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            CompressibilityType dest = (CompressibilityType)src;

            CompressibilityValueSet = dest.CompressibilityValueSet;
            // The mode is copied after the value, and its setter recomputes the flag. The explicit
            // flag copy on the next line then makes the flag match the source, even if the
            // source's flag disagreed with its mode.
            CompressibilityMode = dest.CompressibilityMode;
            CompressibilityValueSetSpecified = dest.CompressibilityValueSetSpecified;

            CompressibilityValueSet_FirmwareFormatString = dest.CompressibilityValueSet_FirmwareFormatString;
            CompressibilityValueSet_Unit = dest.CompressibilityValueSet_Unit;
            CompressibilityValueSet_InputMask = dest.CompressibilityValueSet_InputMask;
            CompressibilityValueSet_FormatString = dest.CompressibilityValueSet_FormatString;
        }
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);
            Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType serItem = (Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType)serObject;
            // The mode must be set first, because its setter refreshes
            // CompressibilityValueSetSpecified, which the else branch passes to FromSerDouble
            // along with the default object's value.
            CompressibilityMode = FromSerEnum<CompressibilityModeEnum>(MapCompressibilityMode(serItem.CompressibilityMode));
            // The branch only picks which FromSerDouble overload reads the value. The serializer's
            // own Specified flag is passed in but not stored, because the local flag stays derived
            // from the mode.
            if (ContainsInfrastructureData)
            {
                CompressibilityValueSet = FromSerDouble(serItem.CompressibilityValueSet, serItem.CompressibilityValueSetSpecified);
            }
            else
            {
                CompressibilityValueSet = FromSerDouble(serItem.CompressibilityValueSet, serItem.CompressibilityValueSetSpecified, ((CompressibilityType)Default).CompressibilityValueSet, CompressibilityValueSetSpecified);
            }
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            // The cast expects the same serializer type that CreateSerializerObject returns.
            Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType serItem = (Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType)serObj;
            serItem.CompressibilityMode = MapCompressibilityMode(CompressibilityMode);
            // The flag is written as held, not recomputed from the mode, so a flag set directly
            // through its setter reaches the serializer unchanged.
            serItem.CompressibilityValueSetSpecified = CompressibilityValueSetSpecified;
            serItem.CompressibilityValueSet = CompressibilityValueSet;
        }
        #endregion  ***************************************************
    }
}
