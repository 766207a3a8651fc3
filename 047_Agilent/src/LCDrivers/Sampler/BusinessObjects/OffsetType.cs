/*
 * Holds an offset setting made of a mode and a numeric value; the value counts as specified only
 * when the mode is Offset_Defined. OffsetValueSpecified is computed from the mode rather than
 * stored, and the OnPropertyChanged override re-raises it whenever the mode changes. Reading from
 * a Serializer.OffsetType maps the mode first and then derives the value through FromSerDouble,
 * with the overload chosen by ContainsInfrastructureData. Writing back stores the mapped mode, the
 * computed flag and the raw value. Unit, format string and input mask only raise notifications and
 * are never copied or serialized here.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IOffset : IPretreatmentPart
    {
        OffsetEnum OffsetMode{ get; set; }

        double OffsetValue{ get; set; }

        bool OffsetValueSpecified{ get; }

        string OffsetValue_Unit{ get; set; }

        string OffsetValue_FormatString{ get; set; }

        string OffsetValue_InputMask{ get; set; }
    } // IOffset

    public sealed class OffsetType : PretreatmentPart,  IOffset
    {
        /// <summary>
        /// The mode drives OffsetValueSpecified, so every change to it has to reach listeners of
        /// both names.
        /// </summary>
        private OffsetEnum m_offsetMode;
        private double m_offsetValue;
        private string m_offsetValueUnit;
        private string m_offsetValueFormatString;
        private string m_offsetValueInputMask;

        /// <param name="root"> The root business object</param>
        /// <param name="type"> The bo type</param>
        public OffsetType( SamplerPretreatment root, PretreatmentPart.DataType type )
            : base( root, type )
        {
        }

        /// <param name="root"> The root business object</param>
        public OffsetType( SamplerPretreatment root, OffsetType lower, OffsetType upper, OffsetType fullDefault, OffsetType defaultData )
            : base( root, lower, upper, fullDefault, defaultData )
        {
        }

        public OffsetEnum OffsetMode
        {
            get { return m_offsetMode; }
            set
            {
                if( m_offsetMode != value )
                {
                    m_offsetMode = value;
                    OnPropertyChanged( "OffsetMode" );
                }
            }
        }

        public double OffsetValue
        {
            get { return m_offsetValue; }
            set
            {
                if( m_offsetValue != value )
                {
                    m_offsetValue = value;
                    OnPropertyChanged( "OffsetValue" );
                }
            }
        }

        /// <summary>
        /// There is no backing field: the flag always follows OffsetMode and cannot drift from it.
        /// </summary>
        public bool OffsetValueSpecified
        {
            get { return OffsetMode == OffsetEnum.Offset_Defined; }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string OffsetValue_Unit
        {
            get { return m_offsetValueUnit; }
            set
            {
                if( m_offsetValueUnit != value )
                {
                    m_offsetValueUnit = value;
                    OnPropertyChanged( "OffsetValue_Unit" );
                }
            }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string OffsetValue_FormatString
        {
            get { return m_offsetValueFormatString; }
            set
            {
                if( m_offsetValueFormatString != value )
                {
                    m_offsetValueFormatString = value;
                    OnPropertyChanged( "OffsetValue_FormatString" );
                }
            }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string OffsetValue_InputMask
        {
            get { return m_offsetValueInputMask; }
            set
            {
                if( m_offsetValueInputMask != value )
                {
                    m_offsetValueInputMask = value;
                    OnPropertyChanged( "OffsetValue_InputMask" );
                }
            }
        }

        /// <summary>
        /// The nested call re-enters this override with "OffsetValueSpecified", matches no case and
        /// stops, so the notification does not loop.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );
            switch( propertyName )
            {
                case "OffsetMode":
                    OnPropertyChanged( "OffsetValueSpecified" );
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.OffsetType();
        }

        /// <param name="src"> The BusinessObject that holds the source data for the copy operation.</param>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // The mode is copied before the value, both through setters, so a mode change also
            // announces OffsetValueSpecified.
            OffsetMode = ( (OffsetType)src ).OffsetMode;

            OffsetValue = ( (OffsetType)src ).OffsetValue;

        }


        /// <param name="serObj"> The Serializer object that holds the source data for the copy operation.</param>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );
            // The mode must be set before the value, because the second FromSerDouble call below
            // reads OffsetValueSpecified, which is computed from this mode.
            OffsetMode = PretreatmentHelper.MapOffset( ( (Serializer.OffsetType)serObj ).OffsetMode );

            if( this.ContainsInfrastructureData )
            {
                // With infrastructure data, only the serializer's value and its own specified flag
                // are passed.
                OffsetValue = FromSerDouble( ( (Serializer.OffsetType)serObj ).OffsetValue, ( (Serializer.OffsetType)serObj ).OffsetValueSpecified );
            }
            else
            {
                // Otherwise the full default's OffsetValue and the flag from the freshly mapped
                // mode are passed as well; FullDefault must then be an OffsetType or the cast
                // throws.
                OffsetValue = FromSerDouble( ( (Serializer.OffsetType)serObj ).OffsetValue, ( (Serializer.OffsetType)serObj ).OffsetValueSpecified, ( (OffsetType)this.FullDefault ).OffsetValue, OffsetValueSpecified );
            }

        }

        /// <param name="serObj"> The Serializer object that the source data should be copied to.</param>

        protected override void OnCopyToSerializer( object serObj )
        {
            // After the base data, the serializer receives the mapped mode and the flag computed
            // from that mode. It also receives the value, which is written whether or not the flag
            // is set.
            base.OnCopyToSerializer( serObj );
            ( (Serializer.OffsetType)serObj ).OffsetMode = PretreatmentHelper.MapOffset( OffsetMode );
            ( (Serializer.OffsetType)serObj ).OffsetValueSpecified = OffsetValueSpecified;


            ( (Serializer.OffsetType)serObj ).OffsetValue = OffsetValue;

        }

    }
}
