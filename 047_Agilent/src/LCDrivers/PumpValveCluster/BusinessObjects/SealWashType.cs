using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Backing class for the Business Object class SealWashType.
	/// </summary>
	public sealed partial class SealWashType : ISealWash
	{
        /// <summary>
        /// Map a serializable option enum to business object values
        /// </summary>
        private static SealWashOptionEnum MapSealWashOption(Serializer.SealWashOptionEnum src)
        {
            // The two enums are mapped case by case instead of cast, so a value added to only one
            // side is rejected here rather than becoming a different option by its number.
            switch (src)
            {
                case Serializer.SealWashOptionEnum.Off:
                    return SealWashOptionEnum.Off;

                case Serializer.SealWashOptionEnum.SingleWash:
                    return SealWashOptionEnum.SingleWash;

                case Serializer.SealWashOptionEnum.PeriodicWash:
                    return SealWashOptionEnum.PeriodicWash;

                // Any serialized option outside Off, SingleWash and PeriodicWash throws, so
                // loading fails instead of keeping the previous option.
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Map an option enum to serializable values
        /// </summary>
        private static Serializer.SealWashOptionEnum MapSealWashOption(SealWashOptionEnum src)
        {
            // Mirror of the mapping above; both directions must gain a case together, or a new
            // option can be set in memory but not stored, or stored but not read back.
            switch (src)
            {
                case SealWashOptionEnum.Off:
                    return Serializer.SealWashOptionEnum.Off;
        
                case SealWashOptionEnum.SingleWash:
                    return Serializer.SealWashOptionEnum.SingleWash;
        
                case SealWashOptionEnum.PeriodicWash:
                    return Serializer.SealWashOptionEnum.PeriodicWash;
        
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Enum attribute accessor for the attribute Option.
        /// </summary>
		public SealWashOptionEnum Option
		{
			get { return this.optionField; }
			// Notifications fire only when the option actually changes, so assigning the same
			// value during a copy raises no event.
			set { if(this.optionField != value) { this.optionField = value; OnPropertyChanged("Option"); } }
		}


	
        /// <summary>
        /// Value attribute accessor for the attribute SingleWashDuration.
        /// </summary>
		public double SingleWashDuration
		{
			get { return this.singleWashDurationField; }
			// Doubles are compared with !=, so only an exact bit-for-bit change raises a
			// notification; a recomputed value that differs in the last digit still does.
			set { if(this.singleWashDurationField != value) { this.singleWashDurationField = value; OnPropertyChanged("SingleWashDuration"); } }
		}


	
        /// <summary>
        /// Value attribute accessor for the attribute Period.
        /// </summary>
		public double Period
		{
			get { return this.periodField; }
			set { if(this.periodField != value) { this.periodField = value; OnPropertyChanged("Period"); } }
		}


	
        /// <summary>
        /// Value attribute accessor for the attribute PeriodDuration.
        /// </summary>
		public double PeriodDuration
		{
			get { return this.periodDurationField; }
			set { if(this.periodDurationField != value) { this.periodDurationField = value; OnPropertyChanged("PeriodDuration"); } }
		}


	
        /// <summary>
        /// Unit attribute accessor for the attribute SingleWashDuration.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string SingleWashDuration_Unit
		{
			get { return this.singleWashDuration_UnitField; }
			// The unit, format string and input mask are display metadata: they are skipped by
			// limit checks and left out of reports.
			set { if(value != (this.singleWashDuration_UnitField)) { this.singleWashDuration_UnitField = value; OnPropertyChanged("SingleWashDuration_Unit"); } }
		}

	
        /// <summary>
        /// Unit format string accessor for the attribute SingleWashDuration.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string SingleWashDuration_FormatString
		{
			get { return this.singleWashDuration_FormatStringField; }
			set { if(value != (this.singleWashDuration_FormatStringField)) { this.singleWashDuration_FormatStringField = value; OnPropertyChanged("SingleWashDuration_FormatString"); } }
		}

	
        /// <summary>
        /// Unit input mask accessor for the attribute SingleWashDuration.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string SingleWashDuration_InputMask
		{
			get { return this.singleWashDuration_InputMaskField; }
			set { if(value != (this.singleWashDuration_InputMaskField)) { this.singleWashDuration_InputMaskField = value; OnPropertyChanged("SingleWashDuration_InputMask"); } }
		}

	
        /// <summary>
        /// Unit attribute accessor for the attribute Period.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string Period_Unit
		{
			get { return this.period_UnitField; }
			set { if(value != (this.period_UnitField)) { this.period_UnitField = value; OnPropertyChanged("Period_Unit"); } }
		}

	
        /// <summary>
        /// Unit format string accessor for the attribute Period.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string Period_FormatString
		{
			get { return this.period_FormatStringField; }
			set { if(value != (this.period_FormatStringField)) { this.period_FormatStringField = value; OnPropertyChanged("Period_FormatString"); } }
		}

	
        /// <summary>
        /// Unit input mask accessor for the attribute Period.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string Period_InputMask
		{
			get { return this.period_InputMaskField; }
			set { if(value != (this.period_InputMaskField)) { this.period_InputMaskField = value; OnPropertyChanged("Period_InputMask"); } }
		}

	
        /// <summary>
        /// Unit attribute accessor for the attribute PeriodDuration.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string PeriodDuration_Unit
		{
			get { return this.periodDuration_UnitField; }
			set { if(value != (this.periodDuration_UnitField)) { this.periodDuration_UnitField = value; OnPropertyChanged("PeriodDuration_Unit"); } }
		}

	
        /// <summary>
        /// Unit format string accessor for the attribute PeriodDuration.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string PeriodDuration_FormatString
		{
			get { return this.periodDuration_FormatStringField; }
			set { if(value != (this.periodDuration_FormatStringField)) { this.periodDuration_FormatStringField = value; OnPropertyChanged("PeriodDuration_FormatString"); } }
		}

	
        /// <summary>
        /// Unit input mask accessor for the attribute PeriodDuration.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string PeriodDuration_InputMask
		{
			get { return this.periodDuration_InputMaskField; }
			set { if(value != (this.periodDuration_InputMaskField)) { this.periodDuration_InputMaskField = value; OnPropertyChanged("PeriodDuration_InputMask"); } }
		}


        /// <summary>
        /// Overridden virtual Method to create an empty instance of the serialzer object
        /// </summary>
        /// <returns>An empty serialzer object</returns>
        protected override object CreateSerializerObject()
        {
            // The base class fills this empty serializer object through OnCopyToSerializer, so
            // every stored field must be written there.
            return new Serializer.SealWashType();
        }

        /// <summary>
        /// Overridden virtual Method that copies all child business objects and attributes 
        /// from the instance that is given as an argument.
        /// </summary>
        /// <param name="src">The business object that this method should copy from</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast assumes the source is also a SealWashType; any other business object throws
            // InvalidCastException here.
            SealWashType source = (SealWashType) src;
			
			//
			// Copy Option
			//
			this.Option = source.Option;
			
			//
			// Copy Period
			//
			this.Period = source.Period;
			
			//
			// Copy PeriodDuration
			//
			this.PeriodDuration = source.PeriodDuration;
			
			//
			// Copy SingleWashDuration
			//
			this.SingleWashDuration = source.SingleWashDuration;
			
			//
			// Copy Period_FormatString
			//
			this.Period_FormatString = source.Period_FormatString;
			
			//
			// Copy Period_InputMask
			//
			this.Period_InputMask = source.Period_InputMask;
			
			//
			// Copy Period_Unit
			//
			this.Period_Unit = source.Period_Unit;
			
			//
			// Copy PeriodDuration_FormatString
			//
			this.PeriodDuration_FormatString = source.PeriodDuration_FormatString;
			
			//
			// Copy PeriodDuration_InputMask
			//
			this.PeriodDuration_InputMask = source.PeriodDuration_InputMask;
			
			//
			// Copy PeriodDuration_Unit
			//
			this.PeriodDuration_Unit = source.PeriodDuration_Unit;
			
			//
			// Copy SingleWashDuration_FormatString
			//
			this.SingleWashDuration_FormatString = source.SingleWashDuration_FormatString;
			
			//
			// Copy SingleWashDuration_InputMask
			//
			this.SingleWashDuration_InputMask = source.SingleWashDuration_InputMask;
			
			//
			// Copy SingleWashDuration_Unit
			//
			this.SingleWashDuration_Unit = source.SingleWashDuration_Unit;
        }


        /// <summary>
        /// Overridden virtual Method that copies the serialization object data 
        /// to this instance.
        /// </summary>
        /// <param name="serObj">The serializable object</param>
        protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.SealWashType theSerObj = (Serializer.SealWashType) serObj;

			// The stored option passes through the mapping first, so an unsupported value throws
			// before any of the durations below are read.
			this.Option = BusinessObject.FromSerEnum(MapSealWashOption(theSerObj.Option));
			// Only the option and the three durations come from the stored form; the unit, format
			// and mask strings keep whatever this instance already holds.
			this.Period = BusinessObject.FromSerDouble((System.Double) theSerObj.Period);
			this.PeriodDuration = BusinessObject.FromSerDouble((System.Double) theSerObj.PeriodDuration);
			this.SingleWashDuration = BusinessObject.FromSerDouble((System.Double) theSerObj.SingleWashDuration);
		}

        /// <summary>
        /// Overridden virtual Method that copies this instance to
        /// the serialization object data.
        /// </summary>
        /// <param name="serObj">The serializable object</param>
        protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.SealWashType theSerObj = (Serializer.SealWashType) serObj;

			// Units, format strings and input masks are never written, so they do not survive a
			// round trip through the stored form.
			theSerObj.Option = MapSealWashOption(this.Option);
			theSerObj.Period = (System.Double) this.Period;
			theSerObj.PeriodDuration = (System.Double) this.PeriodDuration;
			theSerObj.SingleWashDuration = (System.Double) this.SingleWashDuration;
		}
    }
}
