/*
 * A time-table entry that holds a peak detector peakwidth setting as a business-object enum. Two
 * MapPeakwidth overloads translate between this enum and the serializer's enum of the same shape,
 * one member at a time, and the serializer copy hooks use them on the way in and out. GetParameter
 * turns the current value into display text by matching it against the enumeration string list
 * that DadMethod provides.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	public sealed class ChangePeakDetectorPeakwidth : TimeTableEntryBaseType, ITTChangePeakDetectorPeakwidth
	{
		private PeakDetectorPeakwidthEnum m_peakdetectorPeakwidth;

		#region helper methods

		/// <summary>
		/// Maps serializer values to business values; any value outside the four known members
		/// throws rather than falling back to a default.
		/// </summary>
		private static PeakDetectorPeakwidthEnum MapPeakwidth(Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum src)
		{
			switch( src )
			{
				case Serializer.PeakDetectorPeakwidthEnum.as_Peakwidth:
					return PeakDetectorPeakwidthEnum.as_Peakwidth;
				case Serializer.PeakDetectorPeakwidthEnum.Item2x_Peakwidth:
					return PeakDetectorPeakwidthEnum.Item2x_Peakwidth;
				case Serializer.PeakDetectorPeakwidthEnum.Item4x_Peakwidth:
					return PeakDetectorPeakwidthEnum.Item4x_Peakwidth;
				case Serializer.PeakDetectorPeakwidthEnum.Item8x_Peakwidth:
					return PeakDetectorPeakwidthEnum.Item8x_Peakwidth;
				default:
					throw new Exception( "Invalid peak detector peakwidth enum" );
			}
		}

		/// <summary>
		/// This is the inverse of the overload above. A member added to either enum needs a case in
		/// both, or copying that value throws.
		/// </summary>
		private static Agilent.LCDrivers.Dad.Serializer.PeakDetectorPeakwidthEnum MapPeakwidth(PeakDetectorPeakwidthEnum src)
		{
			switch( src )
			{
				case PeakDetectorPeakwidthEnum.as_Peakwidth:
					return Serializer.PeakDetectorPeakwidthEnum.as_Peakwidth;
				case PeakDetectorPeakwidthEnum.Item2x_Peakwidth:
					return Serializer.PeakDetectorPeakwidthEnum.Item2x_Peakwidth;
				case PeakDetectorPeakwidthEnum.Item4x_Peakwidth:
					return Serializer.PeakDetectorPeakwidthEnum.Item4x_Peakwidth;
				case PeakDetectorPeakwidthEnum.Item8x_Peakwidth:
					return Serializer.PeakDetectorPeakwidthEnum.Item8x_Peakwidth;
				default:
					throw new Exception( "Invalid peak detector peakwidth enum" );
			}
		}
		#endregion

		#region constructor
		public ChangePeakDetectorPeakwidth( DadMethod root, DataType type ) 
			: base ( root, type )
		{
		}

		public ChangePeakDetectorPeakwidth( DadMethod root, ChangePeakDetectorPeakwidth lower, ChangePeakDetectorPeakwidth upper,
			ChangePeakDetectorPeakwidth fullDefault, ChangePeakDetectorPeakwidth defaultData )
			: base ( root, lower, upper, fullDefault, defaultData )
		{
		}
		#endregion

		#region properties

		public PeakDetectorPeakwidthEnum PeakdetectorPeakwidth
		{
			get{ return this.m_peakdetectorPeakwidth; }
			set{ if ( this.m_peakdetectorPeakwidth != value ){ this.m_peakdetectorPeakwidth = value; this.OnPropertyChanged( "PeakdetectorPeakwidth" ); } }
		}
		#endregion

		#region operations
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);

			// The cast assumes src is the same entry type; a source of any other type throws an
			// invalid cast.
			this.PeakdetectorPeakwidth = ( (ChangePeakDetectorPeakwidth) src ).PeakdetectorPeakwidth;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// The serializer value is mapped first and then passed through FromSerEnum, and only
			// after that does the setter run.
			this.PeakdetectorPeakwidth = FromSerEnum<PeakDetectorPeakwidthEnum>(
				MapPeakwidth( ( (Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth) serObj ).PeakdetectorPeakwidth ) );
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			( (Agilent.LCDrivers.Dad.Serializer.ChangePeakDetectorPeakwidth) serObj ).PeakdetectorPeakwidth = 
				 MapPeakwidth( this.PeakdetectorPeakwidth );

		}

		protected override string GetParameter()
		{
			// The lookup compares underlying integer values, so the list's Value entries must hold
			// the same numbers as this enum. For example, if Item4x_Peakwidth had the value 2, the
			// entry whose Value is 2 would supply the display text.
			int valueInt = Convert.ToInt32( this.PeakdetectorPeakwidth );

			foreach( EnumerationValue entry in DadMethod.GetPeakDetectorPeakwidthEnumStringList() )
			{
				if ( (int)entry.Value  == valueInt )
				{
					return string.Format( DadMethodResources.TT_ChangePeakDetectorPeakwidth_Parameter, entry.DisplayText );
				}
			}

			// This is reached only when no list entry matches, and it gives an empty parameter
			// text instead of an exception.
			return string.Empty;
		}
		#endregion

	}
}
