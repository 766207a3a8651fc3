/*
 * A time-table entry that wraps a nested SignalSpecType describing one signal's wavelength,
 * bandwidth and optional reference. Each constructor creates the nested object and registers it
 * with the base. The copy and serializer hooks delegate to that nested object. GetParameter
 * formats its fields into one of two resource templates, depending on whether a reference is used.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	public sealed class ChangeSignal : TimeTableEntryBaseType, ITTChangeSignal
	{
		private SignalSpecType m_signal;

		#region constructor
		public ChangeSignal( DadMethod root, DataType type ) 
			: base ( root, type )
		{
			this.m_signal = new SignalSpecType( root, type );
			this.RegisterNestedObject( this.m_signal );
		}

		public ChangeSignal( DadMethod root, ChangeSignal lower, ChangeSignal upper,
			ChangeSignal fullDefault, ChangeSignal defaultData )
			: base ( root, lower, upper, fullDefault, defaultData )
		{
			// The limit and default instances must all be non-null, because their Signal members
			// are read here to build the nested object's own limits and defaults.
			this.m_signal = new SignalSpecType( root, lower.Signal, upper.Signal, fullDefault.Signal, defaultData.Signal );
			this.RegisterNestedObject( this.m_signal );
		}
		#endregion

		#region properties

		public SignalSpecType Signal
		{
			get{ return this.m_signal; }
			set{ if ( this.m_signal != value ){ this.m_signal = value; this.OnPropertyChanged( "Signal" ); } }
		}
		#endregion

		#region operations
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.Dad.Serializer.ChangeSignal();
		}

		protected override void OnCopyFrom( IBusinessObject src )
		{
			base.OnCopyFrom(src);

			// This copies into the existing nested object rather than replacing it, so the
			// instance registered in the constructor stays in place.
			this.Signal.CopyFrom( ( (ChangeSignal) src ).Signal );
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// FromSerObject fills the already-registered nested object from the serializer's
			// Signal member instead of assigning a new one.
			FromSerObject( this.Signal, ( (Agilent.LCDrivers.Dad.Serializer.ChangeSignal) serObj ).Signal );
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			( (Agilent.LCDrivers.Dad.Serializer.ChangeSignal) serObj ).Signal = 
				ToSerObject<Serializer.SignalSpecType>( this.Signal );
		}

		/// <summary>
		/// Maps each of the eight signal IDs to its display string; any other ID throws.
		/// </summary>
		private static string GetSignalResource(SignalIDEnum signal)
		{
			switch( signal )
			{
				case SignalIDEnum.SigA:
					return DadMethodResources.Enum_SignalIDEnum_SigA;
				case SignalIDEnum.SigB:
					return DadMethodResources.Enum_SignalIDEnum_SigB;
				case SignalIDEnum.SigC:
					return DadMethodResources.Enum_SignalIDEnum_SigC;
				case SignalIDEnum.SigD:
					return DadMethodResources.Enum_SignalIDEnum_SigD;
				case SignalIDEnum.SigE:
					return DadMethodResources.Enum_SignalIDEnum_SigE;
				case SignalIDEnum.SigF:
					return DadMethodResources.Enum_SignalIDEnum_SigF;
				case SignalIDEnum.SigG:
					return DadMethodResources.Enum_SignalIDEnum_SigG;
				case SignalIDEnum.SigH:
					return DadMethodResources.Enum_SignalIDEnum_SigH;
				default:
                    throw new Exception("No signal resource available");
			}
		}

		protected override string GetParameter()
		{
			// The two templates take different argument counts. With a reference, the units are
			// arguments 5 and 6, after the four wavelength and bandwidth values. Without a
			// reference, the units are arguments 3 and 4.
			if ( this.Signal.UseReference )
			{
				return string.Format(
					DadMethodResources.TT_ChangeSignal_Parameter_Ref,
					GetSignalResource( this.Signal.ID ),
					this.Signal.Wavelength, this.Signal.Bandwidth, this.Signal.RefWavelength, this.Signal.RefBandwidth,
					this.Signal.Wavelength_Unit, this.Signal.Bandwidth_Unit );
			}
			else
			{
				return string.Format(
					DadMethodResources.TT_ChangeSignal_Parameter_RefOff,
					GetSignalResource( this.Signal.ID ),
					this.Signal.Wavelength, this.Signal.Bandwidth, 
					this.Signal.Wavelength_Unit, this.Signal.Bandwidth_Unit );
			}
		}
		#endregion

	}
}
