/*
 * Holds a pump method's automatic-purge settings as a change-notifying business object and
 * converts them to and from the serializer's AutomaticPurgeType. Setters raise a property-changed
 * notification only when the value really changes, and a change of mode also raises one for
 * AutomaticPurgeValueSetSpecified, which is computed from the mode. Reading from the serializer
 * maps its enum onto the business enum and sets the mode before the value, because the value step
 * reads the flag that the mode produces. The four auxiliary strings (unit, format strings, input
 * mask) are copied between business objects, but the serializer copy methods here do not write
 * them.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Business object for Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType.
	/// </summary>
	public sealed class AutomaticPurgeType : Agilent.DriverBase.DriverBaseBO.MethodPart, 
        IAutomaticPurge
	{
		/// <summary>
		/// Passes the owning method and data type straight to the base class.
		/// </summary>
		public AutomaticPurgeType(PumpMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) : base(root, type)
		{
        }
        /// <summary>
        /// Hands the lower, upper, full-default and default instances to the base unchanged.
        /// </summary>
        public AutomaticPurgeType(PumpMethod root, AutomaticPurgeType lower, AutomaticPurgeType upper, AutomaticPurgeType fullDefault, AutomaticPurgeType defaultValue) : base(root, lower, upper, fullDefault, defaultValue)
        {
		}
        #region Mapper functions

        /// <summary>
        /// Converts a serializer mode to the business mode; the two known values map one to one,
        /// and any other value throws ArgumentException.
        /// </summary>
        private static AutomaticPurgeModeEnum MapAutomaticPurgeMode(Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet:
                    return AutomaticPurgeModeEnum.AutomaticPurgeValueSet;
                case Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge:
                    return AutomaticPurgeModeEnum.NoAutomaticPurge;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the mapper above, used when writing to the serializer; an unknown value
        /// throws ArgumentException.
        /// </summary>
        private static Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum MapAutomaticPurgeMode(AutomaticPurgeModeEnum src)
        {
            switch (src)
            {
                case AutomaticPurgeModeEnum.AutomaticPurgeValueSet:
                    return Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet;
                case AutomaticPurgeModeEnum.NoAutomaticPurge:
                    return Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", src.ToString()));
            }
        }

        #endregion Mapper functions

        #region Properties

        /// <summary>
        /// Assigning the current value again raises no notification.
        /// </summary>
        public AutomaticPurgeModeEnum AutomaticPurgeMode
        {
            get { return m_AutomaticPurgeMode; }
            set
            {
                if (m_AutomaticPurgeMode != value)
                {
                    m_AutomaticPurgeMode = value;
                    OnPropertyChanged("AutomaticPurgeMode");
                }
            }
        }
        public double AutomaticPurgeValueSet
        {
            get { return m_AutomaticPurgeValueSet; }
            set
            {
                if (m_AutomaticPurgeValueSet != value)
                {
                    m_AutomaticPurgeValueSet = value;
                    OnPropertyChanged("AutomaticPurgeValueSet");
                }
            }
        }
        /// <summary>
        /// Has no setter: it is true only while the mode is AutomaticPurgeValueSet, and its change
        /// notification comes from the OnPropertyChanged override.
        /// </summary>
        public bool AutomaticPurgeValueSetSpecified { 
            get { return AutomaticPurgeMode == AutomaticPurgeModeEnum.AutomaticPurgeValueSet; }
        }

        #region aux properties

        /// <summary>
        /// Auxiliary display and entry strings are null until assigned and are copied only in
        /// OnCopyFrom.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string AutomaticPurgeValueSet_Unit
        {
            get { return m_AutomaticPurgeValueSetUnit; }
            set
            {
                if (m_AutomaticPurgeValueSetUnit != value)
                {
                    m_AutomaticPurgeValueSetUnit = value;
                    OnPropertyChanged("AutomaticPurgeValueSet_Unit");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string AutomaticPurgeValueSet_FormatString
        {
            get { return m_AutomaticPurgeValueSetFormatString; }
            set
            {
                if (m_AutomaticPurgeValueSetFormatString != value)
                {
                    m_AutomaticPurgeValueSetFormatString = value;
                    OnPropertyChanged("AutomaticPurgeValueSet_FormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string AutomaticPurgeValueSet_FirmwareFormatString
        {
            get { return m_AutomaticPurgeValueSetFirmwareFormatString; }
            set
            {
                if (m_AutomaticPurgeValueSetFirmwareFormatString != value)
                {
                    m_AutomaticPurgeValueSetFirmwareFormatString = value;
                    OnPropertyChanged("AutomaticPurgeValueSet_FirmwareFormatString");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string AutomaticPurgeValueSet_InputMask
        {
            get { return m_AutomaticPurgeValueSetInputMask; }
            set
            {
                if (m_AutomaticPurgeValueSetInputMask != value)
                {
                    m_AutomaticPurgeValueSetInputMask = value;
                    OnPropertyChanged("AutomaticPurgeValueSet_InputMask");
                }
            }
        }

        #endregion aux properties

        #endregion Properties

        #region Common
        /// <summary>
        /// The base runs first, then a mode change fires a second notification for the derived
        /// Specified flag. That nested call re-enters this override, matches no case and ends, so
        /// there is no loop.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "AutomaticPurgeMode":
                    OnPropertyChanged("AutomaticPurgeValueSetSpecified");
                    break;
            }
        }

        /// <summary>
        /// Supplies an empty serializer instance for the base class to fill through
        /// OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is any other business object type.
            AutomaticPurgeType srcB = (AutomaticPurgeType)src;

            // Each assignment goes through the setter, so each differing value raises its own
            // notification, and the mode raises one for the Specified flag as well.
            AutomaticPurgeMode = srcB.AutomaticPurgeMode;
            AutomaticPurgeValueSet = srcB.AutomaticPurgeValueSet;
            
            this.AutomaticPurgeValueSet_FormatString = srcB.AutomaticPurgeValueSet_FormatString;
            this.AutomaticPurgeValueSet_InputMask = srcB.AutomaticPurgeValueSet_InputMask;
            this.AutomaticPurgeValueSet_Unit = srcB.AutomaticPurgeValueSet_Unit;
            // Reads the backing field directly, which returns the same value as the property
            // getter.
            this.AutomaticPurgeValueSet_FirmwareFormatString = srcB.m_AutomaticPurgeValueSetFirmwareFormatString;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType sObj = (Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType)serObj;

            // An unmapped serializer value throws in MapAutomaticPurgeMode before FromSerEnum
            // runs.
            AutomaticPurgeMode = BusinessObject.FromSerEnum<AutomaticPurgeModeEnum>(MapAutomaticPurgeMode(sObj.AutomaticPurgeMode));
            // With infrastructure data, the serialized value and its Specified flag are taken as
            // they are. Otherwise the Default object's value and this object's current Specified
            // flag are also passed, and that flag already reflects the mode set on the line above.
            if (ContainsInfrastructureData) {
                AutomaticPurgeValueSet = BusinessObject.FromSerDouble(sObj.AutomaticPurgeValueSet, sObj.AutomaticPurgeValueSetSpecified);
            } else {
                AutomaticPurgeValueSet = BusinessObject.FromSerDouble(sObj.AutomaticPurgeValueSet, sObj.AutomaticPurgeValueSetSpecified, ((AutomaticPurgeType)this.Default).AutomaticPurgeValueSet, this.AutomaticPurgeValueSetSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType sObj = (Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType)serObj;

            // The mode must map, or ArgumentException is thrown before any value is written.
            sObj.AutomaticPurgeMode = MapAutomaticPurgeMode(AutomaticPurgeMode);
            
            // The flag is derived from the mode, so in NoAutomaticPurge mode the value is still
            // written, but with Specified false.
            sObj.AutomaticPurgeValueSetSpecified = AutomaticPurgeValueSetSpecified;
            sObj.AutomaticPurgeValueSet = AutomaticPurgeValueSet;
        }
        #endregion Common

        #region Members
        /// <summary>
        /// Until assigned, the mode holds the enum's zero value, the purge value is 0.0, and the
        /// strings are null.
        /// </summary>
        private AutomaticPurgeModeEnum m_AutomaticPurgeMode;
        private double m_AutomaticPurgeValueSet;
        private string m_AutomaticPurgeValueSetUnit;
        private string m_AutomaticPurgeValueSetFormatString;
        private string m_AutomaticPurgeValueSetInputMask;
        private string m_AutomaticPurgeValueSetFirmwareFormatString;
        #endregion Members
    }
}
