/*
 * Holds a speed setting made of a mode and a numeric value; the value is marked specified only
 * when the mode is Speed_Specified. SpeedValueSpecified has no storage of its own and is
 * recomputed from SpeedMode on each read. The OnPropertyChanged override re-raises that flag
 * whenever the mode changes. Reading from a Serializer.SpeedType maps the mode before deriving the
 * value through FromSerDouble, with the overload picked by ContainsInfrastructureData. Writing
 * back stores the mapped mode, the computed flag and the raw value. Unit, format string and input
 * mask only raise notifications and are never copied or serialized here.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISpeed : IPretreatmentPart
    {
        SpeedModeEnum SpeedMode{ get; set; }

        double SpeedValue{ get; set; }

        bool SpeedValueSpecified{ get; }

        string SpeedValue_Unit{ get; set; }

        string SpeedValue_FormatString{ get; set; }

        string SpeedValue_InputMask{ get; set; }
    } // ISpeed

    public sealed class SpeedType : PretreatmentPart,  ISpeed
    {
        /// <summary>
        /// Changing this mode also changes SpeedValueSpecified, so both names must be announced.
        /// </summary>
        private SpeedModeEnum m_speedMode;
        private double m_speedValue;
        private string m_speedValueUnit;
        private string m_speedValueFormatString;
        private string m_speedValueInputMask;

        /// <param name="root"> The root business object</param>
        /// <param name="type"> The bo type</param>
        public SpeedType( SamplerPretreatment root, PretreatmentPart.DataType type )
            : base( root, type )
        {
        }

        /// <param name="root"> The root business object</param>
        public SpeedType( SamplerPretreatment root, SpeedType lower, SpeedType upper, SpeedType fullDefault, SpeedType defaultData )
            : base( root, lower, upper, fullDefault, defaultData )
        {
        }

        public SpeedModeEnum SpeedMode
        {
            get { return m_speedMode; }
            set
            {
                if( m_speedMode != value )
                {
                    m_speedMode = value;
                    OnPropertyChanged( "SpeedMode" );
                }
            }
        }

        public double SpeedValue
        {
            get { return m_speedValue; }
            set
            {
                if( m_speedValue != value )
                {
                    m_speedValue = value;
                    OnPropertyChanged( "SpeedValue" );
                }
            }
        }

        /// <summary>
        /// Derived rather than stored, so the flag and the mode can never disagree.
        /// </summary>
        public bool SpeedValueSpecified
        {
            get { return SpeedMode == SpeedModeEnum.Speed_Specified; }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string SpeedValue_Unit
        {
            get { return m_speedValueUnit; }
            set
            {
                if( m_speedValueUnit != value )
                {
                    m_speedValueUnit = value;
                    OnPropertyChanged( "SpeedValue_Unit" );
                }
            }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string SpeedValue_FormatString
        {
            get { return m_speedValueFormatString; }
            set
            {
                if( m_speedValueFormatString != value )
                {
                    m_speedValueFormatString = value;
                    OnPropertyChanged( "SpeedValue_FormatString" );
                }
            }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string SpeedValue_InputMask
        {
            get { return m_speedValueInputMask; }
            set
            {
                if( m_speedValueInputMask != value )
                {
                    m_speedValueInputMask = value;
                    OnPropertyChanged( "SpeedValue_InputMask" );
                }
            }
        }

        /// <summary>
        /// The nested call for "SpeedValueSpecified" re-enters this override, matches no case and
        /// returns, so there is no recursion beyond one level.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );
            switch( propertyName )
            {
                case "SpeedMode":
                    OnPropertyChanged( "SpeedValueSpecified" );
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.SpeedType();
        }

        /// <param name="src"> The BusinessObject that holds the source data for the copy operation.</param>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // The mode goes first and both values go through setters, so listeners also hear about
            // SpeedValueSpecified when the mode differs.
            SpeedMode = ( (SpeedType)src ).SpeedMode;

            SpeedValue = ( (SpeedType)src ).SpeedValue;

        }


        /// <param name="serObj"> The Serializer object that holds the source data for the copy operation.</param>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );
            // Order matters: the value conversion below reads SpeedValueSpecified, which is only
            // correct once this mapped mode has been stored.
            SpeedMode = PretreatmentHelper.MapSpeedMode( ( (Serializer.SpeedType)serObj ).SpeedMode );

            if( this.ContainsInfrastructureData )
            {
                // With infrastructure data, only the serializer's own value and its specified flag
                // are passed.
                SpeedValue = FromSerDouble( ( (Serializer.SpeedType)serObj ).SpeedValue, ( (Serializer.SpeedType)serObj ).SpeedValueSpecified );
            }
            else
            {
                // Otherwise the full default's SpeedValue and the flag derived from the mode just
                // mapped are added; FullDefault must be a SpeedType here or the cast throws.
                SpeedValue = FromSerDouble( ( (Serializer.SpeedType)serObj ).SpeedValue, ( (Serializer.SpeedType)serObj ).SpeedValueSpecified, ( (SpeedType)this.FullDefault ).SpeedValue, SpeedValueSpecified );
            }

        }

        /// <param name="serObj"> The Serializer object that the source data should be copied to.</param>

        protected override void OnCopyToSerializer( object serObj )
        {
            // After the base data, the serializer gets the mapped mode and the flag computed from
            // it. The value is written even when the flag is false.
            base.OnCopyToSerializer( serObj );
            ( (Serializer.SpeedType)serObj ).SpeedMode = PretreatmentHelper.MapSpeedMode( SpeedMode );
            ( (Serializer.SpeedType)serObj ).SpeedValueSpecified = SpeedValueSpecified;


            ( (Serializer.SpeedType)serObj ).SpeedValue = SpeedValue;

        }

    }
}
