namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Business object for time table entry ChangeContactControlAdjustment.
    /// </summary>
    /// <remarks>
    /// This time table entry changes the 'Contact Control Adjustment'.
    /// </remarks>
    public sealed class ChangeContactControlAdjustment : TimeTableEntryBaseType, ITTChangeContactControlAdjustment
    {
        #region Fields


        /// <summary>
        /// Holds the adjustment value; unlike ChangeTriggerMode, this entry has no Specified flag,
        /// so the value is always treated as present.
        /// </summary>
        private double m_contactControlAdjustmentField;

        private string m_contactControlAdjustmentUnit;

        private string m_contactControlAdjustmentFormatString;

        private string m_contactControlAdjustmentInputMask;


        #endregion

        #region CTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeContactControlAdjustment"/> class.
        /// </summary>
        /// <param name="root"><see cref="BusinessObject.Root"/></param>
        /// <param name="type"><see cref="BusinessObject.m_Type"/></param>
        public ChangeContactControlAdjustment(FractionCollectorMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeContactControlAdjustment"/> class.
        /// Used by <see cref="BusinessObject.CreateDefaults"/>.
        /// </summary>
        /// <param name="root"><see cref="BusinessObject.Root"/></param>
        /// <param name="lower"><see cref="BusinessObject.Lower"/></param>
        /// <param name="upper"><see cref="BusinessObject.Upper"/></param>
        /// <param name="fullDefault"><see cref="BusinessObject.FullDefault"/></param>
        /// <param name="defaultData"><see cref="BusinessObject.DefaultData"/></param>
        public ChangeContactControlAdjustment(FractionCollectorMethod root, ChangeContactControlAdjustment lower, ChangeContactControlAdjustment upper, ChangeContactControlAdjustment fullDefault, ChangeContactControlAdjustment defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

		
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the m_contactControlAdjustment.
        /// <para>Refers to serializer property: ChangeContactControlAdjustment.m_contactControlAdjustment</para>
        /// </summary>
        /// <value>The m_contactControlAdjustment.</value>
        /// <remarks>
        /// Use property name for caption
        /// </remarks>
        public double ContactControlAdjustment
        {
            get
            {
                return this.m_contactControlAdjustmentField;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN, so assigning NaN again raises no
                // second notification.
                if (!this.m_contactControlAdjustmentField.Equals(value))
                {
                    this.m_contactControlAdjustmentField = value;
                    this.OnPropertyChanged("ContactControlAdjustment");
                }
            }
        }


        /// <summary>
        /// Gets or sets the m_contactControlAdjustment unit.
        /// <para>Refers to serializer property: ChangeContactControlAdjustment.m_contactControlAdjustmentUnit</para>
        /// </summary>
        /// <value>The m_contactControlAdjustment unit.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ContactControlAdjustment_Unit
        {
            get
            {
                return this.m_contactControlAdjustmentUnit;
            }
            set
            {
                // String comparison is by value, so an equal string held in a different instance
                // raises no notification.
                if (this.m_contactControlAdjustmentUnit != value)
                {
                    this.m_contactControlAdjustmentUnit = value;
                    this.OnPropertyChanged("ContactControlAdjustment_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_contactControlAdjustment format string.
        /// <para>Refers to serializer property: ChangeContactControlAdjustment.m_contactControlAdjustmentFormatString</para>
        /// </summary>
        /// <value>The m_contactControlAdjustment format string.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ContactControlAdjustment_FormatString
        {
            get
            {
                return this.m_contactControlAdjustmentFormatString;
            }
            set
            {
                if (this.m_contactControlAdjustmentFormatString != value)
                {
                    this.m_contactControlAdjustmentFormatString = value;
                    this.OnPropertyChanged("ContactControlAdjustment_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the m_contactControlAdjustment input mask.
        /// <para>Refers to serializer property: ChangeContactControlAdjustment.m_contactControlAdjustmentInputMask</para>
        /// </summary>
        /// <value>The m_contactControlAdjustment input mask.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ContactControlAdjustment_InputMask
        {
            get
            {
                return this.m_contactControlAdjustmentInputMask;
            }
            set
            {
                if (this.m_contactControlAdjustmentInputMask != value)
                {
                    this.m_contactControlAdjustmentInputMask = value;
                    this.OnPropertyChanged("ContactControlAdjustment_InputMask");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates an instance of serializer object ChangeContactControlAdjustment.
        /// </summary>
        /// <returns>A newly created serializer object that needs to be assigned to <see cref="BusinessObject.SerializerObject"/></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeContactControlAdjustment();
        }

        
        /// <summary>
        /// Called by <see cref="BusinessObject.CopyFrom"/> for this type only.
        /// </summary>
        /// <param name="src">The source.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The unit, format string and input mask are copied here as well, but the serializer
            // copy paths carry only the numeric value.
            this.ContactControlAdjustment = ((ChangeContactControlAdjustment)src).ContactControlAdjustment;
            this.ContactControlAdjustment_Unit = ((ChangeContactControlAdjustment)src).ContactControlAdjustment_Unit;
            this.ContactControlAdjustment_FormatString = ((ChangeContactControlAdjustment)src).ContactControlAdjustment_FormatString;
            this.ContactControlAdjustment_InputMask = ((ChangeContactControlAdjustment)src).ContactControlAdjustment_InputMask;
        }

        /// <summary>
        /// Called by <see cref="BusinessObject.CopyFromSerializer"/> for this type only.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The single-argument FromSerDouble takes no Specified flag and no FullDefault
            // fallback, so the stored value is always taken as it is.
            this.ContactControlAdjustment = BusinessObject.FromSerDouble(((Serializer.ChangeContactControlAdjustment)serObj).ContactControlAdjustment);
        }

        /// <summary>
        /// Called by <see cref="BusinessObject.CopyToSerializer"/> for this type only.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Only the numeric value is written; the unit, format string and input mask are never
            // written to the stored method.
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeContactControlAdjustment)serObj).ContactControlAdjustment = this.ContactControlAdjustment;
        }

        /// <summary>
        /// Called by <see cref="BusinessObject.get_Parameter"/> for this type only.
        /// </summary>
        protected override string GetParameter()
        {
            // The resource format takes only the number; ContactControlAdjustment_Unit is not
            // passed, so the summary shows no unit.
            return string.Format(FractionCollectorMethodResources.TT_ChangeContactControlAdjustment_Parameter, this.ContactControlAdjustment);
        }

        #endregion
    }
}
