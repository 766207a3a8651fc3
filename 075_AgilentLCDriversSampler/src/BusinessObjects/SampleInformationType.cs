/*
 * Holds the current sample's position and volume, plus display metadata for the volume, and
 * derives a UI position string from the owning SamplerStatus. Only Position and Volume pass to and
 * from the serializer object; the unit, format string and input mask are copied only between
 * business instances. Setters notify only on an actual change. The OnPropertyChanged override
 * follows each "Position" notification with a "UIPosition" one, so views bound to the derived text
 * refresh too.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Represents the status-part SampleInformation of SamplerStatus.
    /// Current sample information.
    /// </summary>
    public sealed class SampleInformationType : StatusPart, ISampleInformation
    {
        private string positionField;

    private double volumeField;

    /// <summary>
    /// The unit, format string and input mask back the Volume_* display properties and are never
    /// exchanged with the serializer.
    /// </summary>
    private string volume_UnitField;

    private string volume_FormatStringField;

    private string volume_InputMaskField;

        public SampleInformationType(SamplerStatus root)
            : base(root)
        {
        }
        public SampleInformationType(SamplerStatus root, SampleInformationType defaultValue)
            : base(root, defaultValue)
        {
        }

    #region Properties
        public string Position
        {
			get
			{
				 return this.positionField;
			}
			set
			{
				if ((this.positionField != value))
				{
					this.positionField = value;
					this.OnPropertyChanged("Position");
				}
			}
        }

        /// <summary>
        /// returns the position in the usual ASM representation
        /// </summary>
        [NoLimitCheck(true)]
        public string UIPosition
        {
            // Returns text only while the root's RunState is something other than eUnknown, Idle
            // or PreRun. For example, in Idle it returns an empty string even when Position is
            // set. Casting Root assumes the owner is a SamplerStatus, which both constructors
            // require.
            get
            {
                if (((SamplerStatus)base.Root).RunState != Agilent.LCDrivers.LCBaseBO.DeviceRunStates.eUnknown 
                    && ((SamplerStatus)base.Root).RunState != Agilent.LCDrivers.LCBaseBO.DeviceRunStates.Idle
                    && ((SamplerStatus)base.Root).RunState != Agilent.LCDrivers.LCBaseBO.DeviceRunStates.PreRun
                    )
                {
                    // A null or empty Position short-circuits to an empty string, so the
                    // conversion only ever receives non-empty text.
                    return string.IsNullOrEmpty( Position )? string.Empty: (SamplerConfig.IntermediateToLocationsString(this.Position));
                }
                else
                    return string.Empty;
            }            
        }



        public double Volume
        {
			get
			{
				 return this.volumeField;
			}
			set
			{
				// The double != comparison treats NaN as unequal to itself, so assigning NaN while
				// the field already holds NaN raises "Volume" again.
				if ((this.volumeField != value))
				{
					this.volumeField = value;
					this.OnPropertyChanged("Volume");
				}
			}
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_Unit
        {
			get
			{
				 return this.volume_UnitField;
			}
			set
			{
				if ((this.volume_UnitField != value))
				{
					this.volume_UnitField = value;
					this.OnPropertyChanged("Volume_Unit");
				}
			}
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Volume_FormatString
        {
			get
			{
				 return this.volume_FormatStringField;
			}
			set
			{
				if ((this.volume_FormatStringField != value))
				{
					this.volume_FormatStringField = value;
					this.OnPropertyChanged("Volume_FormatString");
				}
			}
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Volume_InputMask
        {
			get
			{
				 return this.volume_InputMaskField;
			}
			set
			{
				if ((this.volume_InputMaskField != value))
				{
					this.volume_InputMaskField = value;
					this.OnPropertyChanged("Volume_InputMask");
				}
			}
        }
    #endregion

        /// <summary>
        /// The named property is notified first. A Position change then also notifies UIPosition,
        /// because that getter reads Position and has no setter to raise its own notification.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "Position")
                base.OnPropertyChanged("UIPosition");
        }

    #region Serialization
        protected override object CreateSerializerObject()
        {
            return new Serializer.SampleInformationType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws if src is not a SampleInformationType.
            var srcObj = (SampleInformationType)src;
            
            this.Position = srcObj.Position;    
            this.Volume = srcObj.Volume;        
            // All five values are copied here, including the display metadata that the serializer
            // methods leave out.
            this.Volume_FormatString = srcObj.Volume_FormatString;
            this.Volume_InputMask = srcObj.Volume_InputMask;
            this.Volume_Unit = srcObj.Volume_Unit;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Position passes through FromSerString, while Volume is copied unchanged.
            this.Position = FromSerString(((Serializer.SampleInformationType)serObj).Position);
            this.Volume = ((Serializer.SampleInformationType)serObj).Volume;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Only Position and Volume are written; the unit, format string and input mask stay on
            // this object.
            base.OnCopyToSerializer(serObj);

            ((Serializer.SampleInformationType)serObj).Position = ToSerString(this.Position);
            ((Serializer.SampleInformationType)serObj).Volume = this.Volume;
        }
    #endregion
    }
}
