/*
 * Holds a volume setting made of a mode and a numeric value; the value is treated as specified
 * only when the mode is Vol_Specified. VolumeValueSpecified is read straight from VolumeMode, and
 * the OnPropertyChanged override re-raises it every time the mode changes. Loading from a
 * Serializer.VolumeType maps the mode before converting the value with FromSerDouble, choosing the
 * overload by ContainsInfrastructureData. Saving stores the mapped mode, the computed flag and the
 * raw value. Unit, format string and input mask only raise notifications and are never copied or
 * serialized here.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IVolume : IPretreatmentPart
    {
        VolumeModeEnum VolumeMode{ get; set; }

        double VolumeValue{ get; set; }

        bool VolumeValueSpecified{ get; }

        string VolumeValue_Unit{ get; set; }

        string VolumeValue_FormatString{ get; set; }

        string VolumeValue_InputMask{ get; set; }
    } // IVolume

    public sealed class VolumeType : PretreatmentPart,  IVolume
    {
        /// <summary>
        /// Any change to this mode also changes VolumeValueSpecified, so both names must reach
        /// listeners.
        /// </summary>
        private VolumeModeEnum m_volumeMode;
        private double m_volumeValue;
        private string m_volumeValueUnit;
        private string m_volumeValueFormatString;
        private string m_volumeValueInputMask;

        /// <param name="root"> The root business object</param>
        /// <param name="type"> The bo type</param>
        public VolumeType( SamplerPretreatment root, PretreatmentPart.DataType type )
            : base( root, type )
        {
        }

        /// <param name="root"> The root business object</param>
        public VolumeType( SamplerPretreatment root, VolumeType lower, VolumeType upper, VolumeType fullDefault, VolumeType defaultData )
            : base( root, lower, upper, fullDefault, defaultData )
        {
        }

        public VolumeModeEnum VolumeMode
        {
            get { return m_volumeMode; }
            set
            {
                if( m_volumeMode != value )
                {
                    m_volumeMode = value;
                    OnPropertyChanged( "VolumeMode" );
                }
            }
        }

        public double VolumeValue
        {
            get { return m_volumeValue; }
            set
            {
                if( m_volumeValue != value )
                {
                    m_volumeValue = value;
                    OnPropertyChanged( "VolumeValue" );
                }
            }
        }

        /// <summary>
        /// Computed on each read from VolumeMode, so no separate state has to be kept in step.
        /// </summary>
        public bool VolumeValueSpecified
        {
            get { return VolumeMode == VolumeModeEnum.Vol_Specified; }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string VolumeValue_Unit
        {
            get { return m_volumeValueUnit; }
            set
            {
                if( m_volumeValueUnit != value )
                {
                    m_volumeValueUnit = value;
                    OnPropertyChanged( "VolumeValue_Unit" );
                }
            }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string VolumeValue_FormatString
        {
            get { return m_volumeValueFormatString; }
            set
            {
                if( m_volumeValueFormatString != value )
                {
                    m_volumeValueFormatString = value;
                    OnPropertyChanged( "VolumeValue_FormatString" );
                }
            }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string VolumeValue_InputMask
        {
            get { return m_volumeValueInputMask; }
            set
            {
                if( m_volumeValueInputMask != value )
                {
                    m_volumeValueInputMask = value;
                    OnPropertyChanged( "VolumeValue_InputMask" );
                }
            }
        }

        /// <summary>
        /// The nested call for "VolumeValueSpecified" comes back through this override, matches no
        /// case and stops after one level.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );
            switch( propertyName )
            {
                case "VolumeMode":
                    OnPropertyChanged( "VolumeValueSpecified" );
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.VolumeType();
        }

        /// <param name="src"> The BusinessObject that holds the source data for the copy operation.</param>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // The mode is copied before the value, both via setters, so a differing mode also
            // announces VolumeValueSpecified.
            VolumeMode = ( (VolumeType)src ).VolumeMode;

            VolumeValue = ( (VolumeType)src ).VolumeValue;

        }


        /// <param name="serObj"> The Serializer object that holds the source data for the copy operation.</param>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );
            // This must precede the value conversion, because the second FromSerDouble call reads
            // VolumeValueSpecified, which is derived from the mode set here.
            VolumeMode = PretreatmentHelper.MapVolumeMode( ( (Serializer.VolumeType)serObj ).VolumeMode );

            if( this.ContainsInfrastructureData )
            {
                // With infrastructure data, only the serializer's value and its own specified flag
                // are passed.
                VolumeValue = FromSerDouble( ( (Serializer.VolumeType)serObj ).VolumeValue, ( (Serializer.VolumeType)serObj ).VolumeValueSpecified );
            }
            else
            {
                // Otherwise the full default's VolumeValue and the flag derived from the mapped
                // mode are passed too; FullDefault must be a VolumeType or the cast throws.
                VolumeValue = FromSerDouble( ( (Serializer.VolumeType)serObj ).VolumeValue, ( (Serializer.VolumeType)serObj ).VolumeValueSpecified, ( (VolumeType)this.FullDefault ).VolumeValue, VolumeValueSpecified );
            }

        }

        /// <param name="serObj"> The Serializer object that the source data should be copied to.</param>

        protected override void OnCopyToSerializer( object serObj )
        {
            // After the base data, the serializer gets the mapped mode and the flag computed from
            // that mode. It also gets the value, which is written even when the flag is false.
            base.OnCopyToSerializer( serObj );
            ( (Serializer.VolumeType)serObj ).VolumeMode = PretreatmentHelper.MapVolumeMode( VolumeMode );
            ( (Serializer.VolumeType)serObj ).VolumeValueSpecified = VolumeValueSpecified;


            ( (Serializer.VolumeType)serObj ).VolumeValue = VolumeValue;

        }

    }
}
