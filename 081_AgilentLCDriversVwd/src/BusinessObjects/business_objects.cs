/*
 * Business objects for a variable-wavelength detector method: four time-table entries and one
 * status part, the cell tag. Each class derives from a DriverBase base type and overrides the same
 * hooks. CreateSerializerObject makes the matching Serializer class, OnCopyFrom copies from
 * another instance of the same class, and OnCopyFromSerializer and OnCopyToSerializer move values
 * to and from that serializer object; every override calls its base method first. The time-table
 * entries also override GetParameter, which fills a resource format string with the entry's
 * current values. Every property setter raises OnPropertyChanged only when the new value differs
 * from the stored one.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Time Table entry "ChangePeakwidthSmallestPeak"
    /// </summary>
    public sealed class ChangePeakwidthSmallestPeak : Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType, Agilent.LCDrivers.Vwd.BusinessObjects.ITTChangePeakwidthSmallestPeak
    {
        /// <summary>
        /// Passes root and data type straight to the base; this entry keeps no nested objects, so
        /// its only own state is the peak-width field.
        /// </summary>
        public ChangePeakwidthSmallestPeak(LCBaseBO.LCMethodBaseType root, DriverBase.DriverBaseBO.MethodPart.DataType type) : base(root, type) { }

        /// <summary>
        /// The lower, upper, full-default and default-data instances go unchanged to the base
        /// constructor; this class keeps no reference to them.
        /// </summary>
        public ChangePeakwidthSmallestPeak(LCBaseBO.LCMethodBaseType root, ChangePeakwidthSmallestPeak lower, ChangePeakwidthSmallestPeak upper, ChangePeakwidthSmallestPeak fullDefault, ChangePeakwidthSmallestPeak defaultData) : base(root, lower, upper, fullDefault, defaultData) { }

        /// <summary>
        /// Holds a numeric code, not display text. GetParameter matches it against enumeration
        /// values. Its default is 0 until set or copied.
        /// </summary>
        int m_peakwidth;
        public int Peakwidth
        {
            get { return m_peakwidth; }
            // The equality guard means re-assigning the same value, as OnCopyFrom may do, raises
            // no change notification.
            set { if (m_peakwidth != value) { m_peakwidth = value; OnPropertyChanged("Peakwidth"); } }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is another entry type. Assigning through
            // the property, not the field, lets a changed value raise notification.
            this.Peakwidth = ((ChangePeakwidthSmallestPeak)src).Peakwidth;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer value passes through BusinessObject.FromSerInt before assignment; the
            // base part is already filled by the call above.
            this.Peakwidth = BusinessObject.FromSerInt(((Serializer.ChangePeakwidthSmallestPeak)serObj).Peakwidth);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangePeakwidthSmallestPeak)serObj).Peakwidth = this.Peakwidth;
        }

        protected override string GetParameter()
        {
            string strPeakwidth = "";
            // Finds display text by scanning the configuration's peak-width list and comparing
            // each entry's Value, converted with Convert.ToInt32, to Peakwidth. The first match
            // wins. With no match, strPeakwidth stays empty and the format gets "". Example:
            // Peakwidth 3 and an entry whose Value converts to 3 yields that entry's DisplayText.
            // The cast of Root.Configuration to VwdConfig throws if the configuration has another
            // type.
            foreach (DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue enumVal in VwdMethod.GetPeakwidthValueStringList((VwdConfig)this.Root.Configuration))
            {
                if (System.Convert.ToInt32(enumVal.Value) == this.Peakwidth)
                {
                    strPeakwidth = enumVal.DisplayText;
                    break;
                }
            }
            // The resource format must take the display text as its only placeholder, {0}.
            return string.Format(Resources.VwdMethodResources.TT_ChangePeakwidthSmallestPeak_Parameter, strPeakwidth);
        }
    }

    /// <summary>
    /// Time Table entry "ChangeScan"
    /// </summary>
    public sealed class ChangeScan : Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType, Agilent.LCDrivers.Vwd.BusinessObjects.ITTChangeScan
    {
        /// <summary>
        /// Builds the nested scan-variables object with the same root and data type and registers
        /// it. The field is readonly, so this is the only place it is set.
        /// </summary>
        public ChangeScan(VwdMethod root, DriverBase.DriverBaseBO.MethodPart.DataType type) : base(root, type)
        {
            scanVariables = new ScanVariablesType(root, type);
            RegisterNestedObject(scanVariables);
        }

        public ChangeScan(VwdMethod root, ChangeScan lower, ChangeScan upper, ChangeScan fullDefault, ChangeScan defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
            // Each limit or default instance contributes its own ScanVariables. All four arguments
            // must be non-null, or dereferencing them throws NullReferenceException before the
            // nested object exists.
            scanVariables = new ScanVariablesType(root, lower.ScanVariables, upper.ScanVariables, fullDefault.ScanVariables, defaultData.ScanVariables);
            RegisterNestedObject(scanVariables);
        }

        readonly ScanVariablesType scanVariables;
        public ScanVariablesType ScanVariables
        {
            get { return scanVariables; }
        }
        /// <summary>
        /// The explicit interface member returns the same instance as the public property, typed as
        /// IScanVariables.
        /// </summary>
        IScanVariables ITTChangeScan.ScanVariables
        {
            get { return ScanVariables; }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Vwd.Serializer.ChangeScan();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The nested object's contents are copied into the existing instance rather than
            // replaced. The readonly field and the earlier registration both depend on keeping the
            // same object.
            base.OnCopyFrom(src);
            ((BusinessObject)ScanVariables).CopyFrom(((ChangeScan)src).ScanVariables);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // FromSerObject fills the existing ScanVariables from the serializer's nested object
            // instead of creating a new one.
            BusinessObject.FromSerObject(ScanVariables, ((Serializer.ChangeScan)serObj).ScanVariables);
        }

        /// <summary>
        /// The nested object becomes a new Serializer.ScanVariablesType from ToSerObject and is
        /// stored on the serializer after the base data is written.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeScan)serObj).ScanVariables = BusinessObject.ToSerObject<Serializer.ScanVariablesType>(ScanVariables);
        }

        protected override string GetParameter()
        {
            // ScanType is converted to int and used directly as a position in the scan-type list.
            // This assumes list order matches the numeric values, and a value outside the list's
            // range throws. Example: ScanType 1 picks the second entry's DisplayText.
            string strScanType = VwdMethod.GetScanTypeValueStringList()[System.Convert.ToInt32(ScanVariables.ScanType)].DisplayText;
            // Arguments are positional. {0} is the scan-type text, {1} to {3} are from, to and
            // step, and {4} to {6} are their units. The resource string must use these indices.
            return string.Format(Resources.VwdMethodResources.TT_ChangeScan_Parameter, strScanType,
                ScanVariables.WavelengthFrom, ScanVariables.WavelengthTo, ScanVariables.WavelengthStep,
                ScanVariables.WavelengthFrom_Unit, ScanVariables.WavelengthTo_Unit, ScanVariables.WavelengthStep_Unit);
        }
    }

    /// <summary>
    /// Time Table entry "ChangeSignal"
    /// </summary>
    public sealed class ChangeSignal : Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType, Agilent.LCDrivers.Vwd.BusinessObjects.ITTChangeSignal
    {
        /// <summary>
        /// Same pattern as ChangeScan: a nested SignalSpecShortType is created with the same root
        /// and type and registered once.
        /// </summary>
        public ChangeSignal(VwdMethod root, DriverBase.DriverBaseBO.MethodPart.DataType type) : base(root, type) { signal = new SignalSpecShortType(root, type); RegisterNestedObject(signal); }

        /// <summary>
        /// The four arguments must be non-null ChangeSignal instances, because each one's Signal is
        /// read to build the nested limits and defaults.
        /// </summary>
        public ChangeSignal(VwdMethod root, ChangeSignal lower, ChangeSignal upper, ChangeSignal fullDefault, ChangeSignal defaultData) : base(root, lower, upper, fullDefault, defaultData) { signal = new SignalSpecShortType(root, lower.Signal, upper.Signal, fullDefault.Signal, defaultData.Signal); RegisterNestedObject(signal); }

        readonly SignalSpecShortType signal;
        public SignalSpecShortType Signal
        {
            get { return signal; }
        }
        /// <summary>
        /// The interface member exposes the same field directly, typed as ISignalSpecShort.
        /// </summary>
        ISignalSpecShort ITTChangeSignal.Signal
        {
            get { return signal; }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Vwd.Serializer.ChangeSignal();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // After the base copy, the source's signal values are copied into this entry's
            // existing nested object, so it stays the same instance.
            base.OnCopyFrom(src);
            ((BusinessObject)Signal).CopyFrom(((ChangeSignal)src).Signal);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // FromSerObject writes into the existing Signal object from the serializer's nested
            // signal data.
            BusinessObject.FromSerObject(Signal, ((Serializer.ChangeSignal)serObj).Signal);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeSignal)serObj).Signal = BusinessObject.ToSerObject<Serializer.SignalSpecShortType>(Signal);
        }

        protected override string GetParameter()
        {
            // Only Wavelength reaches the display string, as {0}; other signal fields do not
            // appear in the parameter text.
            return string.Format(Resources.VwdMethodResources.TT_ChangeSignal_Parameter, Signal.Wavelength);
        }
    }

    /// <summary>
    /// Time Table entry "ChangeBalance"
    /// </summary>
    public sealed class ChangeBalance : Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType, Agilent.LCDrivers.Vwd.BusinessObjects.ITTChangeBalance
    {
        /// <summary>
        /// No nested objects. DoBalance is the entry's only own state, and it defaults to false.
        /// </summary>
        public ChangeBalance(LCBaseBO.LCMethodBaseType root, DriverBase.DriverBaseBO.MethodPart.DataType type) : base(root, type) { }

        public ChangeBalance(LCBaseBO.LCMethodBaseType root, ChangeBalance lower, ChangeBalance upper, ChangeBalance fullDefault, ChangeBalance defaultData) : base(root, lower, upper, fullDefault, defaultData) { }

        bool m_doBalance;
        public bool DoBalance
        {
            get { return m_doBalance; }
            set { if (m_doBalance != value) { m_doBalance = value; OnPropertyChanged("DoBalance"); } }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Vwd.Serializer.ChangeBalance();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            this.DoBalance = ((ChangeBalance)src).DoBalance;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer's value passes through FromSerBool before it reaches the property, so
            // a changed value raises notification.
            this.DoBalance = BusinessObject.FromSerBool(((Serializer.ChangeBalance)serObj).DoBalance);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeBalance)serObj).DoBalance = this.DoBalance;
        }

        protected override string GetParameter()
        {
            // Picks one of two fixed resource strings with no formatting, so the text carries no
            // other values from the entry.
            if (this.DoBalance)
                return Resources.VwdMethodResources.TT_ChangeBalance_Parameter_Auto;
            else
                return Resources.VwdMethodResources.TT_ChangeBalance_Parameter_NoAuto;
        }
    }

    /// <summary>
    /// Cell tag
    /// </summary>
    public sealed class CellTagType : Agilent.DriverBase.DriverBaseBO.StatusPart, Agilent.LCDrivers.Vwd.BusinessObjects.ICellTag
    {
        /// <summary>
        /// A status part, not a time-table entry. The constructors take a VwdStatus root, and the
        /// second passes a default instance to the base.
        /// </summary>
        public CellTagType(VwdStatus root) : base(root) { }
        public CellTagType(VwdStatus root, CellTagType defaultValue) : base(root, defaultValue) { }

        /// <summary>
        /// Seven value fields come first. They are followed by nine companion strings: a unit,
        /// format string and input mask for each of PathLength, CellVolume and MaximumPressure.
        /// </summary>
        string productNumberField;

        string serialNumberField;

        /// <summary>
        /// As a DateTime this starts at DateTime.MinValue until assigned; the same holds for
        /// lastPassedTestDateField.
        /// </summary>
        System.DateTime productionDateField;

        double pathLengthField;

        double cellVolumeField;

        double maximumPressureField;

        System.DateTime lastPassedTestDateField;

        private string pathLength_UnitField;

        private string pathLength_FormatStringField;

        private string pathLength_InputMaskField;

        private string cellVolume_UnitField;

        private string cellVolume_FormatStringField;

        private string cellVolume_InputMaskField;

        private string maximumPressure_UnitField;

        private string maximumPressure_FormatStringField;

        private string maximumPressure_InputMaskField;

        public string ProductNumber
        {
            get
            {
                return productNumberField;
            }
            set
            {
                if (productNumberField != value)
                {
                    this.productNumberField = value;
                    this.OnPropertyChanged("ProductNumber");
                }
            }
        }

        public string SerialNumber
        {
            get
            {
                return serialNumberField;
            }
            set
            {
                if (serialNumberField != value)
                {
                    this.serialNumberField = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }

        /// <summary>
        /// DateTime inequality compares ticks only, so two values that differ only in Kind count as
        /// equal and raise no notification.
        /// </summary>
        public System.DateTime ProductionDate
        {
            get
            {
                return productionDateField;
            }
            set
            {
                if (productionDateField != value)
                {
                    this.productionDateField = value;
                    this.OnPropertyChanged("ProductionDate");
                }
            }
        }

        /// <summary>
        /// Doubles use != as the guard. Because NaN != NaN is true, assigning NaN raises
        /// notification each time, even when NaN is already stored.
        /// </summary>
        public double PathLength
        {
            get
            {
                return pathLengthField;
            }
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
            get
            {
                return cellVolumeField;
            }
            set
            {
                if (cellVolumeField != value)
                {
                    this.cellVolumeField = value;
                    this.OnPropertyChanged("CellVolume");
                }
            }
        }

        public double MaximumPressure
        {
            get
            {
                return maximumPressureField;
            }
            set
            {
                if (maximumPressureField != value)
                {
                    this.maximumPressureField = value;
                    this.OnPropertyChanged("MaximumPressure");
                }
            }
        }

        public System.DateTime LastPassedTestDate
        {
            get
            {
                return lastPassedTestDateField;
            }
            set
            {
                if (lastPassedTestDateField != value)
                {
                    this.lastPassedTestDateField = value;
                    this.OnPropertyChanged("LastPassedTestDate");
                }
            }
        }

        /// <summary>
        /// All nine companion strings carry IncludeIntoReport(false) and NoLimitCheck(true). Their
        /// order varies between properties, which has no effect in C#.
        /// </summary>
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string PathLength_Unit
        {
            get
            {
                return this.pathLength_UnitField;
            }
            set
            {
                if ((this.pathLength_UnitField != value))
                {
                    this.pathLength_UnitField = value;
                    this.OnPropertyChanged("PathLength_Unit");
                }
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string PathLength_FormatString
        {
            get
            {
                return this.pathLength_FormatStringField;
            }
            set
            {
                if ((this.pathLength_FormatStringField != value))
                {
                    this.pathLength_FormatStringField = value;
                    this.OnPropertyChanged("PathLength_FormatString");
                }
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string PathLength_InputMask
        {
            get
            {
                return this.pathLength_InputMaskField;
            }
            set
            {
                if ((this.pathLength_InputMaskField != value))
                {
                    this.pathLength_InputMaskField = value;
                    this.OnPropertyChanged("PathLength_InputMask");
                }
            }
        }

        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string CellVolume_Unit
        {
            get
            {
                return this.cellVolume_UnitField;
            }
            set
            {
                if ((this.cellVolume_UnitField != value))
                {
                    this.cellVolume_UnitField = value;
                    this.OnPropertyChanged("CellVolume_Unit");
                }
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string CellVolume_FormatString
        {
            get
            {
                return this.cellVolume_FormatStringField;
            }
            set
            {
                if ((this.cellVolume_FormatStringField != value))
                {
                    this.cellVolume_FormatStringField = value;
                    this.OnPropertyChanged("CellVolume_FormatString");
                }
            }
        }

        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string CellVolume_InputMask
        {
            get
            {
                return this.cellVolume_InputMaskField;
            }
            set
            {
                if ((this.cellVolume_InputMaskField != value))
                {
                    this.cellVolume_InputMaskField = value;
                    this.OnPropertyChanged("CellVolume_InputMask");
                }
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string MaximumPressure_Unit
        {
            get
            {
                return this.maximumPressure_UnitField;
            }
            set
            {
                if ((this.maximumPressure_UnitField != value))
                {
                    this.maximumPressure_UnitField = value;
                    this.OnPropertyChanged("MaximumPressure_Unit");
                }
            }
        }

        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public string MaximumPressure_FormatString
        {
            get
            {
                return this.maximumPressure_FormatStringField;
            }
            set
            {
                if ((this.maximumPressure_FormatStringField != value))
                {
                    this.maximumPressure_FormatStringField = value;
                    this.OnPropertyChanged("MaximumPressure_FormatString");
                }
            }
        }

        [DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public string MaximumPressure_InputMask
        {
            get
            {
                return this.maximumPressure_InputMaskField;
            }
            set
            {
                if ((this.maximumPressure_InputMaskField != value))
                {
                    this.maximumPressure_InputMaskField = value;
                    this.OnPropertyChanged("MaximumPressure_InputMask");
                }
            }
        }

        /// <summary>
        /// Returns a fresh Serializer.CellTagType; the base fills it through OnCopyToSerializer.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Vwd.Serializer.CellTagType();
        }

        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a CellTagType.
            CellTagType source = (CellTagType)src;
            // All sixteen properties are copied, companion strings included, each through its
            // setter, so only the values that differ raise notification.
            ProductNumber = source.ProductNumber;
            SerialNumber = source.SerialNumber;
            ProductionDate = source.ProductionDate;
            PathLength = source.PathLength;
            CellVolume = source.CellVolume;
            MaximumPressure = source.MaximumPressure;
            LastPassedTestDate = source.LastPassedTestDate;
            PathLength_Unit = source.PathLength_Unit;
            PathLength_FormatString = source.PathLength_FormatString;
            PathLength_InputMask = source.PathLength_InputMask;
            CellVolume_Unit = source.CellVolume_Unit;
            CellVolume_FormatString = source.CellVolume_FormatString;
            CellVolume_InputMask = source.CellVolume_InputMask;
            MaximumPressure_Unit = source.MaximumPressure_Unit;
            MaximumPressure_FormatString = source.MaximumPressure_FormatString;
            MaximumPressure_InputMask = source.MaximumPressure_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Only the seven value fields are read from the serializer. The nine unit,
            // format-string and input-mask properties keep whatever values they already had.
            Serializer.CellTagType source = (Serializer.CellTagType)serObj;
            // Strings and doubles pass through the FromSer helpers, while the two dates are
            // assigned without conversion.
            ProductNumber = BusinessObject.FromSerString(source.ProductNumber);
            SerialNumber = BusinessObject.FromSerString(source.SerialNumber);
            ProductionDate = source.ProductionDate;
            PathLength = BusinessObject.FromSerDouble(source.PathLength);
            CellVolume = BusinessObject.FromSerDouble(source.CellVolume);
            MaximumPressure = BusinessObject.FromSerDouble(source.MaximumPressure);
            LastPassedTestDate = source.LastPassedTestDate;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // The reverse direction writes the same seven fields and no companion strings. Strings
            // go through ToSerString; doubles and dates are assigned directly.
            Serializer.CellTagType target = (Serializer.CellTagType)serObj;
            target.ProductNumber = BusinessObject.ToSerString(ProductNumber);
            target.SerialNumber = BusinessObject.ToSerString(SerialNumber);
            target.ProductionDate = ProductionDate;
            target.PathLength = PathLength;
            target.CellVolume = CellVolume;
            target.MaximumPressure = MaximumPressure;
            target.LastPassedTestDate = LastPassedTestDate;
        }
    }
}
