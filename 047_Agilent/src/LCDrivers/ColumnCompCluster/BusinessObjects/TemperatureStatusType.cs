/*
 * Holds the temperature status of the column compartment cluster: actual and set temperature, the
 * control mode, and unit, format and input mask strings for both temperatures, with each setter
 * raising a change notification only when the value actually differs. Data enters from another
 * instance (OnCopyFrom), from a serializer object (OnCopyFromSerializer) or from a ColumnComp
 * status through the explicit ITemperatureStatus method, and leaves through OnCopyToSerializer.
 * The control mode exists as three separate enum types, and the private MapTemperatureControlMode
 * overloads translate between them. SetTemperatureSpecified has no field of its own; it is derived
 * from the control mode, and OnPropertyChanged re-raises it whenever the mode changes. The
 * serializer copies in this class carry only the two temperatures and the mode, not the unit,
 * format or mask strings.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LabDeviceToolkit.IO.AgilentLC.BusinessObjects.Serializable;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Business Object class for TemperatureStatusType.
	/// </summary>
    public sealed class TemperatureStatusType : StatusPart, ITemperatureStatus
	{
        /// <summary>
        /// Backing fields for the public properties below; they are written only through the
        /// setters, so every change made by the copy methods produces a notification.
        /// </summary>
        private double actualTemperatureField;
        private TemperatureControlModeStatusEnum temperatureControlModeField;
        private double setTemperatureField;
        private string actualTemperature_UnitField;
        private string actualTemperature_FormatStringField;
        private string actualTemperature_InputMaskField;
        private string setTemperature_UnitField;
        private string setTemperature_FormatStringField;
        private string setTemperature_InputMaskField;

        #region Mapping from/to serializer enums
        /// <summary>
        /// Converts the serializer's mode into this namespace's mode for OnCopyFromSerializer; any
        /// value other than the two listed throws a plain Exception, which aborts the whole copy.
        /// </summary>
        private static TemperatureControlModeStatusEnum MapTemperatureControlMode(Serializer.TemperatureControlModeStatusEnum src)
        {
            switch (src)
            {
                case Serializer.TemperatureControlModeStatusEnum.NotControlled:
                    return TemperatureControlModeStatusEnum.NotControlled;
                case Serializer.TemperatureControlModeStatusEnum.TemperatureSet:
                    return TemperatureControlModeStatusEnum.TemperatureSet;
                default:
                    throw new Exception("Invalid TemperatureControlModeStatusEnum");
            }
        }

        /// <summary>
        /// Reverse direction of the overload above, used by OnCopyToSerializer; it throws for any
        /// mode other than NotControlled or TemperatureSet.
        /// </summary>
        private static Serializer.TemperatureControlModeStatusEnum MapTemperatureControlMode(TemperatureControlModeStatusEnum src)
        {
            switch (src)
            {
                case TemperatureControlModeStatusEnum.NotControlled:
                    return Serializer.TemperatureControlModeStatusEnum.NotControlled;
                case TemperatureControlModeStatusEnum.TemperatureSet:
                    return Serializer.TemperatureControlModeStatusEnum.TemperatureSet;
                default:
                    throw new Exception("Invalid TemperatureControlModeStatusEnum");
            }
        }
        #endregion Mapping from/to serializer enums

        #region Mapping from emulation related enum
        /// <summary>
        /// Converts the ColumnComp mode, used only by CopyFromColumnCompStatus; as in the other
        /// overloads, unlisted values throw.
        /// </summary>
        private static TemperatureControlModeStatusEnum MapTemperatureControlMode(ColumnComp.BusinessObjects.TemperatureControlModeStatusEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.TemperatureControlModeStatusEnum.NotControlled:
                    return TemperatureControlModeStatusEnum.NotControlled;
                case Agilent.LCDrivers.ColumnComp.BusinessObjects.TemperatureControlModeStatusEnum.TemperatureSet:
                    return TemperatureControlModeStatusEnum.TemperatureSet;
                default:
                    throw new Exception("Invalid TemperatureControlModeStatusEnum");
            }             
        }
        #endregion Mapping from emulation related enum

        #region CopyFromColumnCompStatus
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an ITemperatureStatus
        /// reference. The four ActualTemperature values are assigned before the mode is mapped, so
        /// if the mapping throws, those four are already updated and their notifications already
        /// raised while the set temperature fields keep their old values.
        /// </summary>
        void ITemperatureStatus.CopyFromColumnCompStatus(Agilent.LCDrivers.ColumnComp.BusinessObjects.ITemperatureStatus source)
        {
            ActualTemperature = source.ActualTemperature;
            ActualTemperature_Unit = source.ActualTemperature_Unit;
            ActualTemperature_FormatString = source.ActualTemperature_FormatString;
            ActualTemperature_InputMask = source.ActualTemperature_InputMask;
            TemperatureControlMode = MapTemperatureControlMode(source.TemperatureControlMode);
            SetTemperature = source.SetTemperature;
            SetTemperature_Unit = source.SetTemperature_Unit;
            SetTemperature_FormatString = source.SetTemperature_FormatString;
            SetTemperature_InputMask = source.SetTemperature_InputMask;
        }
        #endregion

        #region constructor
        /// <summary>
        /// Constructor for creation of standard TemperatureStatusType.         
        /// </summary>
        /// <param name="root">Reference to the root object.</param>
        public TemperatureStatusType(ColumnCompClusterStatus root):base(root)
		{
		}
        /// <summary>
        /// Constructor for TemperatureStatusType creation with initialization
        /// by defaultData.
        /// </summary>
        /// <param name="root">Reference to the root object.</param>
        /// <param name="defaultData">Default object to initialize this object.</param>
        public TemperatureStatusType(ColumnCompClusterStatus root, TemperatureStatusType defaultData):base(root,defaultData)
		{
		}
		#endregion

		#region public properties
        public double ActualTemperature
		{
            get { return actualTemperatureField; }
			set
			{
                // The double comparison uses !=, so assigning NaN raises a notification every time
                // because NaN never equals itself; all other equal values are ignored.
                if (actualTemperatureField != value)
				{
                    actualTemperatureField = value;
                    OnPropertyChanged("ActualTemperature");
				}
			}
		}

		[IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ActualTemperature_Unit
        {
            get 
            { 
                return actualTemperature_UnitField;
            }
            set
            {
                // String != compares contents, so assigning null over null does nothing, while
                // null over an empty string counts as a change and notifies.
                if (actualTemperature_UnitField != value)
                {
                    actualTemperature_UnitField = value;
                    OnPropertyChanged("ActualTemperature_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ActualTemperature_FormatString
        {
            get 
            { 
                return actualTemperature_FormatStringField;
            }
            set
            {
                if (actualTemperature_FormatStringField != value)
                {
                    actualTemperature_FormatStringField = value;
                    OnPropertyChanged("ActualTemperature_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ActualTemperature_InputMask
        {
            get 
            { 
                return actualTemperature_InputMaskField;
            }
            set
            {
                if (actualTemperature_InputMaskField != value)
                {
                    actualTemperature_InputMaskField = value;
                    OnPropertyChanged("ActualTemperature_InputMask");
                }
            }
        }

        public TemperatureControlModeStatusEnum TemperatureControlMode
		{
			get
			{
                return temperatureControlModeField;
			}
			set
			{
                // Enum Equals compares the underlying values, so it behaves like != here; a change
                // also triggers the SetTemperatureSpecified notification through
                // OnPropertyChanged.
                if (!temperatureControlModeField.Equals(value))
				{
                    temperatureControlModeField = value;
                    OnPropertyChanged("TemperatureControlMode");
				}
			}
		}

        public double SetTemperature
        {
            get
            {
                return setTemperatureField;
            }
            set
            {
                if (setTemperatureField != value)
                {
                    setTemperatureField = value;
                    OnPropertyChanged("SetTemperature");
                }
            }
        }

        /// <summary>
        /// True only for TemperatureSet; with NotControlled it is false, and OnCopyToSerializer
        /// then writes false into the serializer's specified flag even though SetTemperature still
        /// holds a number.
        /// </summary>
        public bool SetTemperatureSpecified
        {
            get 
            { 
                return TemperatureControlMode == TemperatureControlModeStatusEnum.TemperatureSet;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SetTemperature_Unit
        {
            get 
            { 
                return setTemperature_UnitField;
            }
            set
            {
                if (setTemperature_UnitField != value)
                {
                    setTemperature_UnitField = value;
                    OnPropertyChanged("SetTemperature_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SetTemperature_FormatString
        {
            get 
            { 
                return setTemperature_FormatStringField;
            }
            set
            {
                if (setTemperature_FormatStringField != value)
                {
                    setTemperature_FormatStringField = value;
                    OnPropertyChanged("SetTemperature_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SetTemperature_InputMask
        {
            get 
            { 
                return setTemperature_InputMaskField;
            }
            set
            {
                if (setTemperature_InputMaskField != value)
                {
                    setTemperature_InputMaskField = value;
                    OnPropertyChanged("SetTemperature_InputMask");
                }
            }
        }
		#endregion public properties

		#region IBusinessObject implementation

        /// <summary>
        /// Callback when a public property of this object changed.
        /// </summary>
        /// <param name="propertyName">Name of changed property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification is raised first. The nested call re-enters this override with
            // "SetTemperatureSpecified", which does not match the mode name, so the recursion
            // stops after one extra notification.
            base.OnPropertyChanged(propertyName);

            if (propertyName == "TemperatureControlMode")
            {
                OnPropertyChanged("SetTemperatureSpecified");
            }
        }

		/// <summary>
		/// Creates an instance of the serializer class for this business object and sets the reference.
		/// </summary>
		/// <returns></returns>
		protected override object CreateSerializerObject()
		{
			// The object returned here is the type that OnCopyFromSerializer and
			// OnCopyToSerializer cast to; returning anything else would make those casts throw.
			return new Serializer.TemperatureStatusType();
		}

		/// <summary>
		/// Copies all public properties of another object to this business object instance.
		/// </summary>
		/// <param name="src"></param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base copy runs first so the StatusPart data is in place before the temperature
			// values are assigned.
			base.OnCopyFrom(src); // Inkl. StatusPart

			// A direct cast, so a source of any other business object type throws
			// InvalidCastException instead of being skipped.
			TemperatureStatusType srcObj = (TemperatureStatusType)src;

			ActualTemperature = srcObj.ActualTemperature;
			ActualTemperature_Unit = srcObj.ActualTemperature_Unit;
			ActualTemperature_FormatString = srcObj.ActualTemperature_FormatString;
			ActualTemperature_InputMask = srcObj.ActualTemperature_InputMask;
			// The mode is copied before SetTemperature, so the SetTemperatureSpecified
			// notification already reflects the new mode when the set temperature changes.
			TemperatureControlMode = srcObj.TemperatureControlMode;
			SetTemperature = srcObj.SetTemperature;
			SetTemperature_Unit = srcObj.SetTemperature_Unit;
			SetTemperature_FormatString = srcObj.SetTemperature_FormatString;
			SetTemperature_InputMask = srcObj.SetTemperature_InputMask;
		}

		/// <summary>
		/// Copies data from serializer instance to all public properties of this business object.
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyFromSerializer(object serObj)
		{
            base.OnCopyFromSerializer(serObj);   // Inkl. StatusPart

            // Direct cast; a serializer object of another type throws InvalidCastException after
            // the base copy has already run.
            Serializer.TemperatureStatusType serializerObject = (Serializer.TemperatureStatusType)serObj;

            #region copy serializer->bo, simple types
            ActualTemperature = BusinessObject.FromSerDouble(serializerObject.ActualTemperature);
            // The mode must be copied before the optional SetTemperature block below, because the
            // else branch reads this.SetTemperatureSpecified, which is derived from this newly
            // assigned mode.
            TemperatureControlMode = BusinessObject.FromSerEnum<TemperatureControlModeStatusEnum>(MapTemperatureControlMode(serializerObject.TemperatureControlMode));
            #endregion copy serializer->bo, simple types

            #region copy serializer->bo, and set errorflags, represents optional property
            // With infrastructure data, SetTemperature is replaced only when the serializer marks
            // it as specified; otherwise the current value is kept unchanged.
            if (this.ContainsInfrastructureData)
            {
                if (serializerObject.SetTemperatureSpecified == true)
                {
                    SetTemperature = BusinessObject.FromSerDouble(serializerObject.SetTemperature, serializerObject.SetTemperatureSpecified);
                }
            }
            else
            {
                // Without infrastructure data, FromSerDouble receives the serializer value, its
                // specified flag, the SetTemperature of the Default object cast to this type, and
                // this object's own specified flag; this cast throws if Default is of another
                // type.
                SetTemperature = BusinessObject.FromSerDouble(serializerObject.SetTemperature, serializerObject.SetTemperatureSpecified, ((TemperatureStatusType)Default).SetTemperature, this.SetTemperatureSpecified);
            }
            #endregion copy serializer->bo, and set errorflags, represents optional property
		}

		/// <summary>
		/// Copies data from all public properties of this business object to the serializer instance.
		/// </summary>
		/// <param name="serObj"></param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj); // Inkl. StatusPart

			// Direct cast, so a serializer object of any other type throws InvalidCastException
			// after the base copy.
			Serializer.TemperatureStatusType serializerTemperatureStatusType = (Serializer.TemperatureStatusType)serObj;

            #region copy bo->serializer
            serializerTemperatureStatusType.ActualTemperature = ActualTemperature;
            // Mapping can throw here, after ActualTemperature has already been written to the
            // serializer object.
            serializerTemperatureStatusType.TemperatureControlMode = MapTemperatureControlMode(TemperatureControlMode);
            // The specified flag is taken from the mode rather than from whether a set temperature
            // was ever assigned; SetTemperature is written on the next line in both cases.
            serializerTemperatureStatusType.SetTemperatureSpecified = SetTemperatureSpecified;
            serializerTemperatureStatusType.SetTemperature = SetTemperature;
            #endregion copy bo->serializer
        }
		#endregion IBusinessObject implementation
	}
}
