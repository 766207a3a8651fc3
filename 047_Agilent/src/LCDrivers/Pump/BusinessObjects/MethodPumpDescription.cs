/*
 * Represents one pump description inside a pump method as a container of five nested parts: an
 * identifier, a characterization, and three pressure and compressibility parameter sets holding
 * default, lower-limit and upper-limit values. Each constructor creates all five parts against the
 * same method root and registers them as nested objects of this part. Copying from another
 * description, reading from a serializer object and writing to one all follow the same pattern:
 * the base class handles its own state first, then each nested part is processed in turn.
 * CopyFromDescriptions fills the nested parts from shared description objects.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	using System.Xml.Serialization;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.Common.Resources;
	using Agilent.DriverBase.SharedObjects;

	/// <summary>
	/// decribes a descripiton for a Pump Parameter
	/// </summary>
	public sealed class MethodPumpDescription : MethodPart, IMethodPumpDescription
	{
		#region fields
		/// <summary>
		/// Created once in a constructor and never replaced, so registrations and outside
		/// references to these nested parts stay valid for the object's lifetime.
		/// </summary>
		private readonly MethodDescriptionID m_descriptionIDField;
		private readonly MethodPumpCharacterization m_characterizationField;
		private readonly MethodPumpParameterType m_defaultParamsField;
		private readonly MethodPumpParameterType m_lowerLimitParamsField;
		private readonly MethodPumpParameterType m_upperLimitParamsField;
		#endregion
		
		#region ctor

		/// <summary>
		/// constructor for a normal method object
		/// </summary>
		/// <param name="root"></param>
		/// <param name="type"></param>
		public MethodPumpDescription(
			PumpMethod root,
			DataType type) : base(root, type)
		{
			// All five parts get the same root and data type as this description, so they belong
			// to the same method and data kind as their parent.
			m_descriptionIDField = new MethodDescriptionID(root, type);
			m_characterizationField = new MethodPumpCharacterization(root, type);
			m_defaultParamsField = new MethodPumpParameterType(root, type);
			m_lowerLimitParamsField = new MethodPumpParameterType(root, type);
			m_upperLimitParamsField = new MethodPumpParameterType(root, type);
			
			// Registering hands each nested part to the base class; only parts registered here are
			// tracked as children of this description.
			RegisterNestedObject(m_descriptionIDField);
			RegisterNestedObject(m_characterizationField);
			RegisterNestedObject(m_defaultParamsField);
			RegisterNestedObject(m_lowerLimitParamsField);
			RegisterNestedObject(m_upperLimitParamsField);
		}
		
		/// <summary>
		/// constructor for a method object with additional full default, default, lower a, upper limit value
		/// </summary>
		/// <param name="root"></param>
		/// <param name="lower"></param>
		/// <param name="upper"></param>
		/// <param name="fullDefault"></param>
		/// <param name="defaultValue"></param>
		public MethodPumpDescription(
			PumpMethod root,
			MethodPumpDescription lower,
			MethodPumpDescription upper,
			MethodPumpDescription fullDefault,
			MethodPumpDescription defaultValue) : base(root, lower, upper, fullDefault, defaultValue)
		{
			// Each nested part is built from the matching nested part of the lower, upper,
			// full-default and default descriptions. All four arguments are dereferenced here, so
			// none of them may be null.
			m_descriptionIDField = new MethodDescriptionID(root, lower.DescriptionID, upper.DescriptionID, fullDefault.DescriptionID, defaultValue.DescriptionID);
			m_characterizationField = new MethodPumpCharacterization(root, lower.Characterization, upper.Characterization, fullDefault.Characterization, defaultValue.Characterization);
			m_defaultParamsField = new MethodPumpParameterType(root, lower.DefaultParams, upper.DefaultParams, fullDefault.DefaultParams, defaultValue.DefaultParams);
			m_lowerLimitParamsField = new MethodPumpParameterType(root, lower.LowerLimitParams, upper.LowerLimitParams, fullDefault.LowerLimitParams, defaultValue.LowerLimitParams);
			m_upperLimitParamsField = new MethodPumpParameterType(root, lower.UpperLimitParams, upper.UpperLimitParams, fullDefault.UpperLimitParams, defaultValue.UpperLimitParams);
			
			// Registered in the same order as in the other constructor, so both kinds of object
			// have the same child list.
			RegisterNestedObject(m_descriptionIDField);
			RegisterNestedObject(m_characterizationField);
			RegisterNestedObject(m_defaultParamsField);
			RegisterNestedObject(m_lowerLimitParamsField);
			RegisterNestedObject(m_upperLimitParamsField);
		}
		#endregion

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpDescription.DescriptionID"/>
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public MethodDescriptionID DescriptionID
		{
			// Returns the same instance on every call; callers change the identifier through it
			// rather than replacing it.
			get { return m_descriptionIDField; }
		}
		
		/// <summary>
		/// see <see cref="IMethodPumpDescription.DescriptionID"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		IMethodDescriptionID IMethodPumpDescription.DescriptionID
		{
			// The interface view returns the same field as the public property, so both views
			// share one object.
			get { return m_descriptionIDField; }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpDescription.Characterization"/>
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public MethodPumpCharacterization Characterization
		{
			get { return m_characterizationField; }
		}

		/// <summary>
		/// see <see cref="IMethodPumpDescription.Characterization"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		IMethodPumpCharacterization IMethodPumpDescription.Characterization
		{
			get { return m_characterizationField; }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpDescription.DefaultParams"/>
		/// </summary>
		public MethodPumpParameterType DefaultParams
		{
			// Unlike DescriptionID and Characterization, the three parameter sets carry neither
			// the report nor the limit-check attribute.
			get { return m_defaultParamsField; }
		}
		
		/// <summary>
		/// see <see cref="IMethodPumpDescription.DefaultParams"/>
		/// </summary>
		IMethodPumpParameterType IMethodPumpDescription.DefaultParams
		{
			get { return m_defaultParamsField; }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpDescription.LowerLimitParams"/>
		/// </summary>
		public MethodPumpParameterType LowerLimitParams
		{
			get { return m_lowerLimitParamsField; }
		}
		
		/// <summary>
		/// see <see cref="IMethodPumpDescription.LowerLimitParams"/>
		/// </summary>
		IMethodPumpParameterType IMethodPumpDescription.LowerLimitParams
		{
			get { return m_lowerLimitParamsField; }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpDescription.UpperLimitParams"/>
		/// </summary>
		public MethodPumpParameterType UpperLimitParams
		{
			get { return m_upperLimitParamsField; }
		}
		
		/// <summary>
		/// see <see cref="IMethodPumpDescription.UpperLimitParams"/>
		/// </summary>
		IMethodPumpParameterType IMethodPumpDescription.UpperLimitParams
		{
			get { return m_upperLimitParamsField; }
		}

		#region overriden

		/// <summary>
		/// see <see cref="MethodPart.CreateSerializerObject"/>
		/// </summary> 
		protected override object CreateSerializerObject()
		{
			// Gives the base class an empty serializer object of the pump description kind;
			// OnCopyToSerializer and OnCopyFromSerializer cast to this same type.
			return new Serializer.PumpDescription();
		}


		/// <summary>
		/// see <see cref="MethodPart.OnCopyFrom"/>
		/// </summary> 
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base state is copied before the nested parts.
			base.OnCopyFrom(src);

			// The cast throws InvalidCastException if the source is a different business object
			// type, so only pump descriptions can be copied in.
			MethodPumpDescription s = (MethodPumpDescription)src;
			// Copies into the existing nested objects instead of assigning new ones, because the
			// fields are readonly and the parts are already registered.
			DescriptionID.CopyFrom(s.DescriptionID);
			Characterization.CopyFrom(s.Characterization);
			DefaultParams.CopyFrom(s.DefaultParams);
			LowerLimitParams.CopyFrom(s.LowerLimitParams);
			UpperLimitParams.CopyFrom(s.UpperLimitParams);
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="MethodPart.OnCopyFromSerializer"/>
		/// </summary> 
		protected override void OnCopyFromSerializer(object serObj)
		{
			// Base values are restored before the nested parts are read.
			base.OnCopyFromSerializer(serObj);

			// Expects the object produced by CreateSerializerObject; any other type fails on this
			// cast.
			Serializer.PumpDescription p = (Serializer.PumpDescription)serObj;

			// FromSerObject loads each nested business object from its matching member of the
			// serializer object.
			FromSerObject(DescriptionID, p.DescriptionID);
			FromSerObject(Characterization, p.Characterization);
			FromSerObject(DefaultParams, p.DefaultParams);
			FromSerObject(LowerLimitParams, p.LowerLimitParams);
			FromSerObject(UpperLimitParams, p.UpperLimitParams);
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="MethodPart.OnCopyToSerializer"/>
		/// </summary> 
		protected override void OnCopyToSerializer(object serObj)
		{
			// The base class writes its own values first, then the nested parts are converted.
			base.OnCopyToSerializer(serObj);

			Serializer.PumpDescription p = (Serializer.PumpDescription)serObj;
			// ToSerObject builds a serializer object of the requested type from each nested part,
			// and the results replace whatever the serializer object held before.
			p.DescriptionID = ToSerObject<Serializer.DescriptionID>(DescriptionID);
			p.Characterization = ToSerObject<Serializer.PumpCharacterization>(Characterization);
			p.DefaultParams = ToSerObject<Serializer.PumpParameterType>(DefaultParams);
			p.LowerLimitParams = ToSerObject<Serializer.PumpParameterType>(LowerLimitParams);
			p.UpperLimitParams = ToSerObject<Serializer.PumpParameterType>(UpperLimitParams);
		}
		#endregion

		#region internal methods
		/// <summary>
		/// The upper-limit argument comes before the lower-limit argument in this list, but each is
		/// routed to its matching property below.
		/// </summary>
		internal void CopyFromDescriptions(IDescriptionID description, PumpCharacterization charactarization, PumpParameterType defaultParam, PumpParameterType upperLimitParam, PumpParameterType lowerLimitParam)
		{
			DescriptionID.CopyFromDescriptions(description);
			Characterization.CopyFromDescriptions(charactarization);
			DefaultParams.CopyFromDescriptions(defaultParam);
			// Receives lowerLimitParam even though it is the last argument, so swapping arguments
			// at a call site would swap the limits.
			LowerLimitParams.CopyFromDescriptions(lowerLimitParam);
			UpperLimitParams.CopyFromDescriptions(upperLimitParam);
		}
		#endregion
	}
}
