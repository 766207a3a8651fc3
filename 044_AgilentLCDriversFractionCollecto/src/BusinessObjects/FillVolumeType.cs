/*
 * Holds the fill-volume part of a fraction collector method: a mode, a maximum fill volume, and
 * unit, format string and input mask strings that go with that volume. MaximumFillVolumeSpecified
 * is not set from outside; it is derived from the mode and is true only for VolumeSet. It is
 * recomputed at construction, after each configuration change and whenever Mode changes. Values
 * move to and from a Serializer.FillVolumeType through OnCopyToSerializer and
 * OnCopyFromSerializer, which map between the two enum forms, and between instances through
 * OnCopyFrom. Each setter raises a property change only when the new value differs from the stored
 * one.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{    
public sealed class FillVolumeType : MethodPart, IFillVolume
    {

        private FractionCollectorFillVolumeEnum m_modeField;
        private double m_maximumFillVolumeField;
        /// <summary>
        /// Records the serializer's MaximumFillVolumeSpecified flag on load and is copied between
        /// instances; when the part holds no infrastructure data it is passed to FromSerDouble
        /// together with the full default's volume.
        /// </summary>
        private bool m_maximumFillVolumeValid;
        private string m_maximumFillVolume_UnitField;

        private string m_maximumFillVolume_FormatStringField;
        private string m_maximumFillVolume_InputMaskField;
        /// <summary>
        /// Backing field of the derived flag; written only through the private setter called from
        /// UpdateMaximumFillVolumeSpecified.
        /// </summary>
        private bool m_maximumFillVolumeSpecifiedField;

			private void Init()
			{
				// constructors have been called, we have the complete config available
				UpdateConfigBackingFields();

				// Derives the flag from the mode as it stands after construction, so it matches
				// before any property change arrives.
				UpdateMaximumFillVolumeSpecified();
			}

		public FillVolumeType(FractionCollectorMethod root, MethodPart.DataType type)
			: base(root, type)
		{
			Init();
		}

		public FillVolumeType(FractionCollectorMethod root,
				FillVolumeType lower, FillVolumeType upper, FillVolumeType fullDefault, FillVolumeType defaultData)
			:base(root, lower, upper, fullDefault, defaultData)
		{
			Init();
		}

		private void UpdateConfigBackingFields()
		{
		}

		protected override void OnConfigChange()
		{
			// Base handling runs first; the backing fields and the derived flag are then refreshed
			// from the new configuration.
			base.OnConfigChange();
			UpdateConfigBackingFields();
			UpdateMaximumFillVolumeSpecified();
		}

        /// <summary>
        /// Maps the serialized mode to the business enum; any value other than the two known ones
        /// throws, so loading an unknown mode fails.
        /// </summary>
        private static FractionCollectorFillVolumeEnum MapControlMode(Serializer.FillVolumeEnum src)
        {
            switch (src)
            {
                case Serializer.FillVolumeEnum.As_Configured:
                    return FractionCollectorFillVolumeEnum.AsConfigured;

                case Serializer.FillVolumeEnum.Volume_Set:
                    return FractionCollectorFillVolumeEnum.VolumeSet;

                default:
                    throw new System.Exception("invalid FractionCollectorFillVolumeEnum");
            }
        }

        /// <summary>
        /// Reverse mapping, used when writing to the serializer; it throws on any mode other than
        /// the two known ones.
        /// </summary>
        private static Serializer.FillVolumeEnum MapControlMode(FractionCollectorFillVolumeEnum src)
        {
            switch (src)
            {
                case FractionCollectorFillVolumeEnum.AsConfigured:
                    return Serializer.FillVolumeEnum.As_Configured;

                case FractionCollectorFillVolumeEnum.VolumeSet:
                    return Serializer.FillVolumeEnum.Volume_Set;

                default:
                    throw new System.Exception("invalid FractionCollectorFillVolumeEnum");
            }
        }

        public FractionCollectorFillVolumeEnum Mode
        {
            get { return m_modeField; }
            set
            {
                if (m_modeField != value)
                {
                    m_modeField = value;
                    // The flag is updated before the "Mode" notification goes out, so listeners
                    // already see a flag that matches the new mode.
                    UpdateMaximumFillVolumeSpecified();
                    OnPropertyChanged("Mode");
                }
            }
        }

        public double MaximumFillVolume
        {
            get { return m_maximumFillVolumeField; }
            set
            {
                if (m_maximumFillVolumeField != value)
                {
                    m_maximumFillVolumeField = value;
                    OnPropertyChanged("MaximumFillVolume");
                }
            }
        }

        private void UpdateMaximumFillVolumeSpecified()
        {
            // Example: VolumeSet gives true and AsConfigured gives false.
            MaximumFillVolumeSpecified = (m_modeField == FractionCollectorFillVolumeEnum.VolumeSet);
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool MaximumFillVolumeSpecified
        {
            get { return m_maximumFillVolumeSpecifiedField; }
            // Private, so the flag changes only as a consequence of the mode.
            private set
            {
                if (m_maximumFillVolumeSpecifiedField != value)
                {
                    m_maximumFillVolumeSpecifiedField = value;
                    OnPropertyChanged("MaximumFillVolumeSpecified");
                }
            }
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFillVolume_Unit
        {
            get { return m_maximumFillVolume_UnitField; }
            set
            {
                if (m_maximumFillVolume_UnitField != value)
                {
                    m_maximumFillVolume_UnitField = value;
                    OnPropertyChanged("MaximumFillVolume_Unit");
                }
            }
        }



        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFillVolume_FormatString
        {
            get { return m_maximumFillVolume_FormatStringField; }
            set
            {
                if (m_maximumFillVolume_FormatStringField != value)
                {
                    m_maximumFillVolume_FormatStringField = value;
                    OnPropertyChanged("MaximumFillVolume_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string MaximumFillVolume_InputMask
        {
            get { return m_maximumFillVolume_InputMaskField; }
            set
            {
                if (m_maximumFillVolume_InputMaskField != value)
                {
                    m_maximumFillVolume_InputMaskField = value;
                    OnPropertyChanged("MaximumFillVolume_InputMask");
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Recomputes on any "Mode" notification passing through here; after the Mode setter
            // this is a repeat that leaves the flag unchanged, because the flag setter ignores
            // equal values.
            if (propertyName == "Mode") UpdateMaximumFillVolumeSpecified();
        }

        protected override System.Object CreateSerializerObject() { return new Serializer.FillVolumeType(); }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not a FillVolumeType.
            FillVolumeType o = (FillVolumeType)src;
            this.Mode = o.Mode;
            this.MaximumFillVolume = o.MaximumFillVolume;
            // The private field is copied directly, so no notification is raised for it.
            this.m_maximumFillVolumeValid = o.m_maximumFillVolumeValid;
            this.MaximumFillVolume_Unit = o.MaximumFillVolume_Unit;
            this.MaximumFillVolume_FormatString = o.MaximumFillVolume_FormatString;
            this.MaximumFillVolume_InputMask = o.MaximumFillVolume_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FillVolumeType o = (Serializer.FillVolumeType)serObj;
            // The mode is mapped to the business enum first, then passed through FromSerEnum.
            this.Mode = FromSerEnum<FractionCollectorFillVolumeEnum>(MapControlMode(o.Mode));
            this.m_maximumFillVolumeValid = o.MaximumFillVolumeSpecified;
            // With infrastructure data only the serialized value and its flag are used; otherwise
            // FromSerDouble also gets the full default's volume and the stored valid flag.
            if (this.ContainsInfrastructureData)
            {
                this.MaximumFillVolume = FromSerDouble(o.MaximumFillVolume, o.MaximumFillVolumeSpecified);
            }
            else
            {
                this.MaximumFillVolume = FromSerDouble(o.MaximumFillVolume, o.MaximumFillVolumeSpecified, ((FillVolumeType)this.FullDefault).MaximumFillVolume, this.m_maximumFillVolumeValid);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FillVolumeType o = (Serializer.FillVolumeType)serObj;
            o.Mode = MapControlMode(this.Mode);
            o.MaximumFillVolume = this.MaximumFillVolume;
            // The Specified flag written out comes from the mode, not from
            // m_maximumFillVolumeValid, so with AsConfigured it is written as false.
            o.MaximumFillVolumeSpecified = this.MaximumFillVolumeSpecified;
        }
    }

}
