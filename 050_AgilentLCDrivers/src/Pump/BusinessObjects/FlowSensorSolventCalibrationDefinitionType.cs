/*
 * Holds one flow-sensor solvent calibration: an integer ID, a name, a description and eleven
 * correction values for 0 to 100 percent in steps of ten, plus a nested create context. Every
 * setter raises OnPropertyChanged only when the new value differs, so bulk copies notify just the
 * properties that actually change. OnCopyFrom clones another instance of this type.
 * OnCopyFromSerializer and OnCopyToSerializer move the same fields to and from a
 * FlowSensorSolventCalibrationTypeDefinitionType, which CreateSerializerObject supplies. The
 * context is one instance for the object's whole life; ContextSpecified records whether it holds
 * data that should reach the serializer.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Pump.Serializer;

    
    /// <summary>
    /// Auto generated class.
    /// </summary>
    public sealed class FlowSensorSolventCalibrationDefinitionType : BusinessObject, IFlowSensorSolventCalibrationDefinition
    {
        /// <summary>
        /// Besides identifying the entry, the sign of this ID decides IsUserDefinedType.
        /// </summary>
        private int m_flowSensorSolventCalibrationID;
        private string m_flowSensorSolventCalibrationName;
        private string m_flowSensorSolventCalibrationDescription;
        /// <summary>
        /// First of eleven independent correction values, one per ten-percent step from 0 to 100;
        /// each is stored, copied and serialized on its own, and nothing here checks that they
        /// relate to one another.
        /// </summary>
        private double m_correctionValue_0_Percent;
        private double m_correctionValue_10_Percent;
        private double m_correctionValue_20_Percent;
        private double m_correctionValue_30_Percent;
        private double m_correctionValue_40_Percent;
        private double m_correctionValue_50_Percent;
        private double m_correctionValue_60_Percent;
        private double m_correctionValue_70_Percent;
        private double m_correctionValue_80_Percent;
        private double m_correctionValue_90_Percent;
        private double m_correctionValue_100_Percent;
        /// <summary>
        /// Created once and never reassigned, since Context has no setter; every copy writes into
        /// this instance in place rather than swapping in a new object.
        /// </summary>
        private CreateContextType m_context = new CreateContextType();
        /// <summary>
        /// Starts false, so a new object sends no context to the serializer until a copy or a
        /// caller sets it.
        /// </summary>
        private bool m_contextSpecified;

        /// <summary>
        /// Public constructor.
        /// </summary>
        public FlowSensorSolventCalibrationDefinitionType()
        {
            // Registers the single context instance with the base class; because the field is
            // never replaced, the registered object and the one Context returns stay identical.
            RegisterNestedObject(m_context);
        }

        /// <summary>
        /// The ID, name and description carry NoLimitCheck(true), while every correction value
        /// carries NoLimitCheck(false); all of them carry IncludeIntoReport(false).
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int FlowSensorSolventCalibrationID
        {
            get { return m_flowSensorSolventCalibrationID; }
            set
            {
                // Setter pattern used by every property: the field is written and the change is
                // announced only when the value differs, so assigning the current value again is
                // silent.
                if (value != m_flowSensorSolventCalibrationID)
                {
                    m_flowSensorSolventCalibrationID = value;
                    OnPropertyChanged("FlowSensorSolventCalibrationID");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FlowSensorSolventCalibrationName
        {
            get { return m_flowSensorSolventCalibrationName; }
            set
            {
                // For strings != compares content, so assigning an equal string in a different
                // instance raises nothing, while going from null to "" does count as a change.
                if (value != m_flowSensorSolventCalibrationName)
                {
                    m_flowSensorSolventCalibrationName = value;
                    OnPropertyChanged("FlowSensorSolventCalibrationName");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string FlowSensorSolventCalibrationDescription
        {
            get { return m_flowSensorSolventCalibrationDescription; }
            set
            {
                if (value != m_flowSensorSolventCalibrationDescription)
                {
                    m_flowSensorSolventCalibrationDescription = value;
                    OnPropertyChanged("FlowSensorSolventCalibrationDescription");
                }
            }
        }
        /// <summary>
        /// Exact double comparison: 1.0 and 1.0000001 count as different and notify; because NaN
        /// never equals itself, assigning NaN over NaN notifies every time.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double CorrectionValue_0_Percent
        {
            get { return m_correctionValue_0_Percent; }
            set
            {
                if (value != m_correctionValue_0_Percent)
                {
                    m_correctionValue_0_Percent = value;
                    OnPropertyChanged("CorrectionValue_0_Percent");
                }
            }
        }
        [NoLimitCheck(false)]
        [IncludeIntoReport(false)]
        public double CorrectionValue_10_Percent
        {
            get { return m_correctionValue_10_Percent; }
            set
            {
                if (value != m_correctionValue_10_Percent)
                {
                    m_correctionValue_10_Percent = value;
                    OnPropertyChanged("CorrectionValue_10_Percent");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double CorrectionValue_20_Percent
        {
            get { return m_correctionValue_20_Percent; }
            set
            {
                if (value != m_correctionValue_20_Percent)
                {
                    m_correctionValue_20_Percent = value;
                    OnPropertyChanged("CorrectionValue_20_Percent");
                }
            }
        }
        [NoLimitCheck(false)]
        [IncludeIntoReport(false)]
        public double CorrectionValue_30_Percent
        {
            get { return m_correctionValue_30_Percent; }
            set
            {
                if (value != m_correctionValue_30_Percent)
                {
                    m_correctionValue_30_Percent = value;
                    OnPropertyChanged("CorrectionValue_30_Percent");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double CorrectionValue_40_Percent
        {
            get { return m_correctionValue_40_Percent; }
            set
            {
                if (value != m_correctionValue_40_Percent)
                {
                    m_correctionValue_40_Percent = value;
                    OnPropertyChanged("CorrectionValue_40_Percent");
                }
            }
        }
        [NoLimitCheck(false)]
        [IncludeIntoReport(false)]
        public double CorrectionValue_50_Percent
        {
            get { return m_correctionValue_50_Percent; }
            set
            {
                if (value != m_correctionValue_50_Percent)
                {
                    m_correctionValue_50_Percent = value;
                    OnPropertyChanged("CorrectionValue_50_Percent");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double CorrectionValue_60_Percent
        {
            get { return m_correctionValue_60_Percent; }
            set
            {
                if (value != m_correctionValue_60_Percent)
                {
                    m_correctionValue_60_Percent = value;
                    OnPropertyChanged("CorrectionValue_60_Percent");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double CorrectionValue_70_Percent
        {
            get { return m_correctionValue_70_Percent; }
            set
            {
                if (value != m_correctionValue_70_Percent)
                {
                    m_correctionValue_70_Percent = value;
                    OnPropertyChanged("CorrectionValue_70_Percent");
                }
            }
        }
        [NoLimitCheck(false)]
        [IncludeIntoReport(false)]
        public double CorrectionValue_80_Percent
        {
            get { return m_correctionValue_80_Percent; }
            set
            {
                if (value != m_correctionValue_80_Percent)
                {
                    m_correctionValue_80_Percent = value;
                    OnPropertyChanged("CorrectionValue_80_Percent");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double CorrectionValue_90_Percent
        {
            get { return m_correctionValue_90_Percent; }
            set
            {
                if (value != m_correctionValue_90_Percent)
                {
                    m_correctionValue_90_Percent = value;
                    OnPropertyChanged("CorrectionValue_90_Percent");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        public double CorrectionValue_100_Percent
        {
            get { return m_correctionValue_100_Percent; }
            set
            {
                if (value != m_correctionValue_100_Percent)
                {
                    m_correctionValue_100_Percent = value;
                    OnPropertyChanged("CorrectionValue_100_Percent");
                }
            }
        }

        /// <summary>
        /// Read-only reference to the one nested context; callers change its contents, not the
        /// instance.
        /// </summary>
        public CreateContextType Context
        {
            get { return m_context; }
        }

        /// <summary>
        /// Controls whether OnCopyToSerializer writes the context, and is set by
        /// OnCopyFromSerializer from whether the serialized context was present.
        /// </summary>
        public bool ContextSpecified
        {
            get { return m_contextSpecified; }
            set
            {
                if (value != m_contextSpecified)
                {
                    m_contextSpecified = value;
                    OnPropertyChanged("ContextSpecified");
                }
            }
        }

        /// <summary>
        /// Gives interface callers the same instance, typed as ICreateContext.
        /// </summary>
        ICreateContext IFlowSensorSolventCalibrationDefinition.Context
        {
            get { return Context; }
        }

        [NoLimitCheck(true)]
		public bool IsUserDefinedType
		{
			// An ID of 5 counts as user-defined, while 0 or any negative ID does not.
			get { return FlowSensorSolventCalibrationID > 0; }
		}

        /// <summary/>
        protected override object CreateSerializerObject()
        {
            // Supplies the serializer type that OnCopyFromSerializer and OnCopyToSerializer cast
            // to.
            return new FlowSensorSolventCalibrationTypeDefinitionType();
        }

        /// <summary/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first, and then this type's own fields.
            base.OnCopyFrom(src);
            // Only the same concrete type is accepted; any other IBusinessObject makes this cast
            // throw InvalidCastException.
            FlowSensorSolventCalibrationDefinitionType fd = (FlowSensorSolventCalibrationDefinitionType)src;
            FlowSensorSolventCalibrationID = fd.FlowSensorSolventCalibrationID;
            FlowSensorSolventCalibrationName = fd.FlowSensorSolventCalibrationName;
            FlowSensorSolventCalibrationDescription = fd.FlowSensorSolventCalibrationDescription;
            CorrectionValue_0_Percent = fd.CorrectionValue_0_Percent;
            CorrectionValue_10_Percent = fd.CorrectionValue_10_Percent;
            CorrectionValue_20_Percent = fd.CorrectionValue_20_Percent;
            CorrectionValue_30_Percent = fd.CorrectionValue_30_Percent;
            CorrectionValue_40_Percent = fd.CorrectionValue_40_Percent;
            CorrectionValue_50_Percent = fd.CorrectionValue_50_Percent;
            CorrectionValue_60_Percent = fd.CorrectionValue_60_Percent;
            CorrectionValue_70_Percent = fd.CorrectionValue_70_Percent;
            CorrectionValue_80_Percent = fd.CorrectionValue_80_Percent;
            CorrectionValue_90_Percent = fd.CorrectionValue_90_Percent;
            CorrectionValue_100_Percent = fd.CorrectionValue_100_Percent;
            // Copies into the existing context instead of sharing the source's instance, so the
            // object registered in the constructor stays in use.
            Context.CopyFrom(fd.Context);
            // Copied even when it is false; the context contents above were still copied in that
            // case.
            ContextSpecified = fd.ContextSpecified;
        }

        /// <summary/>
        protected override void OnCopyFromSerializer(Object serObj)
        {
            // Reads back the same fields that OnCopyToSerializer writes, in the same order,
            // through the base class's FromSer helpers.
            base.OnCopyFromSerializer(serObj);
            FlowSensorSolventCalibrationTypeDefinitionType fd = (FlowSensorSolventCalibrationTypeDefinitionType)serObj;
            FlowSensorSolventCalibrationID = FromSerInt(fd.FlowSensorSolventCalibrationID);
            FlowSensorSolventCalibrationName = FromSerString(fd.FlowSensorSolventCalibrationName);
            FlowSensorSolventCalibrationDescription = FromSerString(fd.FlowSensorSolventCalibrationDescription);
            CorrectionValue_0_Percent = FromSerDouble(fd.CorrectionValue_0_Percent);
            CorrectionValue_10_Percent = FromSerDouble(fd.CorrectionValue_10_Percent);
            CorrectionValue_20_Percent = FromSerDouble(fd.CorrectionValue_20_Percent);
            CorrectionValue_30_Percent = FromSerDouble(fd.CorrectionValue_30_Percent);
            CorrectionValue_40_Percent = FromSerDouble(fd.CorrectionValue_40_Percent);
            CorrectionValue_50_Percent = FromSerDouble(fd.CorrectionValue_50_Percent);
            CorrectionValue_60_Percent = FromSerDouble(fd.CorrectionValue_60_Percent);
            CorrectionValue_70_Percent = FromSerDouble(fd.CorrectionValue_70_Percent);
            CorrectionValue_80_Percent = FromSerDouble(fd.CorrectionValue_80_Percent);
            CorrectionValue_90_Percent = FromSerDouble(fd.CorrectionValue_90_Percent);
            CorrectionValue_100_Percent = FromSerDouble(fd.CorrectionValue_100_Percent);
            // A missing serialized context only clears the flag; the existing Context instance
            // keeps whatever values it already held.
            ContextSpecified = (fd.Context != null);
            if (ContextSpecified)
                FromSerObject(Context, fd.Context);
        }

        /// <summary/>
        protected override void OnCopyToSerializer(Object serObj)
        {
            // Writes plain values straight into the serializer object; only the context needs
            // conversion, through ToSerObject.
            base.OnCopyToSerializer(serObj);
            FlowSensorSolventCalibrationTypeDefinitionType fd = (FlowSensorSolventCalibrationTypeDefinitionType)serObj;
            fd.FlowSensorSolventCalibrationID = FlowSensorSolventCalibrationID;
            fd.FlowSensorSolventCalibrationName = FlowSensorSolventCalibrationName;
            fd.FlowSensorSolventCalibrationDescription = FlowSensorSolventCalibrationDescription;
            fd.CorrectionValue_0_Percent = CorrectionValue_0_Percent;
            fd.CorrectionValue_10_Percent = CorrectionValue_10_Percent;
            fd.CorrectionValue_20_Percent = CorrectionValue_20_Percent;
            fd.CorrectionValue_30_Percent = CorrectionValue_30_Percent;
            fd.CorrectionValue_40_Percent = CorrectionValue_40_Percent;
            fd.CorrectionValue_50_Percent = CorrectionValue_50_Percent;
            fd.CorrectionValue_60_Percent = CorrectionValue_60_Percent;
            fd.CorrectionValue_70_Percent = CorrectionValue_70_Percent;
            fd.CorrectionValue_80_Percent = CorrectionValue_80_Percent;
            fd.CorrectionValue_90_Percent = CorrectionValue_90_Percent;
            fd.CorrectionValue_100_Percent = CorrectionValue_100_Percent;
            // When no context is specified, fd.Context is not assigned at all and keeps whatever
            // the serializer object already held.
            if (ContextSpecified)
                fd.Context = ToSerObject<Serializer.CreateContextType>(Context);
        }

    }
}

#pragma warning restore 1591
