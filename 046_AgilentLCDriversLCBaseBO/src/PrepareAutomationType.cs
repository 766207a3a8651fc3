#pragma warning disable 1591

namespace Agilent.LCDrivers.LCBaseBO
{
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO.Resources;

    #region Nested Class PrepareAutomationType
	/// <summary>
	/// Nested class of MethodBaseType
	/// </summary>
	public sealed class PrepareAutomationType : global::Agilent.DriverBase.DriverBaseBO.MethodPart, IPrepareAutomation
	{
        #region Private member

        /// <summary>
        /// Three independent run-balance switches; each one is copied and serialized on its own.
        /// </summary>
        private bool m_doPrepRunBalance;
        private bool m_doStartRunBalance;
        private bool m_doPostRunBalance;

        #endregion

        // create instance
        /// <summary>
        /// Called by the system.
        /// </summary>
        public PrepareAutomationType(LCMethodBaseType root, DataType type) : base(root, type) {}
		/// <summary>
		/// Called by the system.
		/// </summary>
        public PrepareAutomationType(LCMethodBaseType root, PrepareAutomationType lower, PrepareAutomationType upper, PrepareAutomationType fullDefault, PrepareAutomationType defaultData) :
			base(root, lower, upper, fullDefault, defaultData) {}

        #region Properties
        /// <summary>
        /// Property for Data Source DoPrepRunBalance
        /// </summary>
        public bool DoPrepRunBalance
        {
            get { return m_doPrepRunBalance; }
            set
            {
                if (value != m_doPrepRunBalance)
                {
                    m_doPrepRunBalance = value;
                    OnPropertyChanged("DoPrepRunBalance");
                }
            }
        }

        /// <summary>
        /// Property for Data Source DoStartRunBalance
        /// </summary>
        public bool DoStartRunBalance
        {
            get { return m_doStartRunBalance; }
            set
            {
                if (value != m_doStartRunBalance)
                {
                    m_doStartRunBalance = value;
                    OnPropertyChanged("DoStartRunBalance");
                }
            }
        }

        /// <summary>
        /// Property for Data Source DoPostRunBalance
        /// </summary>
        public bool DoPostRunBalance
        {
            get { return m_doPostRunBalance; }
            set
            {
                if (value != m_doPostRunBalance)
                {
                    m_doPostRunBalance = value;
                    OnPropertyChanged("DoPostRunBalance");
                }
            }
        }
        #endregion

        #region Copy and Serializer
        // factory method, which is responsible to create an instance of the serializer object
        protected override object CreateSerializerObject()
        {
            // Nested Class composition
            return new Serializer.PrepareAutomationType();
        }

        // business object copy
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base Class Copy
            base.OnCopyFrom(src);

            // own and object own members
            PrepareAutomationType prepTypeSrc = (PrepareAutomationType)(src);
            DoPrepRunBalance = prepTypeSrc.DoPrepRunBalance;
            DoStartRunBalance = prepTypeSrc.DoStartRunBalance;
            DoPostRunBalance = prepTypeSrc.DoPostRunBalance;
        }

        // serializability
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call Base Class
            base.OnCopyFromSerializer(serObj);

            Serializer.PrepareAutomationType prepAutoTypeSrc = (Serializer.PrepareAutomationType)serObj;
            // FromSerBool converts the serialized value to a plain bool when loading.
            DoPrepRunBalance = FromSerBool(prepAutoTypeSrc.DoPrepRunBalance);
            DoStartRunBalance = FromSerBool(prepAutoTypeSrc.DoStartRunBalance);
            DoPostRunBalance = FromSerBool(prepAutoTypeSrc.DoPostRunBalance);
        }

        // serializability
        protected override void OnCopyToSerializer(object serObj)
        {
            // Call Base Class
            base.OnCopyToSerializer(serObj);

            Serializer.PrepareAutomationType prepAutoTypeDes = (Serializer.PrepareAutomationType)serObj;
            // The plain bools are written straight to the serializer object with no conversion.
            prepAutoTypeDes.DoPrepRunBalance = DoPrepRunBalance;
            prepAutoTypeDes.DoStartRunBalance = DoStartRunBalance;
            prepAutoTypeDes.DoPostRunBalance = DoPostRunBalance;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Default with respect to the lower limit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PrepareAutomationType Default
        {
            // Hides the base Default with a typed version so callers need no cast; this only works
            // when the base object is a PrepareAutomationType.
            get { return (PrepareAutomationType)base.Default; }
        }
        #endregion
	}
	#endregion
}
