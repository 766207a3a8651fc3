/*
 * Holds the sampler description part of an LC method as five child parts: a description ID, a
 * sampler characterization, and three sampler parameter sets for default values, lower limits and
 * upper limits. Subclasses supply the concrete child types through the abstract factory methods,
 * and both constructors call these before passing each child to RegisterNestedObject. One
 * constructor builds the children from a root and data type. The other builds each child from the
 * matching child of four existing descriptions. Copying, deserializing, serializing and importing
 * from pump business objects each walk the same five children in the same order and leave the work
 * to each child's own copy or conversion.
 */
namespace Agilent.LCDrivers.ISETBase.BusinessObjects	    
{
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.Shared.CustomEnterpriseLogging;

	/// <summary>
	/// The base method part for the sampler description
	/// </summary>
	public abstract class MethodSamplerDescriptionBase
	    : MethodPart
        , IMethodSamplerDescription
	{
		/// <summary>
		/// The five children are readonly and assigned once in whichever constructor runs, so the
		/// copy and serializer methods can only change their contents in place.
		/// </summary>
		readonly MethodDescriptionIDBase m_descriptionIDField;
		readonly MethodSamplerCharacterizationBase m_characterizationField;
		/// <summary>
		/// These three fields share one type and one factory, so the role of each set (defaults,
		/// lower limits, upper limits) comes only from the field that holds it.
		/// </summary>
		readonly MethodSamplerParameterTypeBase m_defaultParamsField;
		readonly MethodSamplerParameterTypeBase m_lowerLimitParams;
		readonly MethodSamplerParameterTypeBase m_upperLimitParams;

        /// <summary>
        /// Allocate member objects
        /// </summary>
        protected abstract MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root, MethodDescriptionIDBase lower, MethodDescriptionIDBase upper, MethodDescriptionIDBase fullDefault, MethodDescriptionIDBase defaultValue);
        /// <summary>
        /// Allocate member objects
        /// </summary>
        protected abstract MethodSamplerCharacterizationBase CreateMethodSamplerCharacterization(LCMethodBaseType root, MethodSamplerCharacterizationBase lower, MethodSamplerCharacterizationBase upper, MethodSamplerCharacterizationBase fullDefault, MethodSamplerCharacterizationBase defaultValue);
        /// <summary>
        /// Allocate member objects
        /// </summary>
        protected abstract MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(LCMethodBaseType root, MethodSamplerParameterTypeBase lower, MethodSamplerParameterTypeBase upper, MethodSamplerParameterTypeBase fullDefault, MethodSamplerParameterTypeBase defaultValue);
        /// <summary>
        /// Allocate member objects
        /// </summary>
        protected abstract MethodDescriptionIDBase CreateMethodDescriptionID(LCMethodBaseType root, MethodPart.DataType type);
        /// <summary>
        /// Allocate member objects
        /// </summary>
        protected abstract MethodSamplerCharacterizationBase CreateMethodSamplerCharacterization(LCMethodBaseType root, MethodPart.DataType type);
        /// <summary>
        /// Allocate member objects
        /// </summary>
        protected abstract MethodSamplerParameterTypeBase CreateMethodSamplerParameterType(LCMethodBaseType root, MethodPart.DataType type);
        
        /// <summary>
        /// Constructor of the main method object
        /// </summary>
		protected MethodSamplerDescriptionBase(LCMethodBaseType root, MethodPart.DataType type)
            : base(root, type)
		{
			// The factory methods are virtual calls made while this base constructor runs. A
			// subclass override therefore executes before the subclass constructor body, so it
			// must not rely on anything that body sets.
			this.m_descriptionIDField = this.CreateMethodDescriptionID(root, type);
			this.m_characterizationField = this.CreateMethodSamplerCharacterization(root, type);
			this.m_defaultParamsField = this.CreateMethodSamplerParameterType(root, type);
			// The same factory is called three separate times, so the default, lower-limit and
			// upper-limit sets each get their own instance instead of sharing one.
			this.m_lowerLimitParams = this.CreateMethodSamplerParameterType(root, type);
			this.m_upperLimitParams = this.CreateMethodSamplerParameterType(root, type);
			// Registration starts only after all five children exist, and it follows the same
			// order as the copy and serializer methods.
			this.RegisterNestedObject(this.m_descriptionIDField);
			this.RegisterNestedObject(this.m_characterizationField);
			this.RegisterNestedObject(this.m_defaultParamsField);
			this.RegisterNestedObject(this.m_lowerLimitParams);
			this.RegisterNestedObject(this.m_upperLimitParams);
		}
		
        /// <summary>
        /// Constructor for objects containing limit and default values
        /// </summary>
		protected MethodSamplerDescriptionBase(LCMethodBaseType root, MethodSamplerDescriptionBase lower, MethodSamplerDescriptionBase upper, MethodSamplerDescriptionBase fullDefault, MethodSamplerDescriptionBase defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
		{
			// The base constructor has already run with the same four sources. Each child is then
			// built from the same-named child of all four, for example the lower-limit set from
			// the LowerLimitParams of lower, upper, fullDefault and defaultValue. None of the four
			// sources may be null, because each one is dereferenced here.
			this.m_descriptionIDField = this.CreateMethodDescriptionID(root, lower.DescriptionID, upper.DescriptionID, fullDefault.DescriptionID, defaultValue.DescriptionID);
			this.m_characterizationField = this.CreateMethodSamplerCharacterization(root, lower.Characterization, upper.Characterization, fullDefault.Characterization, defaultValue.Characterization);
			this.m_defaultParamsField = this.CreateMethodSamplerParameterType(root, lower.DefaultParams, upper.DefaultParams, fullDefault.DefaultParams, defaultValue.DefaultParams);
			this.m_lowerLimitParams = this.CreateMethodSamplerParameterType(root, lower.LowerLimitParams, upper.LowerLimitParams, fullDefault.LowerLimitParams, defaultValue.LowerLimitParams);
			this.m_upperLimitParams = this.CreateMethodSamplerParameterType(root, lower.UpperLimitParams, upper.UpperLimitParams, fullDefault.UpperLimitParams, defaultValue.UpperLimitParams);
			// The registration order matches the parameterless path, so both constructors leave
			// the nested objects in the same sequence.
			this.RegisterNestedObject(this.m_descriptionIDField);
			this.RegisterNestedObject(this.m_characterizationField);
			this.RegisterNestedObject(this.m_defaultParamsField);
			this.RegisterNestedObject(this.m_lowerLimitParams);
			this.RegisterNestedObject(this.m_upperLimitParams);
		}
	
		#region Properties
		
        ///<summary>
		/// Property for the field 'm_descriptionIDField'
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public MethodDescriptionIDBase DescriptionID
		{
			get
			{
				return this.m_descriptionIDField;
			}
		}
		
		/// <summary>
		/// Explicit interface view of the same DescriptionID instance, repeating the
		/// IncludeIntoReport(false) and NoLimitCheck(true) attributes of the public property.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
        IMethodDescriptionID IMethodSamplerDescription.DescriptionID
        {
            get
            {
                return m_descriptionIDField;
            }
        }
		
        ///<summary>
		/// Property for the field 'm_characterizationField'
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public MethodSamplerCharacterizationBase Characterization
		{
			get
			{
				return this.m_characterizationField;
			}
		}
		
		/// <summary>
		/// Returns the same instance as the public Characterization property, typed as the
		/// interface, with the same two attributes.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
        IMethodSamplerCharacterization IMethodSamplerDescription.Characterization
        {
            get
            {
                return m_characterizationField;
            }
        }
		
        ///<summary>
		/// Property for the field 'm_defaultParamsField'
		/// </summary>
		public MethodSamplerParameterTypeBase DefaultParams
		{
			// Unlike DescriptionID and Characterization, the three parameter sets carry no
			// IncludeIntoReport or NoLimitCheck attributes.
			get
			{
				return this.m_defaultParamsField;
			}
		}
		
        /// <summary>
        /// Interface view of the default set, returning the same instance as DefaultParams.
        /// </summary>
        IMethodSamplerParameterType IMethodSamplerDescription.DefaultParams
        {
            get
            {
                return m_defaultParamsField;
            }
        }
		
        ///<summary>
		/// Property for the field 'm_lowerLimitParams'
		/// </summary>
		public MethodSamplerParameterTypeBase LowerLimitParams
		{
			get
			{
				return this.m_lowerLimitParams;
			}
		}
		
        /// <summary>
        /// Interface view returning the same lower-limit instance as LowerLimitParams.
        /// </summary>
        IMethodSamplerParameterType IMethodSamplerDescription.LowerLimitParams
        {
            get
            {
                return m_lowerLimitParams;
            }
        }
		
        ///<summary>
		/// Property for the field 'm_upperLimitParams'
		/// </summary>
		public MethodSamplerParameterTypeBase UpperLimitParams
		{
			get
			{
				return this.m_upperLimitParams;
			}
		}
		
        /// <summary>
        /// Interface view returning the same upper-limit instance as UpperLimitParams.
        /// </summary>
        IMethodSamplerParameterType IMethodSamplerDescription.UpperLimitParams
        {
            get
            {
                return m_upperLimitParams;
            }
        }
		#endregion // Properties
		
        #region Data Serialization
        
        /// <summary>
        /// Create manually serializer object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // The serializer methods below cast their argument to this same SamplerDescription
            // type, so the object created here must stay of that type.
            return new Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription();
        }
        
        /// <summary>
        /// Copies the serializable fields from the source object to this object
        /// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base state is copied first, then each child copies from its counterpart. A src that
			// is not a MethodSamplerDescriptionBase makes the cast throw InvalidCastException.
			base.OnCopyFrom(src);
			MethodSamplerDescriptionBase r = (MethodSamplerDescriptionBase)src;
			this.DescriptionID.CopyFrom(r.DescriptionID);
			this.Characterization.CopyFrom(r.Characterization);
			this.DefaultParams.CopyFrom(r.DefaultParams);
			this.LowerLimitParams.CopyFrom(r.LowerLimitParams);
			this.UpperLimitParams.CopyFrom(r.UpperLimitParams);
		}
        
        /// <summary>
        /// Deserialize the object
        /// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// If serObj is not a serializer SamplerDescription, this cast throws
			// InvalidCastException before any child is touched.
			Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription src = (Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)serObj;
			
            // Each existing child is filled from the matching serializer member through
            // FromSerObject, so no child instance is replaced.
            FromSerObject(this.DescriptionID, src.DescriptionID);
            FromSerObject(this.Characterization, src.Characterization);
            FromSerObject(this.DefaultParams, src.DefaultParams);
            FromSerObject(this.LowerLimitParams, src.LowerLimitParams);
            FromSerObject(this.UpperLimitParams, src.UpperLimitParams);
		}

        /// <summary>
        /// Serialize the object
        /// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription dest = (Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)serObj;
			
            // Each child is converted to its serializer type through ToSerObject. The three
            // parameter sets all map to the same SamplerParameterType serializer class and differ
            // only in the destination member.
            dest.DescriptionID = ToSerObject<Agilent.LCDrivers.ISETBase.Serializer.DescriptionID>(this.DescriptionID);
            dest.Characterization = ToSerObject<Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization>(this.Characterization);
            dest.DefaultParams = ToSerObject<Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType>(this.DefaultParams);
            dest.LowerLimitParams = ToSerObject<Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType>(this.LowerLimitParams);
            dest.UpperLimitParams = ToSerObject<Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType>(this.UpperLimitParams);
		}
		
		/// <summary>
		/// Loads values from pump-side business objects into the existing children. The parameters
		/// list upperLimitParam before lowerLimitParam, and each one is routed by name to its
		/// matching child, so callers must pass the arguments in the declared order.
		/// </summary>
		internal void CopyFromDescription( Agilent.LCDrivers.Pump.BusinessObjects.IDescriptionID description,Agilent.LCDrivers.Pump.BusinessObjects.SamplerCharacterization charactarization,Agilent.LCDrivers.Pump.BusinessObjects.SamplerParameterType defaultParam,Agilent.LCDrivers.Pump.BusinessObjects.SamplerParameterType upperLimitParam,Agilent.LCDrivers.Pump.BusinessObjects.SamplerParameterType lowerLimitParam)
        {
            // Each child imports through its own CopyFromDescriptions. The lower-limit set is
            // filled before the upper-limit set, regardless of the parameter order.
            DescriptionID.CopyFromDescriptions(description);
            Characterization.CopyFromDescriptions(charactarization);
            DefaultParams.CopyFromDescriptions(defaultParam);
            LowerLimitParams.CopyFromDescriptions(lowerLimitParam);
            UpperLimitParams.CopyFromDescriptions(upperLimitParam);
        }
        #endregion

	}		
}
