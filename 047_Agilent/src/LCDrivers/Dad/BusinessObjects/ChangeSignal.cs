/*
 * A timetable entry that switches one detector signal setting, kept in a nested SignalSpecType
 * that both constructors create and register with the base. Copying, serializer transfer and
 * parameter text each call the base first, then handle the nested signal. The parameter text picks
 * one of two resource formats, depending on whether a reference wavelength is in use.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
	/// <summary>
	/// -- DOKUMENTATION --
	/// Represents a ChangeSignal Command within the DAD Timetable.
	/// -- /DOKUMENTATION --
	/// </summary>
    public sealed class ChangeSignal : TimeTableEntryBaseType, ITTChangeSignal
    {
		/// <summary>
		/// Contains the Signal Setting
		/// </summary>
		private SignalSpecType m_signal;

        public ChangeSignal(DadMethod root, MethodPart.DataType type)
            : base(root, type)
        {
			// The nested signal is built with the same root and data type as this entry, so both
			// describe the same kind of method data.
			m_signal = new SignalSpecType(root, type);
			RegisterNestedObject(m_signal);
		}

		public ChangeSignal(DadMethod root, ChangeSignal lower, ChangeSignal upper, ChangeSignal fullDefault, ChangeSignal defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
			   // Each of the four prototypes supplies its own Signal, so none of them may be null,
			   // or this line throws NullReferenceException.
			   m_signal =  new SignalSpecType(root, 
			                                  lower.Signal, 
			                                  upper.Signal, 
			                                  fullDefault.Signal, 
			                                  defaultData.Signal);
			RegisterNestedObject(m_signal);

        }

		/// <summary>
		/// -- DOKUMENTATION --
		/// Gets or sets the Signal.
		/// -- /DOKUMENTATION --
		/// </summary>
		public SignalSpecType Signal
		{
			get { return m_signal; }
			// Only a different instance raises the change notification; setting the same instance
			// again does nothing.
			set { if (m_signal != value) { m_signal = value; OnPropertyChanged("Signal"); } }
		}

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.ChangeSignal();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
			// The source must be a ChangeSignal, or the cast throws InvalidCastException.
			Signal.CopyFrom(((ChangeSignal)src).Signal);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
			// The serializer object must be the DAD serializer ChangeSignal type that
			// CreateSerializerObject returns.
			BusinessObject.FromSerObject(Signal, ((Serializer.ChangeSignal)serObj).Signal);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
			((Serializer.ChangeSignal)serObj).Signal  = Signal.ToSerObject<Serializer.SignalSpecType>();
		}

		/// <summary>
		/// Maps each of the eight signal IDs to its localized display name for the parameter text.
		/// </summary>
		private static string GetSignalResource(SignalIDEnum signal)
		{
			switch (signal)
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
				// An ID outside SigA to SigH stops GetParameter with an exception.
				default:
				    throw new Exception("No signal resource available");
			}
		}

        protected override string GetParameter()
        {
            // The reference format receives seven arguments (indices 0 to 6), with the units at
            // positions 5 and 6.
            if (Signal.UseReference)
			{
				return String.Format(DadMethodResources.TT_ChangeSignal_Parameter_Ref,
				                     GetSignalResource(Signal.ID),
				                     Signal.Wavelength,
				                     Signal.Bandwidth,
				                     Signal.RefWavelength,
				                     Signal.RefBandwidth,
				                     Signal.Wavelength_Unit,
				                     Signal.Bandwidth_Unit);
			}
			else
			{
				// Without a reference, only five arguments are passed, so the units move to
				// positions 3 and 4.
				return String.Format(DadMethodResources.TT_ChangeSignal_Parameter_RefOff,
									 GetSignalResource(Signal.ID),
									 Signal.Wavelength,
									 Signal.Bandwidth,
									 Signal.Wavelength_Unit,
									 Signal.Bandwidth_Unit);
			}
        }
    }
}
