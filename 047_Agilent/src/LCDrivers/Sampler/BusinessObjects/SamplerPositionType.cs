/*
 * Holds a sampler position as a location string kept in an intermediate form. UILocationString is
 * the display form, and SamplerConfig converts between the two in both directions. Writing the
 * display form goes through LocationString. The OnPropertyChanged and OnSetError overrides forward
 * that property's change notifications and validation errors to UILocationString, so a view bound
 * to either name stays current. Copies and serialization touch only LocationString, passing it
 * through FromSerString and ToSerString.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISamplerPosition : IPretreatmentPart
    {
        string LocationString{ get; set; }
    } // ISamplerPosition

    public sealed class SamplerPositionType : PretreatmentPart,  ISamplerPosition
    {
        private string m_locationString;

        /// <param name="root"> The root business object</param>
        /// <param name="type"> The bo type</param>
        public SamplerPositionType( SamplerPretreatment root, PretreatmentPart.DataType type )
            : base( root, type )
        {
        }

        /// <param name="root"> The root business object</param>
        public SamplerPositionType( SamplerPretreatment root, SamplerPositionType lower, SamplerPositionType upper, SamplerPositionType fullDefault, SamplerPositionType defaultData )
            : base( root, lower, upper, fullDefault, defaultData )
        {
        }

        public string LocationString
        {
            get { return m_locationString; }
            set
            {
                if( m_locationString != value )
                {
                    m_locationString = value;
                    OnPropertyChanged( "LocationString" );
                }
            }
        }

        /// <summary>
        /// Null or empty stored text is returned as is; otherwise it is converted to the display
        /// form. Setting null stores null, and any other text is converted to the intermediate form
        /// first.
        /// </summary>
        [NoLimitCheck( true )]
        public string UILocationString
        {
            get
            {
                if( !string.IsNullOrEmpty( LocationString ) )
                {
                    return SamplerConfig.IntermediateToLocationsString( LocationString );
                }
                return LocationString;
            }
            set
            {
                LocationString = ( value != null ) ? SamplerConfig.LocationsStringToIntermediate( value ) : null;
            }
        }

        /// <summary>
        /// Each LocationString change is re-announced as UILocationString; the nested call matches
        /// no case and ends there.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );
            switch( propertyName )
            {
                case "LocationString":
                    OnPropertyChanged( "UILocationString" );
                    break;
            }
        }

        /// <summary>
        /// An error reported on LocationString is mirrored onto UILocationString, so the field
        /// bound to the display form shows it too.
        /// </summary>
        protected override void OnSetError( string propertyName, string error )
        {
            base.OnSetError( propertyName, error );
            switch( propertyName )
            {
                case "LocationString":
                    OnSetError( "UILocationString", error );
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerPositionType();
        }

        /// <param name="src"> The BusinessObject that holds the source data for the copy operation.</param>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // src must be a SamplerPositionType or the cast throws.
            LocationString = ( (SamplerPositionType)src ).LocationString;

        }


        /// <param name="serObj"> The Serializer object that holds the source data for the copy operation.</param>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );
            // Only the stored intermediate form is read in; the display form is always recomputed
            // from it on demand.
            LocationString = FromSerString( ( (Serializer.SamplerPositionType)serObj ).LocationString );

        }

        /// <param name="serObj"> The Serializer object that the source data should be copied to.</param>

        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );

            ( (Serializer.SamplerPositionType)serObj ).LocationString = ToSerString( LocationString );

        }

    }
}
