/*
 * Stores FLD scan parameters as two nested parts, one for the excitation wavelength and one for
 * the emission wavelength. Both constructors build the two parts first and then register them as
 * nested objects with the base class. Copying from another object, reading from a serializer
 * object and writing to one each run the base step first. Each then handles the excitation part
 * and the emission part in turn.
 */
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
	///FLD Detector Emission and Excitation Scan Parameters
	///</summary>
	public sealed class ScanSettingsType : MethodPart , IScanSettings 
	{
		#region Constructors

///<summary>
///Public constructor to be used when creating the ScanSettingsType Business Object from scratch.
///</summary>
public ScanSettingsType ( FldMethod root , MethodPart . DataType type ) : base ( root , type )
{
			// Both parts share the root and data type given to this object.
			m_excitationScan  = new FldScanType ( root , type ) ; 
			m_emissionScan  = new FldScanType ( root , type ) ; 
			RegisterNestedObject ( m_excitationScan ) ; 
			RegisterNestedObject ( m_emissionScan ) ; 
			}
///<summary>
///Public constructor to be used when creating the ScanSettingsType Business Object by combining Limit values.
///This is typically used when creating a child method by combining two parent methods.
///</summary>
public ScanSettingsType ( FldMethod root , ScanSettingsType lower , ScanSettingsType upper , ScanSettingsType fullDefault , ScanSettingsType defaultData ) : base ( root , lower , upper , fullDefault , defaultData )
{
			// Each part is combined from the matching part of all four limit objects, so none of
			// them may be null.
			m_excitationScan  = new FldScanType ( root , lower . ExcitationScan , upper . ExcitationScan , fullDefault . ExcitationScan , defaultData . ExcitationScan ) ; 
			m_emissionScan  = new FldScanType ( root , lower . EmissionScan , upper . EmissionScan , fullDefault . EmissionScan , defaultData . EmissionScan ) ; 
			// Registration follows creation because the fields must already refer to the built
			// parts.
			RegisterNestedObject ( m_excitationScan ) ; 
			RegisterNestedObject ( m_emissionScan ) ; 
			}
		#endregion Constructors

		#region Nested Items

		private readonly FldScanType m_excitationScan ;
		///<summary>
		///Scan Parameters for Excitation Wavelength
		///</summary>
		public FldScanType ExcitationScan 
		{
			get
			{
				return m_excitationScan ;
			}
		}
		/// <summary>
		/// Returns the same instance as the public property, typed as the interface.
		/// </summary>
		IFldScan IScanSettings . ExcitationScan 
		{
			get
			{
				return ExcitationScan ;
			}
		}

		private readonly FldScanType m_emissionScan ;
		///<summary>
		///Scan Parameters for Emission Wavelength
		///</summary>
		public FldScanType EmissionScan 
		{
			get
			{
				return m_emissionScan ;
			}
		}
		IFldScan IScanSettings . EmissionScan 
		{
			get
			{
				return EmissionScan ;
			}
		}
		#endregion Nested Items

		#region Serialization

		protected override object CreateSerializerObject ()
		{
			return new Serializer . ScanSettingsType ( ) ; 
		}

/// <summary>
/// The cast below throws InvalidCastException when src is not a ScanSettingsType.
/// </summary>
[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyFrom ( IBusinessObject src )
		{
			base . OnCopyFrom ( src ) ; 

			ScanSettingsType  castedSrc = ( ScanSettingsType ) src ; 
			// Copies into the existing parts rather than replacing them, so the registered nested
			// objects stay the same instances.
			ExcitationScan . CopyFrom ( castedSrc . ExcitationScan ) ; 
			EmissionScan . CopyFrom ( castedSrc . EmissionScan ) ; 
		}

[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyFromSerializer ( object serObj )
		{
			base . OnCopyFromSerializer ( serObj ) ;

			Agilent . LCDrivers . Fld . Serializer . ScanSettingsType  binaryData = ( Agilent . LCDrivers . Fld . Serializer . ScanSettingsType ) serObj ; 
			// Loads each existing part from the matching field of the serializer object.
			BusinessObject . FromSerObject ( ExcitationScan , binaryData . ExcitationScan ) ; 
			BusinessObject . FromSerObject ( EmissionScan , binaryData . EmissionScan ) ; 
		}

[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Auto-generated code .")]
		protected override void OnCopyToSerializer ( object serObj )
		{

			base . OnCopyToSerializer ( serObj ) ;
			Agilent . LCDrivers . Fld . Serializer . ScanSettingsType  binaryData = ( Agilent . LCDrivers . Fld . Serializer . ScanSettingsType ) serObj ; 
			// Builds fresh serializer objects from the current parts and assigns them to the
			// serializer's fields.
			binaryData . ExcitationScan = BusinessObject . ToSerObject < Serializer . FldScanType > ( ExcitationScan ) ; 
			binaryData . EmissionScan = BusinessObject . ToSerObject < Serializer . FldScanType > ( EmissionScan ) ; 
		}
		#endregion Serialization
	}
}
