/*
 * A time-table entry holding a numeric threshold plus three strings for its unit, display format
 * and input mask. Only the threshold goes through the serializer. The three strings have private
 * setters and, within this class, are assigned only by OnCopyFrom, so they arrive from another
 * instance. GetParameter formats the threshold together with its unit.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	public sealed class ChangeThreshold : TimeTableEntryBaseType, ITTChangeThreshold
	{
		private double m_threshold;
		private string m_thresholdUnit;
		private string m_thresholdFormatString;
		private string m_thresholdInputMask;

		#region constructor
		public ChangeThreshold( DadMethod root, DataType type ) 
			: base ( root, type )
		{
		}

		public ChangeThreshold( DadMethod root, ChangeThreshold lower, ChangeThreshold upper,
			ChangeThreshold fullDefault, ChangeThreshold defaultData )
			: base ( root, lower, upper, fullDefault, defaultData )
		{
		}
		#endregion

		#region properties

		public double Threshold
		{
			get{ return this.m_threshold; }
			// The comparison is exact on doubles, so a value that differs only in its last bit
			// still counts as a change and notifies.
			set{ if ( this.m_threshold != value ){ this.m_threshold = value; this.OnPropertyChanged( "Threshold" ); } }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Threshold_Unit
		{
			get { return this.m_thresholdUnit; }
			private set { if ( this.m_thresholdUnit != value ){ this.m_thresholdUnit = value; this.OnPropertyChanged( "Threshold_Unit" ); } }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Threshold_FormatString
		{
			get { return this.m_thresholdFormatString; }
			private set { if ( this.m_thresholdFormatString != value ){ this.m_thresholdFormatString = value; this.OnPropertyChanged( "Threshold_FormatString" ); } }
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Threshold_InputMask
		{
			get { return this.m_thresholdInputMask; }
			private set { if ( this.m_thresholdInputMask != value ){ this.m_thresholdInputMask = value; this.OnPropertyChanged( "Threshold_InputMask" ); } }
		}
		#endregion

		#region operations
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Dad.Serializer.ChangeThreshold();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);

			// All four values are copied. Each cast assumes src is a ChangeThreshold; if it is
			// not, the first cast throws.
			this.Threshold = ( (ChangeThreshold) src ).Threshold;
			this.Threshold_Unit = ( (ChangeThreshold) src ).Threshold_Unit;
			this.Threshold_FormatString = ( (ChangeThreshold) src ).Threshold_FormatString;
			this.Threshold_InputMask = ( (ChangeThreshold) src ).Threshold_InputMask;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Only Threshold is read back here; the unit, format and input mask keep whatever
			// values this instance already had.
			this.Threshold = FromSerDouble( ( (Agilent.LCDrivers.Dad.Serializer.ChangeThreshold) serObj ).Threshold );
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			( (Agilent.LCDrivers.Dad.Serializer.ChangeThreshold) serObj ).Threshold = this.Threshold;
		}

		protected override string GetParameter()
		{
			// The template receives the threshold as argument 0 and the unit as argument 1. A null
			// unit formats as empty text.
			return string.Format(
				DadMethodResources.TT_ChangeThreshold_Parameter,
				this.Threshold, this.Threshold_Unit );
		}
		#endregion

	}
}
