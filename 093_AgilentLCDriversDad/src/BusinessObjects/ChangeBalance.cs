/*
 * A time-table entry holding one on/off balance flag. The flag is copied between instances and to
 * and from its serializer counterpart, and it is rendered as one of two resource strings for the
 * parameter text.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	public sealed class ChangeBalance : TimeTableEntryBaseType, ITTChangeBalance
	{
		private bool m_doBalance;

		#region constructor
		public ChangeBalance( DadMethod root, DataType type ) 
			: base ( root, type )
		{
		}

		public ChangeBalance( DadMethod root, ChangeBalance lower, ChangeBalance upper,
			ChangeBalance fullDefault, ChangeBalance defaultData )
			: base ( root, lower, upper, fullDefault, defaultData )
		{
		}
		#endregion

		#region properties

		public bool DoBalance
		{
			get{ return this.m_doBalance; }
			// The change notification fires only when the flag actually flips, so assigning the
			// same value does nothing.
			set{ if ( this.m_doBalance != value ){ this.m_doBalance = value; this.OnPropertyChanged( "DoBalance" ); } }
		}
		#endregion

		#region operations
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Dad.Serializer.ChangeBalance();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);

			this.DoBalance = ( (ChangeBalance) src ).DoBalance;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// FromSerBool converts the serializer's field before it is assigned, and the setter
			// then notifies only if the value differs.
			this.DoBalance = FromSerBool( ( (Agilent.LCDrivers.Dad.Serializer.ChangeBalance) serObj ).DoBalance );
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			( (Agilent.LCDrivers.Dad.Serializer.ChangeBalance) serObj ).DoBalance = this.DoBalance;
		}

		protected override string GetParameter()
		{
			// True selects the auto text and false the no-auto text, with no formatting applied.
			if ( this.DoBalance )
				return DadMethodResources.TT_ChangeBalance_Parameter_Auto;
			else
				return DadMethodResources.TT_ChangeBalance_Parameter_NoAuto;
		}
		#endregion
	}
}
