/*
 * Holds one flow sensor solvent calibration entry: an integer ID, a name, a description, eleven
 * correction values named from 0 to 100 percent in steps of ten, and an optional creation context.
 * The interface publishes this data read-only, and the sealed class makes it writable. Every
 * setter stores a value and calls OnPropertyChanged only when it differs from the current one. The
 * BusinessObject overrides copy data from another instance, from a
 * FlowSensorSolventCalibrationTypeDefinitionType serializer object, and back into one. Each of
 * them calls the base implementation before copying its own fields. ContextSpecified travels with
 * Context and decides whether the context is written out or read in.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.DriverObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Every member is a getter, so code that holds only this interface cannot change a definition;
	/// FlowSensorSolventCalibrationDefinitions hands its entries out through this type.
	/// </summary>
	public interface IFlowSensorSolventCalibrationDefinition : IBusinessObject
	{
		/// <summary>
		/// Positive values mark user-defined entries (see IsUserDefinedType), and
		/// AreCalibrationsEqual in FlowSensorSolventCalibrationDefinitions requires this ID to
		/// match exactly.
		/// </summary>
		int FlowSensorSolventCalibrationID { get; }
		string FlowSensorSolventCalibrationName { get; }
		string FlowSensorSolventCalibrationDescription { get; }

		double CorrectionValue_0_Percent { get; }
		double CorrectionValue_10_Percent { get; }
		double CorrectionValue_20_Percent { get; }
		double CorrectionValue_30_Percent { get; }
		double CorrectionValue_40_Percent { get; }
		double CorrectionValue_50_Percent { get; }
		double CorrectionValue_60_Percent { get; }
		double CorrectionValue_70_Percent { get; }
		double CorrectionValue_80_Percent { get; }
		double CorrectionValue_90_Percent { get; }
		double CorrectionValue_100_Percent { get; }

		/// <summary>
		/// The class satisfies this with an explicit implementation that returns its concrete
		/// CreateContextType instance.
		/// </summary>
		ICreateContext Context { get; }
		bool ContextSpecified { get; }
		bool IsUserDefinedType { get; }
	}

	public sealed class FlowSensorSolventCalibrationDefinitionType : BusinessObject, IFlowSensorSolventCalibrationDefinition
	{
		#region Data / member 
		/// <summary>
		/// Starts at 0, which IsUserDefinedType reads as not user defined until a positive ID is
		/// assigned.
		/// </summary>
		private int           m_flowSensorSolventCalibrationID            = default(int);
		private string        m_flowSensorSolventCalibrationName          = default(string);
		private string        m_flowSensorSolventCalibrationDescription   = default(string);

		/// <summary>
		/// All eleven correction values start at 0.0 and are compared exactly with == by the
		/// setters and by AreCalibrationsEqual.
		/// </summary>
		private double        m_correctionValue_0_Percent                 = default(double);
		private double        m_correctionValue_10_Percent                = default(double);
		private double        m_correctionValue_20_Percent                = default(double);
		private double        m_correctionValue_30_Percent                = default(double);
		private double        m_correctionValue_40_Percent                = default(double);
		private double        m_correctionValue_50_Percent                = default(double);
		private double        m_correctionValue_60_Percent                = default(double);
		private double        m_correctionValue_70_Percent                = default(double);
		private double        m_correctionValue_80_Percent                = default(double);
		private double        m_correctionValue_90_Percent                = default(double);
		private double        m_correctionValue_100_Percent               = default(double);

		/// <summary>
		/// Created together with the object and never reassigned in this class; Context has no
		/// setter, so every copy writes into this same instance, and the registration made in the
		/// constructor keeps pointing at the live context.
		/// </summary>
		private CreateContextType  m_context                              = new CreateContextType();
		/// <summary>
		/// Starts false, so a fresh definition writes no context to its serializer object until the
		/// flag is set.
		/// </summary>
		private bool               m_contextSpecified                     = default(bool);
		#endregion

		public FlowSensorSolventCalibrationDefinitionType()
		{
			// Registers the context with the base class as a nested object; the field initializer
			// has already created it before the constructor body runs.
			RegisterNestedObject(m_context);
		}

		#region Properties

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int FlowSensorSolventCalibrationID
        {
			get { return m_flowSensorSolventCalibrationID; }
			set 
            { 
                // The guard limits notifications to real changes: setting 5 and then 5 again calls
                // OnPropertyChanged once.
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
                // The string != operator compares contents, so an equal string from another source
                // raises no notification, while null and the empty string count as different.
                if (value != m_flowSensorSolventCalibrationName)
                {
                    m_flowSensorSolventCalibrationName = value;
                    OnPropertyChanged("FlowSensorSolventCalibrationName");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        [NoLimitCheck(false)]
        [IncludeIntoReport(false)]
        public double CorrectionValue_0_Percent
        {
            get { return m_correctionValue_0_Percent; }
            set
            {
                // Exact double comparison: a value that differs only in its last bit still counts
                // as a change and raises a notification.
                if (value != m_correctionValue_0_Percent)
                {
                    m_correctionValue_0_Percent = value;
                    OnPropertyChanged("CorrectionValue_0_Percent");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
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

        [NoLimitCheck(false)]
        [IncludeIntoReport(false)]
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

        [NoLimitCheck(false)]
        [IncludeIntoReport(false)]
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

        [NoLimitCheck(false)]
        [IncludeIntoReport(false)]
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
        /// Has no setter, so callers change the context through its own members or CopyFrom and
        /// never swap the instance.
        /// </summary>
        public CreateContextType Context
        {
            get { return m_context; }
        }

        /// <summary>
        /// Kept apart from Context because Context is never null in this class; this flag, not the
        /// object, records whether a context is meant to exist.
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

        #endregion Properties

		#region Explicit member implementation
		#region IFlowSensorSolventCalibrationDefinition member
		/// <summary>
		/// The interface gets ICreateContext while the public Context property returns the concrete
		/// CreateContextType, and both refer to the same instance.
		/// </summary>
		ICreateContext IFlowSensorSolventCalibrationDefinition.Context
		{
			get { return Context; }
		}
		#endregion

        #endregion Explicit member implementation

        #region Not  shown properties
        [NoLimitCheck(true)]
        public bool IsUserDefinedType
        {
            // Example: the default ID 0 or any negative ID gives false, and ID 7 gives true.
            get { return this.FlowSensorSolventCalibrationID > 0; }
        }

        #endregion


        #region Overriden methods
        protected override object CreateSerializerObject()
        {
            // OnCopyToSerializer and OnCopyFromSerializer cast to this same type, so the three
            // must stay in step.
            return new FlowSensorSolventCalibrationTypeDefinitionType();
        }

        /// <summary>
        /// Copies every field from another instance of this exact class; a source of any other
        /// IBusinessObject type throws InvalidCastException at the cast. Values go through the
        /// property setters, so only fields that actually differ raise change notifications.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call the base class implemenatation first

            base.OnCopyFrom(src);

            // Now do our local copy               
            FlowSensorSolventCalibrationDefinitionType srcObj = (FlowSensorSolventCalibrationDefinitionType)src;

            FlowSensorSolventCalibrationID = srcObj.FlowSensorSolventCalibrationID;
            FlowSensorSolventCalibrationName = srcObj.FlowSensorSolventCalibrationName;
            FlowSensorSolventCalibrationDescription = srcObj.FlowSensorSolventCalibrationDescription;

            CorrectionValue_0_Percent = srcObj.CorrectionValue_0_Percent;
            CorrectionValue_10_Percent = srcObj.CorrectionValue_10_Percent;
            CorrectionValue_20_Percent = srcObj.CorrectionValue_20_Percent;
            CorrectionValue_30_Percent = srcObj.CorrectionValue_30_Percent;
            CorrectionValue_40_Percent = srcObj.CorrectionValue_40_Percent;
            CorrectionValue_50_Percent = srcObj.CorrectionValue_50_Percent;
            CorrectionValue_60_Percent = srcObj.CorrectionValue_60_Percent;
            CorrectionValue_70_Percent = srcObj.CorrectionValue_70_Percent;
            CorrectionValue_80_Percent = srcObj.CorrectionValue_80_Percent;
            CorrectionValue_90_Percent = srcObj.CorrectionValue_90_Percent;
            CorrectionValue_100_Percent = srcObj.CorrectionValue_100_Percent;

            // Copies into the existing context object instead of replacing the reference, so the
            // registered nested instance is kept.
            Context.CopyFrom(srcObj.Context);
            // The context content above is copied even when the source flag is false; only this
            // flag decides whether that content gets serialized.
            ContextSpecified = srcObj.ContextSpecified;
        }

        /// <summary>
        /// Rebuilds the fields from a FlowSensorSolventCalibrationTypeDefinitionType, and any other
        /// serializer type fails at the cast. Scalar fields pass through the BusinessObject FromSer
        /// helpers before they reach the setters.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call the base class implemenatation first

            base.OnCopyFromSerializer(serObj);

            // Now do our local copy				
            FlowSensorSolventCalibrationTypeDefinitionType serializerObject = (FlowSensorSolventCalibrationTypeDefinitionType)serObj;

            // The converted value goes through the setter, which notifies only if it differs from
            // the current ID.
            FlowSensorSolventCalibrationID = BusinessObject.FromSerInt(serializerObject.FlowSensorSolventCalibrationID);
            FlowSensorSolventCalibrationName = BusinessObject.FromSerString(serializerObject.FlowSensorSolventCalibrationName);
            FlowSensorSolventCalibrationDescription = BusinessObject.FromSerString(serializerObject.FlowSensorSolventCalibrationDescription);

            CorrectionValue_0_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_0_Percent);
            CorrectionValue_10_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_10_Percent);
            CorrectionValue_20_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_20_Percent);
            CorrectionValue_30_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_30_Percent);
            CorrectionValue_40_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_40_Percent);
            CorrectionValue_50_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_50_Percent);
            CorrectionValue_60_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_60_Percent);
            CorrectionValue_70_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_70_Percent);
            CorrectionValue_80_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_80_Percent);
            CorrectionValue_90_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_90_Percent);
            CorrectionValue_100_Percent = BusinessObject.FromSerDouble(serializerObject.CorrectionValue_100_Percent);

            // A null serialized context only clears the flag, and the Context object keeps
            // whatever content it already held. A non-null one sets the flag and is then copied
            // into the existing Context.
            ContextSpecified = serializerObject.Context != null;
            if (ContextSpecified)
            {
                BusinessObject.FromSerObject(Context, serializerObject.Context);
            }
        }

        /// <summary>
        /// Writes every field into the serializer object, and the context is the only conditional
        /// part.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Call the base class implemenatation first

            base.OnCopyToSerializer(serObj);

            // Now do our local copy
            FlowSensorSolventCalibrationTypeDefinitionType serializerObject = (FlowSensorSolventCalibrationTypeDefinitionType)serObj;

            // Values are assigned directly here, with no conversion helpers like the FromSer calls
            // used when reading.
            serializerObject.FlowSensorSolventCalibrationID = FlowSensorSolventCalibrationID;
            serializerObject.FlowSensorSolventCalibrationName = FlowSensorSolventCalibrationName;
            serializerObject.FlowSensorSolventCalibrationDescription = FlowSensorSolventCalibrationDescription;

            serializerObject.CorrectionValue_0_Percent = CorrectionValue_0_Percent;
            serializerObject.CorrectionValue_10_Percent = CorrectionValue_10_Percent;
            serializerObject.CorrectionValue_20_Percent = CorrectionValue_20_Percent;
            serializerObject.CorrectionValue_30_Percent = CorrectionValue_30_Percent;
            serializerObject.CorrectionValue_40_Percent = CorrectionValue_40_Percent;
            serializerObject.CorrectionValue_50_Percent = CorrectionValue_50_Percent;
            serializerObject.CorrectionValue_60_Percent = CorrectionValue_60_Percent;
            serializerObject.CorrectionValue_70_Percent = CorrectionValue_70_Percent;
            serializerObject.CorrectionValue_80_Percent = CorrectionValue_80_Percent;
            serializerObject.CorrectionValue_90_Percent = CorrectionValue_90_Percent;
            serializerObject.CorrectionValue_100_Percent = CorrectionValue_100_Percent;

            // With the flag false nothing is assigned, so the serializer object gets no context
            // from this instance; reading it back sets ContextSpecified from whether that field is
            // null.
            if (ContextSpecified)
            {
                serializerObject.Context = BusinessObject.ToSerObject<Serializer.CreateContextType>(Context);
            }
        }

        #endregion
    }
}
