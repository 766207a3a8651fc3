/*
 * Holds the identity and physical data of a detector flow cell as one part of a VwdStatus tree,
 * and moves that data between business objects and the matching serializer class. Each of the
 * sixteen properties keeps its own backing field and raises OnPropertyChanged with its own name
 * only when the new value differs from the stored one, so bulk copies notify listeners just for
 * values that actually changed. OnCopyFrom copies all sixteen properties from another CellTagType.
 * The serializer pair moves only the seven value properties, so the unit, format-string and
 * input-mask strings keep whatever they already held. Every override calls its base version first
 * and then casts its argument to the concrete type it expects.
 */
using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Serializer.LC;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Vwd.Serializer;
using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class CellTagType : StatusPart, ICellTag
    {
        #region Construction
        /// <summary>
        /// The constructor body adds nothing of its own; any initialisation of the fields below
        /// comes from StatusPart.
        /// </summary>
        public CellTagType(VwdStatus root)
          : base(root)
        {
        }

        /// <summary>
        /// Hands defaultValue to the StatusPart base together with the root; this class does
        /// nothing further with it.
        /// </summary>
        public CellTagType(VwdStatus root, CellTagType defaultValue)
            : base(root, defaultValue)
        {
        }

        #endregion

        #region Interface Properties Implementation

        /// <summary>
        /// Backing fields for the properties below. Inside this class each one is written only
        /// through its property setter, including during copies, so change notification is never
        /// bypassed.
        /// </summary>
        private string productNumberField;

        private string serialNumberField;

        /// <summary>
        /// DateTime equality compares ticks only, so a date with the same ticks but a different
        /// Kind counts as equal in the setter and raises no notification.
        /// </summary>
        private System.DateTime productionDateField;

        /// <summary>
        /// Compared with != in the setter: NaN never equals itself, so assigning NaN raises
        /// PropertyChanged every time, even when the field already holds NaN.
        /// </summary>
        private double pathLengthField;

        private double cellVolumeField;

        private double maximumPressureField;

        private System.DateTime lastPassedTestDateField;

        /// <summary>
        /// Display metadata for the three measured values, with a unit label, a format string and
        /// an input mask each for path length, cell volume and maximum pressure. OnCopyFrom copies
        /// them, but they are never carried through the serializer object.
        /// </summary>
        private string pathLength_UnitField;

        private string pathLength_FormatStringField;

        private string pathLength_InputMaskField;

        private string cellVolume_UnitField;

        private string cellVolume_FormatStringField;

        private string cellVolume_InputMaskField;

        private string maximumPressure_UnitField;

        private string maximumPressure_FormatStringField;

        private string maximumPressure_InputMaskField;

        /// <summary>
        /// Strings compare by value, so assigning an equal string instance raises no event; null
        /// and an empty string count as different values.
        /// </summary>
        public string ProductNumber
        {
            get { return this.productNumberField; }
            set
            {
                if (productNumberField != value)
                {
                    this.productNumberField = value;
                    // Listeners receive the name as a plain string, so renaming the property
                    // without changing this literal leaves its notifications pointing at the old
                    // name.
                    this.OnPropertyChanged("ProductNumber");
                }
            }
        }

        public string SerialNumber
        {
            get { return this.serialNumberField; }
            set
            {
                if (this.serialNumberField != value)
                {
                    this.serialNumberField = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }

        public System.DateTime ProductionDate
        {
            get { return this.productionDateField; }
            set
            {
                if (productionDateField != value)
                {
                    this.productionDateField = value;
                    this.OnPropertyChanged("ProductionDate");
                }
            }
        }

        public double PathLength
        {
            get { return this.pathLengthField; }
            set
            {
                if (pathLengthField != value)
                {
                    this.pathLengthField = value;
                    this.OnPropertyChanged("PathLength");
                }
            }
        }

        public double CellVolume
        {
            get { return this.cellVolumeField; }
            set
            {
                if (this.cellVolumeField != value)
                {
                    this.cellVolumeField = value;
                    this.OnPropertyChanged("CellVolume");
                }
            }
        }

        public double MaximumPressure
        {
            get { return this.maximumPressureField; }
            set 
            {
                if (this.maximumPressureField != value)
                {
                    this.maximumPressureField = value;
                    this.OnPropertyChanged("MaximumPressure");
                }
            }
        }

        public System.DateTime LastPassedTestDate
        {
            get { return this.lastPassedTestDateField; }
            set
            {
                if (this.lastPassedTestDateField != value)
                {
                    this.lastPassedTestDateField = value;
                    this.OnPropertyChanged("LastPassedTestDate");
                }
            }
        }

        /// <summary>
        /// This property and the eight metadata properties after it carry NoLimitCheck(true) and
        /// IncludeIntoReport(false), which the seven value properties above do not.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PathLength_Unit
        {
            get { return this.pathLength_UnitField; }
            set 
            {
                if(pathLength_UnitField != value)
                {
                    this.pathLength_UnitField = value;
                    this.OnPropertyChanged("PathLength_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PathLength_FormatString
        {
            get { return this.pathLength_FormatStringField; }
            set 
            {
                if (this.pathLength_FormatStringField != value)
                {
                    this.pathLength_FormatStringField = value;
                    this.OnPropertyChanged("PathLength_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PathLength_InputMask
        {
            get { return this.pathLength_InputMaskField; }
            set 
            {
                if (this.pathLength_InputMaskField != value)
                {
                    this.pathLength_InputMaskField = value;
                    this.OnPropertyChanged("PathLength_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CellVolume_Unit
        {
            get { return this.cellVolume_UnitField; }
            set 
            {
                if (this.cellVolume_UnitField != value)
                {
                    this.cellVolume_UnitField = value;
                    this.OnPropertyChanged("CellVolume_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CellVolume_FormatString
        {
            get { return this.cellVolume_FormatStringField; }
            set 
            {
                if (this.cellVolume_FormatStringField != value)
                {
                    this.cellVolume_FormatStringField = value;
                    this.OnPropertyChanged("CellVolume_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CellVolume_InputMask
        {
            get { return this.cellVolume_InputMaskField; }
            set 
            {
                if (this.cellVolume_InputMaskField != value)
                {
                    this.cellVolume_InputMaskField = value;
                    this.OnPropertyChanged("CellVolume_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPressure_Unit
        {
            get { return this.maximumPressure_UnitField; }
            set 
            {
                if (this.maximumPressure_UnitField != value)
                {
                    this.maximumPressure_UnitField = value;
                    this.OnPropertyChanged("MaximumPressure_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPressure_FormatString
        {
            get { return this.maximumPressure_FormatStringField; }
            set 
            {
                if (this.maximumPressure_FormatStringField != value)
                {
                    this.maximumPressure_FormatStringField = value;
                    this.OnPropertyChanged("MaximumPressure_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPressure_InputMask
        {
            get { return this.maximumPressure_InputMaskField; }
            set 
            {
                if (this.maximumPressure_InputMaskField != value)
                {
                    this.maximumPressure_InputMaskField = value;
                    this.OnPropertyChanged("MaximumPressure_InputMask");
                }
            }
        }


        #endregion

        #region Overrides
        /// <summary>
        /// Supplies the serializer-side CellTagType, a separate class with the same simple name.
        /// The global:: qualified name is needed because inside this class CellTagType means the
        /// business object itself. Both serializer overrides below cast to this exact type, so the
        /// object created here must stay in step with those casts.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.Vwd.Serializer.CellTagType();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Direct cast: a src of any other type throws InvalidCastException after the base copy
            // has already run.
            CellTagType real = (CellTagType)src;

            // Assigning through the properties rather than the fields fires one PropertyChanged
            // for each value that differs from src and none for values that already match.
            this.ProductNumber = real.ProductNumber;
            this.SerialNumber = real.SerialNumber;
            this.ProductionDate = real.ProductionDate;
            this.PathLength = real.PathLength;
            this.CellVolume = real.CellVolume;
            this.MaximumPressure = real.MaximumPressure;
            this.LastPassedTestDate = real.LastPassedTestDate;
            this.PathLength_Unit = real.PathLength_Unit;
            this.PathLength_FormatString = real.PathLength_FormatString;
            this.PathLength_InputMask = real.PathLength_InputMask;
            this.CellVolume_Unit = real.CellVolume_Unit;
            this.CellVolume_FormatString = real.CellVolume_FormatString;
            this.CellVolume_InputMask = real.CellVolume_InputMask;
            this.MaximumPressure_Unit = real.MaximumPressure_Unit;
            this.MaximumPressure_FormatString = real.MaximumPressure_FormatString;
            this.MaximumPressure_InputMask = real.MaximumPressure_InputMask;        
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            global::Agilent.LCDrivers.Vwd.Serializer.CellTagType serializer = (global::Agilent.LCDrivers.Vwd.Serializer.CellTagType)serObj;

            // Only the seven value properties are read from the serializer. Strings and doubles
            // pass through the FromSer helpers, while both dates are assigned as they stand.
            this.ProductNumber = FromSerString(serializer.ProductNumber);
            this.SerialNumber = FromSerString(serializer.SerialNumber);
            this.ProductionDate = serializer.ProductionDate;
            this.PathLength = FromSerDouble(serializer.PathLength);
            this.CellVolume = FromSerDouble(serializer.CellVolume);
            this.MaximumPressure = FromSerDouble(serializer.MaximumPressure);
            this.LastPassedTestDate = serializer.LastPassedTestDate;        
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            global::Agilent.LCDrivers.Vwd.Serializer.CellTagType serializer = (global::Agilent.LCDrivers.Vwd.Serializer.CellTagType)serObj;

            // Writing mirrors reading only in part: strings go through ToSerString, but the three
            // doubles and both dates are stored directly without any conversion helper.
            serializer.ProductNumber = ToSerString(this.ProductNumber);
            serializer.SerialNumber = ToSerString(this.SerialNumber);
            serializer.ProductionDate = this.ProductionDate;
            serializer.PathLength = this.PathLength;
            serializer.CellVolume = this.CellVolume;
            serializer.MaximumPressure = this.MaximumPressure;
            serializer.LastPassedTestDate = this.LastPassedTestDate;
        }
        #endregion
    }
}
