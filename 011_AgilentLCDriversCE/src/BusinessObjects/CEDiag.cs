using System;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

using Ser = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// Diagnostics Business Object of the CE driver
	/// </summary>
	public sealed class CEDiag : LCDiagBaseType, ICEDiag
	{

		#region Copy and CopyFrom members

		 
		/// <summary>
		/// Construct a new object with reasonable initial data. See OnCopyFromSerializer
		/// using config
		/// </summary>
		/// <param name="configuration">The config, which is needed for DataCorrectionSupport</param>
		public CEDiag(CEConfig configuration) : base(configuration)
		{
		}
		/// <summary>
		/// This constructor needs to be explicitly declared, because we inherit from a type with unidentical constructors
		/// using configuration and defaultData
		/// </summary>
		/// <param name="configuration">The config, which is needed for DataCorrectionSupport</param>
		/// <param name="defaultData">The diag data, to start with</param>
		public CEDiag(CEConfig configuration, CEDiag defaultData) : base(configuration, defaultData)
		{
		}

		/// <summary>
		/// Provides the default implementation for CopyFrom (implements IBusinessObject interface). Perform binary copy here and allow for derived classes.
		/// </summary>
		/// <param name="src">The object to copy from.</param>
		/// <precondition> Implementation should be able to handle a non-null parameter.</precondition>
		/// <postcondition>The calling objects matches the source object, but maintains separable instances.</postcondition>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Adds nothing to the base copy, so all state is handled in the base type.
			base.OnCopyFrom(src);
		}

		/// <summary>
		/// Copies new values from a serialized instance. This is typically generated from an XmlSerializer.Deserialize call
		/// Derived classes can override this method to expand on the serialization. All derived classes MUST call to base.OnCopyFromSerializer() to ensure proper copying in all cases. (for each base type).
		/// </summary>
		/// <param name="serObj">The serialization instance to initialize from. Its type is determined by OnGetSerializerType() and it is allocted by OnCreateSerializerObject()</param>
		/// <precondition>object is valid</precondition>
		/// <postcondition>all serialized elements are initialized</postcondition>
		/// <remarks>
		/// <para>Derived classes should strive to knowledge of OnCopyFromSerializer for base classes (and possibly runtime class casts). This makes derived class deserialization independent from base class deserialization. Essentially, serialization consists of two parts: The serialize-out portion (which remains mostly unchanged because it often references base class properties). However the de-serialization portion (where base classes need to be restored carefully) can be independently implmented by derived classes.</para>
		/// </remarks>
		protected override void OnCopyFromSerializer(object serObj)
		{
			// The base call must stay, because the base class restores all of the diag state.
			base.OnCopyFromSerializer(serObj);
		}

		/// <summary>
		/// Defines how the members of this class are copied to the Serialization type.
		/// </summary>
		/// <param name="serObj">The serialization instance to initialize from. Its type is determined by OnGetSerializerType() and it is allocted by OnCreateSerializerObject()</param>
		/// <precondition>object is valid</precondition>
		/// <postcondition>all serialized elements are initialized</postcondition>
		/// <remarks>
		/// <para>Derived classes should strive to knowledge of OnCopyToSerializer for base classes (and possibly runtime class casts). This makes derived class deserialization independent from base class deserialization. Essentially, serialization consists of two parts: The serialize-out portion (which remains mostly unchanged because it often references base class properties). However the de-serialization portion (where base classes need to be restored carefully) can be independently implmented by derived classes.</para>
		/// </remarks>
		protected override void OnCopyToSerializer(object serObj)
		{
			// Only the base class members are written out. CEDiag adds no serialized fields of its
			// own.
			base.OnCopyToSerializer(serObj);
		}

		/// <summary>
		/// Calls the default constructor for the serializable type
		/// as required by derived classes.
		/// </summary>
		/// <returns>allocated serialization type object</returns>
		protected override object CreateSerializerObject()
		{
			// Must return the CE serializer type, because the base copy methods receive this
			// object as serObj.
			return new Ser.CEDiag();
		}
		#endregion

	}

}
