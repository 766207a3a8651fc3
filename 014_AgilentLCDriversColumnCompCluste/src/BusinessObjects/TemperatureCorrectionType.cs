/*
 * Holds the temperature-correction settings of a column-compartment cluster method: a linear
 * factor and an offset, each with its own unit, format-string and input-mask text. The serializer
 * round trip carries only the two numbers, while copies between instances and to or from the
 * single column-compartment business object carry all eight values. When the instance contains
 * infrastructure data, adapting to config refills it from the root's possible column-compartment
 * methods. DoSpecificLimitCheck checks each number separately against the lower and upper
 * column-compartment limits.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Defines type for Temperature Correction
    /// </summary>
    public sealed class TemperatureCorrectionType : MethodPart, ITemperatureCorrection
    {
        /// <summary>
        /// The two correction values that are serialized and limit-checked. The string fields below
        /// are display metadata only.
        /// </summary>
        private double m_linear;
        private double m_offset;

        /// <summary>
        /// Unit, format and input-mask text for each value. Because they are not serialized, they
        /// survive a serializer load only if already set.
        /// </summary>
        private string m_linearUnit;
        private string m_linearFormatString;
        private string m_linearInputMask;
        private string m_offsetUnit;
        private string m_offsetFormatString;
        private string m_offsetInputMask;

        /// <summary>
        /// constructor used as default, lower, upper and fullDefault
        /// </summary>
        public TemperatureCorrectionType(ColumnCompClusterMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// constructor used for config limits.
        /// </summary>
        public TemperatureCorrectionType(ColumnCompClusterMethod root, TemperatureCorrectionType lower, TemperatureCorrectionType upper, TemperatureCorrectionType fullDefault, TemperatureCorrectionType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        public double Linear
        {
            get
            {
                return m_linear;
            }
            set
            {
                // Notifies only on a real change, so assigning the same value, for example during
                // a copy, raises no event.
                if (m_linear != value)
                {
                    m_linear = value;
                    OnPropertyChanged("Linear");
                }
            }
        }
        public double Offset
        {
            get
            {
                return m_offset;
            }
            set
            {
                // Notifies only on a real change, so assigning the same value, for example during
                // a copy, raises no event.
                if (m_offset != value)
                {
                    m_offset = value;
                    OnPropertyChanged("Offset");
                }
            }
        }



        /// <summary>
        /// Marked NoLimitCheck and excluded from reports, so only the numeric values take part in
        /// limit checks.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Linear_Unit
        {
            get
            {
                return m_linearUnit;
            }
            set
            {
                if (m_linearUnit != value)
                {
                    m_linearUnit = value;
                    OnPropertyChanged("Linear_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Linear_FormatString
        {
            get
            {
                return m_linearFormatString;
            }
            set
            {
                if (m_linearFormatString != value)
                {
                    m_linearFormatString = value;
                    OnPropertyChanged("Linear_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Linear_InputMask
        {
            get
            {
                return m_linearInputMask;
            }
            set
            {
                if (m_linearInputMask != value)
                {
                    m_linearInputMask = value;
                    OnPropertyChanged("Linear_InputMask");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Offset_Unit
        {
            get
            {
                return m_offsetUnit;
            }
            set
            {
                if (m_offsetUnit != value)
                {
                    m_offsetUnit = value;
                    OnPropertyChanged("Offset_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Offset_FormatString
        {
            get
            {
                return m_offsetFormatString;
            }
            set
            {
                if (m_offsetFormatString != value)
                {
                    m_offsetFormatString = value;
                    OnPropertyChanged("Offset_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Offset_InputMask
        {
            get
            {
                return m_offsetInputMask;
            }
            set
            {
                if (m_offsetInputMask != value)
                {
                    m_offsetInputMask = value;
                    OnPropertyChanged("Offset_InputMask");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            // Returns an empty serializer object of the matching type for the base class to work
            // with.
            return new Ser.TemperatureCorrectionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a TemperatureCorrectionType or the cast throws. Every value, metadata
            // included, is copied through its setter, so each changed value raises its own
            // notification.
            TemperatureCorrectionType col = (TemperatureCorrectionType)src;
            Linear = col.Linear;
            Offset = col.Offset;
            Linear_Unit = col.Linear_Unit;
            Linear_FormatString = col.Linear_FormatString;
            Linear_InputMask = col.Linear_InputMask;
            Offset_Unit = col.Offset_Unit;
            Offset_FormatString = col.Offset_FormatString;
            Offset_InputMask = col.Offset_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Only the two numbers are read from the serialized form. The six metadata strings
            // keep whatever values this instance already held.
            Ser.TemperatureCorrectionType serTempCorr = (Ser.TemperatureCorrectionType)serObj;
            // These calls take no specified flag or full-default fallback, unlike the temperature
            // load in the control type.
            this.Linear = FromSerDouble(serTempCorr.Linear);
            this.Offset = FromSerDouble(serTempCorr.Offset);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // Writes only the two numbers, so metadata set on this instance is not part of the
            // serialized method.
            Ser.TemperatureCorrectionType serTempCorr = (Ser.TemperatureCorrectionType)serObj;
            serTempCorr.Linear = Linear;
            serTempCorr.Offset = Offset;
        }

        /// <summary>
        /// Unlike the serializer path, this copy includes the metadata, so the single
        /// column-compartment object ends up with the same units and formats.
        /// </summary>
        internal void CopyToColumnComp(ColumnComp.BusinessObjects.TemperatureCorrectionType temperatureCorrectionType)
        {
            temperatureCorrectionType.Linear = Linear;
            temperatureCorrectionType.Linear_FormatString = Linear_FormatString;
            temperatureCorrectionType.Linear_InputMask = Linear_InputMask;
            temperatureCorrectionType.Linear_Unit = Linear_Unit;
            temperatureCorrectionType.Offset = Offset;
            temperatureCorrectionType.Offset_FormatString = Offset_FormatString;
            temperatureCorrectionType.Offset_InputMask = Offset_InputMask;
            temperatureCorrectionType.Offset_Unit = Offset_Unit;
        }

        /// <summary>
        /// Mirror of CopyToColumnComp that pulls all eight values back into this instance.
        /// </summary>
        internal void CopyFromColumnComp(ColumnComp.BusinessObjects.TemperatureCorrectionType source)
        {
            Linear = source.Linear;
            Offset = source.Offset;
            Linear_Unit = source.Linear_Unit;
            Linear_FormatString = source.Linear_FormatString;
            Linear_InputMask = source.Linear_InputMask;
            Offset_Unit = source.Offset_Unit;
            Offset_FormatString = source.Offset_FormatString;
            Offset_InputMask = source.Offset_InputMask;
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            // Only infrastructure data changes here. Ordinary method data has no config-dependent
            // parts in this type.
            if (ContainsInfrastructureData)
            {
                ColumnCompInfrastructureMethods possibleMethods = ((ColumnCompClusterMethod)Root).PossibleColumnCompMethods;
                possibleMethods.SetTemperatureCorrectionType(this, TypeOfData);
            }
        }

        /// <summary>
        /// Each value is checked independently, so up to two errors may be added. For example, a
        /// Linear of 1.2 against limits of 0.9–1.1 adds one error, while an Offset of 0 within −5
        /// to 5 adds none. The unit in each error is taken from the lower limits.
        /// </summary>
        internal void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors, ColumnComp.BusinessObjects.IColumnCompMethod lowerLimits, ColumnComp.BusinessObjects.IColumnCompMethod upperLimits)
        {
            if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Linear, lowerLimits.TemperatureCorrection.Linear, upperLimits.TemperatureCorrection.Linear))
            {
                errors.Add(ColumnCompClusterMethod.CreateValidationError<double>(
                    "Linear", Linear, lowerLimits.TemperatureCorrection.Linear, upperLimits.TemperatureCorrection.Linear, lowerLimits.TemperatureCorrection.Linear_Unit, this, Root));
            }

            if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Offset, lowerLimits.TemperatureCorrection.Offset, upperLimits.TemperatureCorrection.Offset))
            {
                errors.Add(ColumnCompClusterMethod.CreateValidationError<double>(
                    "Offset", Offset, lowerLimits.TemperatureCorrection.Offset, upperLimits.TemperatureCorrection.Offset, lowerLimits.TemperatureCorrection.Offset_Unit, this, Root));
            }
        }
    }
}
