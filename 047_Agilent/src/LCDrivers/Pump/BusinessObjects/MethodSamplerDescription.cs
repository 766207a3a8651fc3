/*
 * Represents one sampler description inside a pump method, built the same way as the pump
 * description but with sampler characterization and sampler parameter sets. It owns five nested
 * parts, an identifier, a characterization and default, lower-limit and upper-limit parameter
 * sets, all created in the constructor and registered with the base class. Copying, serializer
 * reading and serializer writing each let the base class go first and then handle the nested parts
 * one after another. CopyFromDescription fills the nested parts from shared sampler description
 * objects.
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
	public sealed class MethodSamplerDescription : MethodPart, IMethodSamplerDescription
	{
		#region fields
		/// <summary>
		/// Readonly, so each nested part is created exactly once, in a constructor, and stays the
		/// same instance afterwards.
		/// </summary>
		private readonly MethodDescriptionID m_descriptionIDField;
		private readonly MethodSamplerCharacterization m_characterizationField;
		private readonly MethodSamplerParameterType m_defaultParamsField;
		private readonly MethodSamplerParameterType m_lowerLimitParams;
		private readonly MethodSamplerParameterType m_upperLimitParams;
		#endregion
		
		#region ctor

		/// <summary>
		/// constructor for a normal method object
		/// </summary>
		/// <param name="root"></param>
		/// <param name="type"></param>
		public MethodSamplerDescription(
			PumpMethod root,
			DataType type) : base(root, type)
		{
			// Every nested part gets this description's root and data type.
			m_descriptionIDField = new MethodDescriptionID(root, type);
			m_characterizationField = new MethodSamplerCharacterization(root, type);
			m_defaultParamsField = new MethodSamplerParameterType(root, type);
			m_lowerLimitParams = new MethodSamplerParameterType(root, type);
			m_upperLimitParams = new MethodSamplerParameterType(root, type);
			// Registration makes the base class treat these five objects as children of this
			// description.
			RegisterNestedObject(m_descriptionIDField);
			RegisterNestedObject(m_characterizationField);
			RegisterNestedObject(m_defaultParamsField);
			RegisterNestedObject(m_lowerLimitParams);
			RegisterNestedObject(m_upperLimitParams);
		}
		
		/// <summary>
		/// constructor for a method object with additional full default, default, lower a, upper limit value
		/// </summary>
		/// <param name="root"></param>
		/// <param name="lower"></param>
		/// <param name="upper"></param>
		/// <param name="fullDefault"></param>
		/// <param name="defaultValue"></param>
		public MethodSamplerDescription(
			PumpMethod root,
			MethodSamplerDescription lower,
			MethodSamplerDescription upper,
			MethodSamplerDescription fullDefault,
			MethodSamplerDescription defaultValue) : base(root, lower, upper, fullDefault, defaultValue)
		{
			// Builds each nested part from the corresponding parts of the four given descriptions,
			// which therefore must all be non-null.
			m_descriptionIDField = new MethodDescriptionID(root, lower.DescriptionID, upper.DescriptionID, fullDefault.DescriptionID, defaultValue.DescriptionID);
			m_characterizationField = new MethodSamplerCharacterization(root, lower.Characterization, upper.Characterization, fullDefault.Characterization, defaultValue.Characterization);
			m_defaultParamsField = new MethodSamplerParameterType(root, lower.DefaultParams, upper.DefaultParams, fullDefault.DefaultParams, defaultValue.DefaultParams);
			m_lowerLimitParams = new MethodSamplerParameterType(root, lower.LowerLimitParams, upper.LowerLimitParams, fullDefault.LowerLimitParams, defaultValue.LowerLimitParams);
			m_upperLimitParams = new MethodSamplerParameterType(root, lower.UpperLimitParams, upper.UpperLimitParams, fullDefault.UpperLimitParams, defaultValue.UpperLimitParams);
			// Registered in the same order as in the first constructor.
			RegisterNestedObject(m_descriptionIDField);
			RegisterNestedObject(m_characterizationField);
			RegisterNestedObject(m_defaultParamsField);
			RegisterNestedObject(m_lowerLimitParams);
			RegisterNestedObject(m_upperLimitParams);
		}
		#endregion

		#region properties

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodSamplerDescription.DescriptionID"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public MethodDescriptionID DescriptionID
		{
			// Always returns the instance created in the constructor.
			get { return m_descriptionIDField; }
		}
		
		/// <summary>
		/// see<see cref="IMethodSamplerDescription.DescriptionID"/>
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		IMethodDescriptionID IMethodSamplerDescription.DescriptionID
		{
			// The interface property hands out the same object as the public one.
			get { return m_descriptionIDField; }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodSamplerDescription.Characterization"/>
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public MethodSamplerCharacterization Characterization
		{
			get { return m_characterizationField; }
		}

		/// <summary>
		/// see <see cref="IMethodSamplerDescription.Characterization"/>
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		IMethodSamplerCharacterization IMethodSamplerDescription.Characterization
		{
			get { return m_characterizationField; }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodSamplerDescription.DefaultParams"/>
		/// </summary>
		public MethodSamplerParameterType DefaultParams
		{
			// The three parameter sets carry neither the report nor the limit-check attribute.
			get { return m_defaultParamsField; }
		}
		
		/// <summary>
		/// see <see cref="IMethodSamplerDescription.DefaultParams"/>
		/// </summary>
		IMethodSamplerParameterType IMethodSamplerDescription.DefaultParams
		{
			get { return m_defaultParamsField; }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodSamplerDescription.LowerLimitParams"/>
		/// </summary>
		public MethodSamplerParameterType LowerLimitParams
		{
			get { return m_lowerLimitParams; }
		}
		
		/// <summary>
		/// see <see cref="IMethodSamplerDescription.LowerLimitParams"/>
		/// </summary>
		IMethodSamplerParameterType IMethodSamplerDescription.LowerLimitParams
		{
			get { return m_lowerLimitParams; }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodSamplerDescription.UpperLimitParams"/>
		/// </summary>
		public MethodSamplerParameterType UpperLimitParams
		{
			get { return m_upperLimitParams; }
		}
		
		/// <summary>
		/// see <see cref="IMethodSamplerDescription.UpperLimitParams"/>
		/// </summary>
		IMethodSamplerParameterType IMethodSamplerDescription.UpperLimitParams
		{
			get { return m_upperLimitParams; }
		}

		#endregion

		#region overriden

		/// <summary>
		/// see <see cref="MethodPart.CreateSerializerObject"/>
		/// </summary> 
		protected override object CreateSerializerObject()
		{
			// Supplies the serializer type that the serializer overrides expect.
			return new Serializer.SamplerDescription();
		}


		/// <summary>
		/// see <see cref="MethodPart.OnCopyFrom"/>
		/// </summary> 
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base copy runs before the nested parts.
			base.OnCopyFrom(src);

			// Only another sampler description can be copied in; any other type throws here.
			MethodSamplerDescription s = (MethodSamplerDescription)src;
			// Copies into the existing nested objects, so their registration and identity stay
			// unchanged.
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

			// Casts to the type returned by CreateSerializerObject.
			Serializer.SamplerDescription p = (Serializer.SamplerDescription)serObj;

			// Each nested part is loaded from the matching member of the serializer object.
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
			// The base class writes its values before the nested parts are converted.
			base.OnCopyToSerializer(serObj);

			Serializer.SamplerDescription p = (Serializer.SamplerDescription)serObj;
			// Each nested part is turned into a serializer object of the stated type and stored on
			// the description's serializer object.
			p.DescriptionID = ToSerObject<Serializer.DescriptionID>(DescriptionID);
			p.Characterization = ToSerObject<Serializer.SamplerCharacterization>(Characterization);
			p.DefaultParams = ToSerObject<Serializer.SamplerParameterType>(DefaultParams);
			p.LowerLimitParams = ToSerObject<Serializer.SamplerParameterType>(LowerLimitParams);
			p.UpperLimitParams = ToSerObject<Serializer.SamplerParameterType>(UpperLimitParams);
		}
		#endregion

		#region internal methods
		/// <summary>
		/// The upper-limit argument comes before the lower-limit argument in this list, but each is
		/// passed to its matching property below.
		/// </summary>
		internal void CopyFromDescription(IDescriptionID description, SamplerCharacterization charactarization, SamplerParameterType defaultParam, SamplerParameterType upperLimitParam, SamplerParameterType lowerLimitParam)
		{
			DescriptionID.CopyFromDescriptions(description);
			Characterization.CopyFromDescriptions(charactarization);
			DefaultParams.CopyFromDescriptions(defaultParam);
			// Uses lowerLimitParam, the last argument, for the lower limits; swapping the
			// arguments at a call site would swap the limits.
			LowerLimitParams.CopyFromDescriptions(lowerLimitParam);
			UpperLimitParams.CopyFromDescriptions(upperLimitParam);
		}

		#endregion
	}
}
