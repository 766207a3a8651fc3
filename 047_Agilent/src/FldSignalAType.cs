using System;
using System.Linq;
using System . Diagnostics . CodeAnalysis ;
using System . Runtime . InteropServices ;


using Serializer = Agilent.LCDrivers.Fld.Serializer;

using Agilent . DriverBase . DriverBaseBO;
using Agilent . DriverBase . DriverLibrary;
using Agilent . LCDrivers . Fld . Serializer;
namespace Agilent . LCDrivers . Fld . BusinessObjects
{
	///<summary>
	///Business Object representing the Excitation and Emission wavelengths .
	///</summary>
	public sealed class FldSignalAType : MethodPart , IFldSignalA 
	{
		#region Constructors

///<summary>
///Public constructor to be used when creating the FldSignalAType Business Object from scratch.
///</summary>
public FldSignalAType ( FldMethod root , MethodPart . DataType type ) : base ( root , type )
{
			// The excitation and emission parts are built with the same root and data type as this
			// object, so all three describe the same kind of method data.
			m_excitation  = new FldSignalType ( root , type ) ; 
			m_emission  = new FldSignalType ( root , type ) ; 
			// Registering the nested parts lets the base class treat them as children of this
			// object; an unregistered part would be left out of that handling.
			RegisterNestedObject ( m_excitation ) ; 
			RegisterNestedObject ( m_emission ) ; 
			}
///<summary>
///Public constructor to be used when creating the FldSignalAType Business Object by combining Limit values.
///This is typically used when creating a child method by combining two parent methods.
///</summary>
public FldSignalAType ( FldMethod root , FldSignalAType lower , FldSignalAType upper , FldSignalAType fullDefault , FldSignalAType defaultData ) : base ( root , lower , upper , fullDefault , defaultData )
{
			// Each nested part is combined from the matching part of every source, so lower,
			// upper, fullDefault and defaultData must all be non-null and carry their own
			// Excitation and Emission.
			m_excitation  = new FldSignalType ( root , lower . Excitation , upper . Excitation , fullDefault . Excitation , defaultData . Excitation ) ; 
			m_emission  = new FldSignalType ( root , lower . Emission , upper . Emission , fullDefault . Emission , defaultData . Emission ) ; 
			RegisterNestedObject ( m_excitation ) ; 
			RegisterNestedObject ( m_emission ) ; 
			}
		#endregion Constructors

		#region Nested Items

		private readonly FldSignalType m_excitation ;
		///<summary>
		///Contains the Min, Max, Full Default and Default values to be used for the Excitation wavelength data.
		///</summary>
		public FldSignalType Excitation 
		{
			get
			{
				return m_excitation ;
			}
		}
		IFldSignal IFldSignalA . Excitation 
		{
			get
			{
				return Excitation ;
			}
		}

		private readonly FldSignalType m_emission ;
		///<summary>
		///Contains the Min, Max, Full Default and Default values to be used for the Emission wavelength data.
		///</summary>
		public FldSignalType Emission 
		{
			get
			{
				return m_emission ;
			}
		}
		IFldSignal IFldSignalA . Emission 
		{
			get
			{
				return Emission ;
			}
		}
		#endregion Nested Items

		#region Serialization

		protected override object CreateSerializerObject ()
		{
			return new Serializer . FldSignalAType ( ) ; 
		}

[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyFrom ( IBusinessObject src )
		{
			base . OnCopyFrom ( src ) ; 

			// The cast throws InvalidCastException when src is any other business object type, so
			// only an FldSignalAType can be copied in.
			FldSignalAType  castedSrc = ( FldSignalAType ) src ; 
			Excitation . CopyFrom ( castedSrc . Excitation ) ; 
			Emission . CopyFrom ( castedSrc . Emission ) ; 
		}

[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyFromSerializer ( object serObj )
		{
			base . OnCopyFromSerializer ( serObj ) ;

			// serObj must be the serializer type made by CreateSerializerObject; any other object
			// makes this cast throw.
			Agilent . LCDrivers . Fld . Serializer . FldSignalAType  binaryData = ( Agilent . LCDrivers . Fld . Serializer . FldSignalAType ) serObj ; 
			BusinessObject . FromSerObject ( Excitation , binaryData . Excitation ) ; 
			BusinessObject . FromSerObject ( Emission , binaryData . Emission ) ; 
		}

[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyToSerializer ( object serObj )
		{

			base . OnCopyToSerializer ( serObj ) ;
			Agilent . LCDrivers . Fld . Serializer . FldSignalAType  binaryData = ( Agilent . LCDrivers . Fld . Serializer . FldSignalAType ) serObj ; 
			// The nested parts are turned into fresh serializer objects and assigned here, so the
			// two fields do not need to be filled in beforehand.
			binaryData . Excitation = BusinessObject . ToSerObject < Serializer . FldSignalType > ( Excitation ) ; 
			binaryData . Emission = BusinessObject . ToSerObject < Serializer . FldSignalType > ( Emission ) ; 
		}
		#endregion Serialization
	}
}
