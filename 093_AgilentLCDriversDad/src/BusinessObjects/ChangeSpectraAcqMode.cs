/*
 * A time-table entry holding one spectra acquisition mode. Serializer conversion reuses
 * SpectraAcqType.MapSpectraAcqMode in both directions. GetParameter looks the current mode up in a
 * list of display entries, and the application customization settings choose which list is used.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	public sealed class ChangeSpectraAcqMode : TimeTableEntryBaseType, ITTChangeSpectraAcqMode
	{

		private SpectraAcqModeEnum m_spectraAcqMode;

		#region constructor
		public ChangeSpectraAcqMode( DadMethod root, DataType type ) 
			: base ( root, type )
		{
		}

		public ChangeSpectraAcqMode( DadMethod root, ChangeSpectraAcqMode lower, ChangeSpectraAcqMode upper,
			ChangeSpectraAcqMode fullDefault, ChangeSpectraAcqMode defaultData )
			: base ( root, lower, upper, fullDefault, defaultData )
		{
		}
		#endregion

		#region properties

		public SpectraAcqModeEnum SpectraAcqMode
		{
			get{ return this.m_spectraAcqMode; }
			// The notification fires only when the mode actually changes.
			set{ if ( this.m_spectraAcqMode != value ){ this.m_spectraAcqMode = value; this.OnPropertyChanged( "SpectraAcqMode" ); } }
		}

		#endregion

		#region operations
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);

			this.SpectraAcqMode = ( (ChangeSpectraAcqMode) src ).SpectraAcqMode;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// The value is mapped through the shared SpectraAcqType helper and then FromSerEnum,
			// so this entry and SpectraAcqType convert modes the same way.
			this.SpectraAcqMode = FromSerEnum<SpectraAcqModeEnum>( SpectraAcqType.MapSpectraAcqMode( ((Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode) serObj).SpectraAcqMode ) );
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			((Agilent.LCDrivers.Dad.Serializer.ChangeSpectraAcqMode) serObj).SpectraAcqMode = 
				SpectraAcqType.MapSpectraAcqMode( this.SpectraAcqMode );
		}

		protected override string GetParameter()
		{
			bool supportsFullSpetrumScan = ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported;
			// The list depends on the OnlyFullSpectraSupported setting as read at call time, so
			// the same mode can render differently under different settings.
			List<EnumerationValue> spectraAcqModeList = DadMethod.GetSpectraAcqModeEnumStringList( supportsFullSpetrumScan );
			foreach( EnumerationValue entry in spectraAcqModeList )
			{
				// Matching casts each entry's Value to SpectraAcqModeEnum, so every Value in the
				// list must hold that enum type.
				if ( (SpectraAcqModeEnum) entry.Value == this.SpectraAcqMode )
				{
					return string.Format( DadMethodResources.TT_ChangeSpectraAcqMode_Parameter, entry.DisplayText );
				}
			}

			// This is returned when no entry in the chosen list has the current mode as its Value,
			// which leaves the parameter text empty.
			return string.Empty;
		}
		#endregion

	}
}
