/*
 * Holds temperature data for a column compartment cluster as business objects that a GUI binds to
 * and that are exchanged with serializer objects. Each setter stores a value only when it differs
 * from the current one and then raises a property-change notification. Each class exposes a
 * read-only "Specified" flag derived from a boolean, and its OnPropertyChanged override raises a
 * notification for that flag as well. Data moves between instances of one class (OnCopyFrom), to
 * and from serializer types (OnCopyFromSerializer, OnCopyToSerializer), and, for the not-ready
 * limit, to and from the per-module ColumnComp business object. The limit class also adapts to
 * configuration and checks its value against lower and upper limit methods.
 */
using Agilent.LCDrivers.ColumnComp.Serializer;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Diagnostic part with one temperature and a column-selected switch; the switch also acts as
    /// the temperature's Specified flag when data goes to or from the serializer.
    /// </summary>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        private double temperatureField;
        private string temperature_UnitField;
        private string temperature_FormatStringField;
        private string temperature_InputMaskField;
        /// <summary>
        /// Backs both ColumnSelected and TemperatureSpecified, so toggling it also changes whether
        /// the serializer marks Temperature as present.
        /// </summary>
        private bool columnSelectedField;


        public RunStartStopType(ColumnCompClusterDiag root) : base(root)
        {
        }

        public RunStartStopType(ColumnCompClusterDiag root, RunStartStopType defaultData) : base(root, defaultData)
        {
        }

        public double Temperature
        {
            set // from Serializer to GUI
            {
                // The inequality check keeps repeated assignments quiet: setting 40.0 twice raises
                // only one "Temperature" notification.
                if (temperatureField != value)
                {
                    temperatureField = value;
                    OnPropertyChanged("Temperature");
                }
            }

            get // from GUI to Serializer
            {
                return temperatureField;
            }
        }

        /// <summary>
        /// Has no field of its own; listeners learn of its changes only through the extra
        /// notification raised in OnPropertyChanged when ColumnSelected changes.
        /// </summary>
        public bool TemperatureSpecified
        {
            get
            {
                return columnSelectedField;
            }
        }

        public bool ColumnSelected
        {
            set
            {
                if (columnSelectedField != value)
                {
                    columnSelectedField = value;
                    OnPropertyChanged("ColumnSelected");
                }
            }

            get
            {
                return columnSelectedField;
            }
        }

        /// <summary>
        /// The unit, format and mask strings are display metadata: the attributes keep them out of
        /// limit checks and reports, and only OnCopyFrom copies them, not the serializer copies.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Temperature_Unit
        {
            set // from Serializer to GUI
            {
                if (temperature_UnitField != value)
                {
                    temperature_UnitField = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }

            get // from GUI to Serializer
            {
                return temperature_UnitField;
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_FormatString
        {
            set // from Serializer to GUI
            {
                if (temperature_FormatStringField != value)
                {
                    temperature_FormatStringField = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }

            get // from GUI to Serializer
            {
                return temperature_FormatStringField;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_InputMask
        {
            set // from Serializer to GUI
            {
                if (temperature_InputMaskField != value)
                {
                    temperature_InputMaskField = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }

            get // from GUI to Serializer
            {
                return temperature_InputMaskField;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // A ColumnSelected change raises TemperatureSpecified before ColumnSelected itself;
            // the nested call does not match this name, so it goes straight to the base.
            if (propertyName == "ColumnSelected")
            {
                OnPropertyChanged("TemperatureSpecified");
            }

            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Supplies the serializer-side RunStartStopType that OnCopyFromSerializer and
        /// OnCopyToSerializer cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.RunStartStopType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The source is expected to be a RunStartStopType; all five values, display strings
            // included, are copied through the setters, so only real changes raise notifications.
            RunStartStopType srcRunStartStop = src as RunStartStopType;
            ColumnSelected = srcRunStartStop.ColumnSelected;
            Temperature = srcRunStartStop.Temperature;
            Temperature_Unit = srcRunStartStop.Temperature_Unit;
            Temperature_FormatString = srcRunStartStop.Temperature_FormatString;
            Temperature_InputMask = srcRunStartStop.Temperature_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.RunStartStopType serSrc = serObj as Serializer.RunStartStopType;
            // A serializer temperature that is not flagged as specified turns into a deselected
            // column; Temperature is still read through FromSerDouble either way.
            ColumnSelected = serSrc.TemperatureSpecified;
            Temperature = FromSerDouble(serSrc.Temperature);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.RunStartStopType serRef = serObj as Serializer.RunStartStopType;
            // Temperature is always written; ColumnSelected alone decides whether the serializer
            // marks it as specified.
            serRef.Temperature = Temperature;
            serRef.TemperatureSpecified = ColumnSelected;
        }



    }

    /// <summary>
    /// Method part for a not-ready limit: an on/off switch plus a numeric value with unit, format
    /// and mask strings. The second constructor hands lower, upper, full-default and default
    /// instances to the base class; FullDefault is read back when loading from the serializer.
    /// </summary>
    public sealed class ColumnCompNotReadyLimitType : MethodPart, IColumnCompNotReadyLimit
    {
        private bool m_notReadyLimitOn;
        private double m_notReadyLimitValue;
        private string m_notReadyLimitValueUnit;
        private string m_notReadyLimitValueFormatString;
        private string m_notReadyLimitValueInputMask;

        public ColumnCompNotReadyLimitType(ColumnCompClusterMethod root, DataType type)
            : base(root, type) { }

        public ColumnCompNotReadyLimitType(ColumnCompClusterMethod root, ColumnCompNotReadyLimitType lower, ColumnCompNotReadyLimitType upper, ColumnCompNotReadyLimitType fullDefault, ColumnCompNotReadyLimitType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        { }

        public bool NotReadyLimitOn
        {
            set
            {
                if (m_notReadyLimitOn != value)
                {
                    m_notReadyLimitOn = value;
                    OnPropertyChanged("NotReadyLimitOn");
                }
            }
            get
            {
                return m_notReadyLimitOn;
            }
        }

        public double NotReadyLimitValue
        {
            set
            {
                if (m_notReadyLimitValue != value)
                {
                    m_notReadyLimitValue = value;
                    OnPropertyChanged("NotReadyLimitValue");
                }
            }
            get
            {
                return m_notReadyLimitValue;
            }
        }
        /// <summary>
        /// Mirrors NotReadyLimitOn, so switching the limit off makes the value count as unspecified
        /// when it is written out or checked.
        /// </summary>
        public bool NotReadyLimitValueSpecified
        {
            get
            {
                return NotReadyLimitOn;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NotReadyLimitValue_Unit
        {
            set
            {
                if (m_notReadyLimitValueUnit != value)
                {
                    m_notReadyLimitValueUnit = value;
                    OnPropertyChanged("NotReadyLimitValue_Unit");
                }
            }
            get
            {
                return m_notReadyLimitValueUnit;
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NotReadyLimitValue_FormatString
        {
            set
            {
                if (m_notReadyLimitValueFormatString != value)
                {
                    m_notReadyLimitValueFormatString = value;
                    OnPropertyChanged("NotReadyLimitValue_FormatString");
                }
            }
            get
            {
                return m_notReadyLimitValueFormatString;
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string NotReadyLimitValue_InputMask
        {
            set
            {
                if (m_notReadyLimitValueInputMask != value)
                {
                    m_notReadyLimitValueInputMask = value;
                    OnPropertyChanged("NotReadyLimitValue_InputMask");
                }
            }
            get
            {
                return m_notReadyLimitValueInputMask;
            }
        }

        /// <summary>
        /// Unlike RunStartStopType, the base notification for the changed property goes out first
        /// and the derived Specified notification follows.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "NotReadyLimitOn")
            {
                OnPropertyChanged("NotReadyLimitValueSpecified");
            }
        }

        // wird zum serialisieren gebraucht - muss vorhanden sein
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType();
        }

        /// <summary>
        /// Takes the switch, the value and all display strings from the per-module ColumnComp
        /// object, with no check of that object's Specified flag.
        /// </summary>
        internal void CopyFromColumnComp(ColumnComp.BusinessObjects.ColumnCompNotReadyLimitType src)
        {
            NotReadyLimitOn = src.NotReadyLimitOn;
            NotReadyLimitOn = src.NotReadyLimitOn;
            NotReadyLimitValue = src.NotReadyLimitValue;
            NotReadyLimitValue_Unit = src.NotReadyLimitValue_Unit;
            NotReadyLimitValue_FormatString = src.NotReadyLimitValue_FormatString;
            NotReadyLimitValue_InputMask = src.NotReadyLimitValue_InputMask;
        }

        // all part variables were updated from a different business objects
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ColumnCompNotReadyLimitType srcLimitType = src as ColumnCompNotReadyLimitType;
            NotReadyLimitOn = srcLimitType.NotReadyLimitOn;
            NotReadyLimitValue = srcLimitType.NotReadyLimitValue;
            NotReadyLimitValue_Unit = srcLimitType.NotReadyLimitValue_Unit;
            NotReadyLimitValue_FormatString = srcLimitType.NotReadyLimitValue_FormatString;
            NotReadyLimitValue_InputMask = srcLimitType.NotReadyLimitValue_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType serSrc = serObj as Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType;
            // The switch is read first because NotReadyLimitValueSpecified, passed to
            // FromSerDouble below, is derived from it.
            NotReadyLimitOn = FromSerBool(serSrc.NotReadyLimitOn);

            // For infrastructure data the value is taken only with the serializer's own Specified
            // flag; otherwise FromSerDouble also receives the full default's value and this
            // object's freshly derived Specified flag.
            if (ContainsInfrastructureData)
            {
                NotReadyLimitValue = FromSerDouble(serSrc.NotReadyLimitValue, serSrc.NotReadyLimitValueSpecified);

            }
            else
            {
                // FullDefault must be a ColumnCompNotReadyLimitType for this cast to yield an
                // object whose value can be read.
                NotReadyLimitValue = FromSerDouble(serSrc.NotReadyLimitValue, serSrc.NotReadyLimitValueSpecified,
                                                                                            (FullDefault as ColumnCompNotReadyLimitType).NotReadyLimitValue,
                                                                                            NotReadyLimitValueSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType serRef = serObj as Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType;
            serRef.NotReadyLimitOn = NotReadyLimitOn;
            // The Specified flag written here follows NotReadyLimitOn, not whether a value was
            // ever set.
            serRef.NotReadyLimitValueSpecified = NotReadyLimitValueSpecified;
            serRef.NotReadyLimitValue = NotReadyLimitValue;
        }

        /// <summary>
        /// Writes the switch first, then copies the value and its display strings only if the
        /// destination reports its value as specified after that assignment; otherwise the
        /// destination keeps its old value and strings.
        /// </summary>
        internal void CopyToColumnComp(ColumnComp.BusinessObjects.ColumnCompNotReadyLimitType destNotReadyLimit)
        {
            destNotReadyLimit.NotReadyLimitOn = NotReadyLimitOn;

            if (destNotReadyLimit.NotReadyLimitValueSpecified)
            {
                destNotReadyLimit.NotReadyLimitValue = NotReadyLimitValue;
                destNotReadyLimit.NotReadyLimitValue_FormatString = NotReadyLimitValue_FormatString;
                destNotReadyLimit.NotReadyLimitValue_InputMask = NotReadyLimitValue_InputMask;
                destNotReadyLimit.NotReadyLimitValue_Unit = NotReadyLimitValue_Unit;
            }
        }

        /// <summary>
        /// Only infrastructure data is adapted: the cluster method's PossibleColumnCompMethods is
        /// asked to set this limit for the part's TypeOfData, so Root must be a
        /// ColumnCompClusterMethod.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            if (ContainsInfrastructureData)
            {
                var possibleColumnCompMethods = (Root as ColumnCompClusterMethod).PossibleColumnCompMethods;

                possibleColumnCompMethods.SetColumnCompNotReadyLimit(this, TypeOfData);
            }
        }

        /// <summary>
        /// Adds at most one error to the list. With the limit switched off, even a value such as
        /// 999 is not checked and nothing is added. Bounds and the reported unit come from the
        /// LeftTemperatureControl limits of the given lower and upper methods, and
        /// IsInsideLimitsDouble decides whether the value passes.
        /// </summary>
        internal void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors, LCDrivers.ColumnComp.BusinessObjects.IColumnCompMethod lowerLimits, LCDrivers.ColumnComp.BusinessObjects.IColumnCompMethod upperLimits)
        {
            if (!NotReadyLimitValueSpecified)
            {
                return;
            }

            if (!ColumnCompClusterMethod.IsInsideLimitsDouble(NotReadyLimitValue, lowerLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue, upperLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue))
            {
                // The error names the property, the actual value and both bounds, and uses the
                // lower limit's unit for display.
                errors.Add(ColumnCompClusterMethod.CreateValidationError<double>("NotReadyLimitValue",
                                       NotReadyLimitValue,
                                       lowerLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue,
                                       upperLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue,
                                       lowerLimits.LeftTemperatureControl.NotReadyLimit.NotReadyLimitValue_Unit, this, Root));
            }
        }
    }
}
