/*
 * Keeps the purge settings of a pump valve cluster and copies them to and from another instance or
 * a Serializer.ExtendedPurgeType object. A setter raises a change notification only when the value
 * actually changes. The OnPropertyChanged override adds a notice for the derived CompositionA
 * whenever B, C or D changes. C and D count only when the root configuration reports exactly four
 * pump channels. That check decides what CompositionA subtracts, what is read from the serializer
 * object and the Specified flags written back.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Settings for purge valve.
	/// </summary>
	public sealed class ExtendedPurgeType : DeviceSettingsPart, IExtendedPurge
	{
		private bool purgeOnField;
		private double durationField;
		private double flowField;
		private double compositionBField;
		/// <summary>
		/// C and D start at 0. On a pump without four channels, OnCopyFromSerializer skips them, so
		/// they stay 0 unless OnCopyFrom copies other values in.
		/// </summary>
		private double m_compositionC = 0;
		private double m_compositionD = 0;

		public ExtendedPurgeType(PumpValveClusterDeviceSettings deviceSettings)
			: base(deviceSettings)
		{
		}

		#region IExtendedPurgeType Members

		/// <summary>
		/// Switch on purging.
		/// </summary>
		public bool PurgeOn
		{
			get
			{
				return this.purgeOnField;
			}
			set
			{
				if ((value != this.purgeOnField))
				{
					this.purgeOnField = value;
					this.OnPropertyChanged("PurgeOn");
				}
			}
		}
		
		/// <summary>
		/// Duration of the purge operation.
		/// </summary>
		public double Duration
		{
			get
			{
				return this.durationField;
			}
			set
			{
				if ((value != this.durationField))
				{
					this.durationField = value;
					this.OnPropertyChanged("Duration");
				}
			}
		}
		
		/// <summary>
		/// Flow rate during purging.
		/// </summary>
		public double Flow
		{
			get
			{
				return this.flowField;
			}
			set
			{
				if ((value != this.flowField))
				{
					this.flowField = value;
					this.OnPropertyChanged("Flow");
				}
			}
		}
		/// <summary>
		/// Composition A during purging (0..100), the remainder of the other channels.
		/// </summary>
		public double CompositionA
		{
			get
			{
                // This value is computed each time and never stored. For example, B=30, C=10, D=5
                // on a four-channel pump gives 100-30-10-5=55; on any other pump C and D are
                // ignored and the result is 70. There is no range check, so B=80 and C=40 give
                // -20.
                double res = 100 - CompositionB;
                if (CompositionCSpecified)
                    res = res - CompositionC;
                if (CompositionDSpecified)
                    res = res - CompositionD;
                return res;
            }
		}
		/// <summary>
		/// Composition B during purging (0..100).
		/// </summary>
		public double CompositionB
		{
			get
			{
				return this.compositionBField;
			}
			set
			{
				if ((value != this.compositionBField))
				{
					this.compositionBField = value;
					this.OnPropertyChanged("CompositionB");
				}
			}
		}
		/// <summary>
		/// If true, CompositionC is correctly reported.
		/// </summary>
		public bool CompositionCSpecified
        {
            get
            {
                // This is read from the root configuration on every call, not cached, and the cast
                // throws InvalidCastException if Root.Configuration is not a
                // PumpValveClusterConfig. CompositionDSpecified runs the same test.
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.NumberOfPumpChannels == 4;
            }
        }
		/// <summary>
		/// Composition C during purging (0..100).
		/// </summary>
		public double CompositionC
		{
			get
			{
				return this.m_compositionC;
			}
			set
			{
				if ((value != this.m_compositionC))
				{
					this.m_compositionC = value;
					this.OnPropertyChanged("CompositionC");
				}
			}
		}
		/// <summary>
		/// If true, CompositionD is correctly reported.
		/// </summary>
		public bool CompositionDSpecified
		{
            get
            {
                return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.NumberOfPumpChannels == 4;
            }
        }
		/// <summary>
		/// Composition D during purging (0..100).
		/// </summary>
		public double CompositionD
		{
			get
			{
				return this.m_compositionD;
			}
			set
			{
				if ((value != this.m_compositionD))
				{
					this.m_compositionD = value;
					this.OnPropertyChanged("CompositionD");
				}
			}
		}

        #endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // CompositionA has no setter of its own, so a change to any of its inputs becomes a
            // CompositionA notice here. The nested call re-enters this override but stops there,
            // since CompositionA is not in this list.
            if (propertyName == "CompositionB" ||
                propertyName == "CompositionC" ||
                propertyName == "CompositionD")
            {
                OnPropertyChanged("CompositionA");
            }
        }

        /// <summary>
		/// Creates the serializer (xml) object.
		/// </summary>
		/// <returns>Serializer object</returns>
		protected override object CreateSerializerObject()
		{
			// The Serializer prefix is needed because, inside this class, the unqualified name
			// means this business class itself.
			return new Serializer.ExtendedPurgeType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
            
            // This throws InvalidCastException if src is not an ExtendedPurgeType. CompositionA is
            // not copied because it follows from B, C and D, while C and D are copied whatever the
            // channel count.
            ExtendedPurgeType business = (ExtendedPurgeType)src;

            this.PurgeOn = business.PurgeOn;
			this.Duration = business.Duration;
			this.Flow = business.Flow;
			this.CompositionB = business.CompositionB;
			this.CompositionC = business.CompositionC;
			this.CompositionD = business.CompositionD;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.ExtendedPurgeType ser = (Serializer.ExtendedPurgeType)serObj;

            this.PurgeOn = FromSerBool(ser.PurgeOn);
			this.Duration = FromSerDouble(ser.Duration);
			this.Flow = FromSerDouble(ser.Flow);
			this.CompositionB = FromSerDouble(ser.CompositionB);
            // On a pump without four channels the serialized C and D are not read, so the current
            // values are kept.
            if (CompositionCSpecified)
    			this.CompositionC = FromSerDouble(ser.CompositionC);
            if (CompositionDSpecified)
	    		this.CompositionD = FromSerDouble(ser.CompositionD);
        }

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer (serObj);

			Serializer.ExtendedPurgeType ser = (Serializer.ExtendedPurgeType)serObj;

            ser.PurgeOn = this.PurgeOn;
			ser.Duration = this.Duration;
            ser.Flow = this.Flow;
			ser.CompositionB = this.CompositionB;
			// The values are written even when they are not specified, and the paired Specified
			// flags carry the four-channel test along with them.
			ser.CompositionC = this.CompositionC;
			ser.CompositionCSpecified = this.CompositionCSpecified;
			ser.CompositionD = this.CompositionD;
			ser.CompositionDSpecified = this.CompositionDSpecified;
		}
	}
}
