namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    using System;
    using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
    using Agilent.LCDrivers.FractionCollector.Serializer;
    using Agilent.DriverBase.DriverBaseBO;


    /// <summary>
    /// Business object for time table entry ChangeTriggerMode.
    /// </summary>
    /// <remarks>
    /// This time table entry changes the trigger mode.
    /// </remarks>
    public sealed class ChangeTriggerMode : TimeTableEntryBaseType, ITTChangeTriggerMode
    {
        #region Fields


        private MethodTriggerModeEnum m_modeField;

        private double m_maximumPeakDurationField;

        private int m_numberOfFractionsField;

        private double m_timeslicesField;

        private string m_maximumPeakDurationUnit;

        private string m_maximumPeakDurationFormatString;

        private string m_maximumPeakDurationInputMask;

        private string m_numberOfFractionsUnit;

        private string m_numberOfFractionsFormatString;

        private string m_numberOfFractionsInputMask;

        private string m_timeslicesUnit;

        private string m_timeslicesFormatString;

        private string m_timeslicesInputMask;


        #endregion

        #region CTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeTriggerMode"/> class.
        /// </summary>
        /// <param name="root"><see cref="BusinessObject.Root"/></param>
        /// <param name="type"><see cref="BusinessObject.m_Type"/></param>
        public ChangeTriggerMode(FractionCollectorMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeTriggerMode"/> class.
        /// Used by <see cref="BusinessObject.CreateDefaults"/>.
        /// </summary>
        /// <param name="root"><see cref="BusinessObject.Root"/></param>
        /// <param name="lower"><see cref="BusinessObject.Lower"/></param>
        /// <param name="upper"><see cref="BusinessObject.Upper"/></param>
        /// <param name="fullDefault"><see cref="BusinessObject.FullDefault"/></param>
        /// <param name="defaultData"><see cref="BusinessObject.DefaultData"/></param>
        public ChangeTriggerMode(FractionCollectorMethod root, ChangeTriggerMode lower, ChangeTriggerMode upper, ChangeTriggerMode fullDefault, ChangeTriggerMode defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Every field, including the unit, format string and input mask strings, is seeded
            // from defaultData, so a default instance carries the same display metadata as the
            // template it was built from.
            this.Mode = defaultData.Mode;
            this.MaximumPeakDuration = defaultData.MaximumPeakDuration;
            this.MaximumPeakDuration_FormatString = defaultData.MaximumPeakDuration_FormatString;
            this.MaximumPeakDuration_InputMask = defaultData.MaximumPeakDuration_InputMask;
            this.MaximumPeakDuration_Unit = defaultData.MaximumPeakDuration_Unit;
            this.NumberOfFractions = defaultData.NumberOfFractions;
            this.NumberOfFractions_FormatString = defaultData.NumberOfFractions_FormatString;
            this.NumberOfFractions_InputMask = defaultData.NumberOfFractions_InputMask;
            this.NumberOfFractions_Unit = defaultData.NumberOfFractions_Unit;
            // Timeslices is copied like the other two values, even though only one of
            // MaximumPeakDuration, NumberOfFractions and Timeslices is marked as specified for any
            // given Mode.
            this.Timeslices = defaultData.Timeslices;
            this.Timeslices_FormatString = defaultData.Timeslices_FormatString;
            this.Timeslices_InputMask = defaultData.Timeslices_InputMask;
            this.Timeslices_Unit = defaultData.Timeslices_Unit;
        }



        /// <summary>
        /// Converts serializer data type to business object data type
        /// </summary>
        /// <param name="src">Serializer enumeration item</param>
        /// <returns>Business object enumeration item</returns>
        private static MethodTriggerModeEnum MapTriggerMode(Serializer.MethodTriggerModeEnum src)
        {
            // Handles the four modes one by one, so a serializer value outside these four throws
            // instead of passing through as an undefined business enum value.
            switch (src)
            {
                case Serializer.MethodTriggerModeEnum.Off:
                    return MethodTriggerModeEnum.Off;
                case Serializer.MethodTriggerModeEnum.Peak_Based:
                    return MethodTriggerModeEnum.Peak_Based;
                case Serializer.MethodTriggerModeEnum.Time_Based_Number_Of_Fractions:
                    return MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
                case Serializer.MethodTriggerModeEnum.Time_Based_Timeslices:
                    return MethodTriggerModeEnum.Time_Based_Timeslices;
                default:
                    // Reached for any serializer enum value not listed above; loading a stored
                    // method with such a mode fails here rather than defaulting to Off.
                    throw new Exception("invalid MethodTriggerModeEnum");
            }
        }

        /// <summary>
        /// Converts business objecte data type to serializer data type
        /// </summary>
        /// <param name="src">Business object enumeration item</param>
        /// <returns>Serializer enumeration item</returns>
        private static Serializer.MethodTriggerModeEnum MapTriggerMode(MethodTriggerModeEnum src)
        {
            // Mirror of the serializer-to-business mapping; both switches must list the same four
            // modes, or a round trip through the stored method throws.
            switch (src)
            {
                case MethodTriggerModeEnum.Off:
                    return Serializer.MethodTriggerModeEnum.Off;
                case MethodTriggerModeEnum.Peak_Based:
                    return Serializer.MethodTriggerModeEnum.Peak_Based;
                case MethodTriggerModeEnum.Time_Based_Number_Of_Fractions:
                    return Serializer.MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
                case MethodTriggerModeEnum.Time_Based_Timeslices:
                    return Serializer.MethodTriggerModeEnum.Time_Based_Timeslices;
                default:
                    throw new Exception("invalid MethodTriggerModeEnum");
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the m_mode.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_mode</para>
        /// </summary>
        /// <value>The m_mode.</value>
        public MethodTriggerModeEnum Mode
        {
            get
            {
                return this.m_modeField;
            }
            set
            {
                // The change notification fires only when the mode actually differs, so setting
                // the same mode again does not raise PropertyChanged.
                if (!this.m_modeField.Equals(value))
                {
                    this.m_modeField = value;
                    // Listeners that read the three *Specified flags must react to this
                    // notification, because those flags are derived from Mode and raise no event
                    // of their own.
                    this.OnPropertyChanged("Mode");
                }
            }
        }


        /// <summary>
        /// Gets or sets the m_maximumPeakDuration.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_maximumPeakDuration</para>
        /// </summary>
        /// <value>The m_maximumPeakDuration.</value>
        /// <remarks>
        /// la_MaximumPeakDuration
        /// </remarks>
        public double MaximumPeakDuration
        {
            get
            {
                return this.m_maximumPeakDurationField;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN, so assigning NaN twice raises only one
                // notification, unlike the != comparison used for the int and string properties.
                if (!this.m_maximumPeakDurationField.Equals(value))
                {
                    this.m_maximumPeakDurationField = value;
                    this.OnPropertyChanged("MaximumPeakDuration");
                }
            }
        }

        /// <summary>
        /// Gets the m_maximumPeakDurationSpecified.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_maximumPeakDurationSpecified</para>
        /// </summary>
        /// <value>The m_maximumPeakDurationSpecified.</value>
        public bool MaximumPeakDurationSpecified
        {
            get
            {
                // Derived from Mode and has no setter: the peak duration counts as specified only
                // in Peak_Based mode, and this flag is what OnCopyToSerializer writes out.
                return (this.Mode.Equals(MethodTriggerModeEnum.Peak_Based));
            }
        }


        /// <summary>
        /// Gets or sets the m_numberOfFractions.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_numberOfFractions</para>
        /// </summary>
        /// <value>The m_numberOfFractions.</value>
        /// <remarks>
        /// la_NumberOfFractions
        /// </remarks>
        public int NumberOfFractions
        {
            get
            {
                return this.m_numberOfFractionsField;
            }
            set
            {
                if (this.m_numberOfFractionsField != value)
                {
                    this.m_numberOfFractionsField = value;
                    this.OnPropertyChanged("NumberOfFractions");
                }
            }
        }

        /// <summary>
        /// Gets the m_numberOfFractionsSpecified.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_numberOfFractionsSpecified</para>
        /// </summary>
        /// <value>The m_numberOfFractionsSpecified.</value>
        public bool NumberOfFractionsSpecified
        {
            get
            {
                // Derived from Mode: the fraction count counts as specified only in
                // Time_Based_Number_Of_Fractions mode.
                return (this.Mode.Equals(MethodTriggerModeEnum.Time_Based_Number_Of_Fractions));
            }
        }


        /// <summary>
        /// Gets or sets the m_timeslices.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_timeslices</para>
        /// </summary>
        /// <value>The m_timeslices.</value>
        /// <remarks>
        /// la_Timeslices
        /// </remarks>
        public double Timeslices
        {
            get
            {
                return this.m_timeslicesField;
            }
            set
            {
                if (!this.m_timeslicesField.Equals(value))
                {
                    this.m_timeslicesField = value;
                    this.OnPropertyChanged("Timeslices");
                }
            }
        }

        /// <summary>
        /// Gets the m_timeslicesSpecified.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_timeslicesSpecified</para>
        /// </summary>
        /// <value>The m_timeslicesSpecified.</value>
        public bool TimeslicesSpecified
        {
            get
            {
                // Derived from Mode: the timeslice value counts as specified only in
                // Time_Based_Timeslices mode.
                return (this.Mode.Equals(MethodTriggerModeEnum.Time_Based_Timeslices));
            }
        }


        /// <summary>
        /// Gets or sets the m_maximumPeakDuration unit.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_maximumPeakDurationUnit</para>
        /// </summary>
        /// <value>The m_maximumPeakDuration unit.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPeakDuration_Unit
        {
            get
            {
                return this.m_maximumPeakDurationUnit;
            }
            set
            {
                // String comparison is by value, so assigning an equal string held in a different
                // instance raises no notification.
                if (this.m_maximumPeakDurationUnit != value)
                {
                    this.m_maximumPeakDurationUnit = value;
                    this.OnPropertyChanged("MaximumPeakDuration_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_maximumPeakDuration format string.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_maximumPeakDurationFormatString</para>
        /// </summary>
        /// <value>The m_maximumPeakDuration format string.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPeakDuration_FormatString
        {
            get
            {
                return this.m_maximumPeakDurationFormatString;
            }
            set
            {
                if (this.m_maximumPeakDurationFormatString != value)
                {
                    this.m_maximumPeakDurationFormatString = value;
                    this.OnPropertyChanged("MaximumPeakDuration_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_maximumPeakDuration input mask.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_maximumPeakDurationInputMask</para>
        /// </summary>
        /// <value>The m_maximumPeakDuration input mask.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumPeakDuration_InputMask
        {
            get
            {
                return this.m_maximumPeakDurationInputMask;
            }
            set
            {
                if (this.m_maximumPeakDurationInputMask != value)
                {
                    this.m_maximumPeakDurationInputMask = value;
                    this.OnPropertyChanged("MaximumPeakDuration_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_numberOfFractions unit.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_numberOfFractionsUnit</para>
        /// </summary>
        /// <value>The m_numberOfFractions unit.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_Unit
        {
            get
            {
                return this.m_numberOfFractionsUnit;
            }
            set
            {
                if (this.m_numberOfFractionsUnit != value)
                {
                    this.m_numberOfFractionsUnit = value;
                    this.OnPropertyChanged("NumberOfFractions_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_numberOfFractions format string.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_numberOfFractionsFormatString</para>
        /// </summary>
        /// <value>The m_numberOfFractions format string.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_FormatString
        {
            get
            {
                return this.m_numberOfFractionsFormatString;
            }
            set
            {
                if (this.m_numberOfFractionsFormatString != value)
                {
                    this.m_numberOfFractionsFormatString = value;
                    this.OnPropertyChanged("NumberOfFractions_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_numberOfFractions input mask.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_numberOfFractionsInputMask</para>
        /// </summary>
        /// <value>The m_numberOfFractions input mask.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string NumberOfFractions_InputMask
        {
            get
            {
                return this.m_numberOfFractionsInputMask;
            }
            set
            {
                if (this.m_numberOfFractionsInputMask != value)
                {
                    this.m_numberOfFractionsInputMask = value;
                    this.OnPropertyChanged("NumberOfFractions_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_timeslices unit.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_timeslicesUnit</para>
        /// </summary>
        /// <value>The m_timeslices unit.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_Unit
        {
            get
            {
                return this.m_timeslicesUnit;
            }
            set
            {
                if (this.m_timeslicesUnit != value)
                {
                    this.m_timeslicesUnit = value;
                    this.OnPropertyChanged("Timeslices_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_timeslices format string.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_timeslicesFormatString</para>
        /// </summary>
        /// <value>The m_timeslices format string.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_FormatString
        {
            get
            {
                return this.m_timeslicesFormatString;
            }
            set
            {
                if (this.m_timeslicesFormatString != value)
                {
                    this.m_timeslicesFormatString = value;
                    this.OnPropertyChanged("Timeslices_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_timeslices input mask.
        /// <para>Refers to serializer property: ChangeTriggerMode.m_timeslicesInputMask</para>
        /// </summary>
        /// <value>The m_timeslices input mask.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeslices_InputMask
        {
            get
            {
                return this.m_timeslicesInputMask;
            }
            set
            {
                if (this.m_timeslicesInputMask != value)
                {
                    this.m_timeslicesInputMask = value;
                    this.OnPropertyChanged("Timeslices_InputMask");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates an instance of serializer object ChangeTriggerMode.
        /// </summary>
        /// <returns>A newly created serializer object that needs to be assigned to <see cref="BusinessObject.SerializerObject"/></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeTriggerMode();
        }

        
        /// <summary>
        /// Called by <see cref="BusinessObject.CopyFrom"/> for this type only.
        /// </summary>
        /// <param name="src">The source.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Mode is copied first; the *Specified flags follow it, so the copied values line up
            // with the source's specified state right away.
            this.Mode = ((ChangeTriggerMode)src).Mode;
            this.MaximumPeakDuration = ((ChangeTriggerMode)src).MaximumPeakDuration;
            this.NumberOfFractions = ((ChangeTriggerMode)src).NumberOfFractions;
            this.Timeslices = ((ChangeTriggerMode)src).Timeslices;
            // The display metadata (unit, format string, input mask) is copied as well, whereas
            // the serializer copy paths handle only Mode and the three values.
            this.MaximumPeakDuration_Unit = ((ChangeTriggerMode)src).MaximumPeakDuration_Unit;
            this.MaximumPeakDuration_FormatString = ((ChangeTriggerMode)src).MaximumPeakDuration_FormatString;
            this.MaximumPeakDuration_InputMask = ((ChangeTriggerMode)src).MaximumPeakDuration_InputMask;
            this.NumberOfFractions_Unit = ((ChangeTriggerMode)src).NumberOfFractions_Unit;
            this.NumberOfFractions_FormatString = ((ChangeTriggerMode)src).NumberOfFractions_FormatString;
            this.NumberOfFractions_InputMask = ((ChangeTriggerMode)src).NumberOfFractions_InputMask;
            this.Timeslices_Unit = ((ChangeTriggerMode)src).Timeslices_Unit;
            this.Timeslices_FormatString = ((ChangeTriggerMode)src).Timeslices_FormatString;
            this.Timeslices_InputMask = ((ChangeTriggerMode)src).Timeslices_InputMask;
        }

        /// <summary>
        /// Called by <see cref="BusinessObject.CopyFromSerializer"/> for this type only.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ChangeTriggerMode src = (Serializer.ChangeTriggerMode)serObj;

            // The serializer enum is first mapped explicitly and then passed through FromSerEnum;
            // an unknown serializer mode throws in MapTriggerMode before FromSerEnum runs.
            this.Mode = BusinessObject.FromSerEnum<MethodTriggerModeEnum>(MapTriggerMode(src.Mode));


            // This is the same object as src above, cast a second time; both names refer to one
            // serializer instance.
            Serializer.ChangeTriggerMode mp = (Serializer.ChangeTriggerMode)serObj;
            // The branch chosen by ContainsInfrastructureData decides whether the FullDefault
            // values are offered for values that are not specified; the other branch converts the
            // stored values alone.
            if (ContainsInfrastructureData)
            {
                this.MaximumPeakDuration = BusinessObject.FromSerDouble(mp.MaximumPeakDuration, mp.MaximumPeakDurationSpecified);
                this.NumberOfFractions = BusinessObject.FromSerInt(mp.NumberOfFractions, mp.NumberOfFractionsSpecified);
                this.Timeslices = BusinessObject.FromSerDouble(mp.Timeslices, mp.TimeslicesSpecified);
            }
            else
            {
                // The FullDefault instance is cast to ChangeTriggerMode, so this branch requires
                // FullDefault to be of this type; the Specified flag is passed for both the value
                // and the default arguments.
                this.MaximumPeakDuration = FromSerDouble(mp.MaximumPeakDuration, mp.MaximumPeakDurationSpecified, ((ChangeTriggerMode)this.FullDefault).MaximumPeakDuration, mp.MaximumPeakDurationSpecified);
                this.NumberOfFractions = FromSerInt(mp.NumberOfFractions, mp.NumberOfFractionsSpecified, ((ChangeTriggerMode)this.FullDefault).NumberOfFractions, mp.NumberOfFractionsSpecified);
                this.Timeslices = FromSerDouble(mp.Timeslices, mp.TimeslicesSpecified, ((ChangeTriggerMode)this.FullDefault).Timeslices, mp.TimeslicesSpecified);
            }
        }

        /// <summary>
        /// Called by <see cref="BusinessObject.CopyToSerializer"/> for this type only.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ChangeTriggerMode target = (Serializer.ChangeTriggerMode)serObj;
            // MapTriggerMode throws on a Mode outside the four known values, so writing out a
            // method with such a mode stops here before any value is written.
            target.Mode = MapTriggerMode(this.Mode);

            // All three values are always written; only the matching Specified flag is true, so
            // the stored method marks just the value that belongs to the current Mode as present.
            target.MaximumPeakDuration = this.MaximumPeakDuration;
            target.MaximumPeakDurationSpecified = this.MaximumPeakDurationSpecified;

            target.NumberOfFractions = this.NumberOfFractions;
            target.NumberOfFractionsSpecified = this.NumberOfFractionsSpecified;

            target.Timeslices = this.Timeslices;
            target.TimeslicesSpecified = this.TimeslicesSpecified;
        }

        /// <summary>
        /// Called by <see cref="BusinessObject.get_Parameter"/> for this type only.
        /// </summary>
        protected override string GetParameter()
        {
            // Stays empty for a Mode outside the four cases, and the outer resource format is then
            // filled with an empty string.
            string parameter = string.Empty;
            switch (this.Mode)
            {
                case MethodTriggerModeEnum.Off:
                    parameter = FractionCollectorMethodResources.TT_ChangeTriggerMode_Off;
                    break;
                case MethodTriggerModeEnum.Peak_Based:
                    // Only the value that belongs to the current mode goes into the summary; the
                    // other two values are left out even though they are still held.
                    parameter = string.Format(FractionCollectorMethodResources.TT_ChangeTriggerMode_Peak_Based, this.MaximumPeakDuration);
                    break;
                case MethodTriggerModeEnum.Time_Based_Number_Of_Fractions:
                    parameter = string.Format(FractionCollectorMethodResources.TT_ChangeTriggerMode_Time_Based_Number_Of_Fractions, this.NumberOfFractions);
                    break;
                case MethodTriggerModeEnum.Time_Based_Timeslices:
                    // Only the timeslice text takes the unit as a second argument; the
                    // peak-duration and fraction-count texts show the bare number.
                    parameter = string.Format(FractionCollectorMethodResources.TT_ChangeTriggerMode_Time_Based_Timeslices, this.Timeslices, this.Timeslices_Unit);
                    break;
                default:
                    break;
            }
            // The mode-specific text is wrapped in a common outer template, so every mode's
            // summary shares the same surrounding wording.
            return string.Format(FractionCollectorMethodResources.TT_ChangeTriggerMode_Parameter, parameter);
        }


        #endregion
    }
}
