/*
 * Holds one detector signal's settings: an on/off flag, a signal ID, wavelength and bandwidth, an
 * optional reference wavelength and bandwidth, and a unit, format string and input mask for each
 * of the four numbers. Every setter raises a change notification through the MethodPart base. The
 * overridden OnPropertyChanged also re-announces the derived "Specified" flags, which are computed
 * from UseSignal alone or from UseSignal together with UseReference. OnCopyToSerializer and
 * OnCopyFromSerializer convert the numeric and flag settings to and from the serializer-layer
 * SER.SignalSpecType, using the two MapSignalID overloads for the ID. When reading, the code falls
 * back to FullDefault unless ContainsInfrastructureData is set. OnCopyFrom copies every setting,
 * display strings included, from another instance.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LabDeviceToolkit.Common;

using SER = Agilent.LCDrivers.Dad.Serializer;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class SignalSpecType : MethodPart, ISignalSpec
    {
        #region mapping

        /// <summary>
        /// Converts a serializer-layer signal ID to the business enum, name for name. Any value
        /// with no case falls out of the switch and reaches the throw, for example an integer cast
        /// into the enum outside the eight names SigA to SigH.
        /// </summary>
        static private SignalIDEnum MapSignalID( SER.SignalIDEnum src )
        {
            SER.SignalIDEnum sigID = (SER.SignalIDEnum)src;

            switch ( sigID )
            {
                case SER.SignalIDEnum.SigA: return SignalIDEnum.SigA;
                case SER.SignalIDEnum.SigB: return SignalIDEnum.SigB;
                case SER.SignalIDEnum.SigC: return SignalIDEnum.SigC;
                case SER.SignalIDEnum.SigD: return SignalIDEnum.SigD;
                case SER.SignalIDEnum.SigE: return SignalIDEnum.SigE;
                case SER.SignalIDEnum.SigF: return SignalIDEnum.SigF;
                case SER.SignalIDEnum.SigG: return SignalIDEnum.SigG;
                case SER.SignalIDEnum.SigH: return SignalIDEnum.SigH;
            }

            // Reached only for IDs outside the eight mapped names, so a bad ID stops
            // OnCopyFromSerializer with a general Exception.
            throw new Exception( "Invalid signal id enum" );
        }
        /// <summary>
        /// Reverse of the overload above, used by OnCopyToSerializer; it rejects unmapped IDs the
        /// same way.
        /// </summary>
        static private SER.SignalIDEnum MapSignalID( SignalIDEnum src )
        {
            SignalIDEnum sigID = (SignalIDEnum)src;

            switch ( sigID )
            {
                case SignalIDEnum.SigA: return SER.SignalIDEnum.SigA;
                case SignalIDEnum.SigB: return SER.SignalIDEnum.SigB;
                case SignalIDEnum.SigC: return SER.SignalIDEnum.SigC;
                case SignalIDEnum.SigD: return SER.SignalIDEnum.SigD;
                case SignalIDEnum.SigE: return SER.SignalIDEnum.SigE;
                case SignalIDEnum.SigF: return SER.SignalIDEnum.SigF;
                case SignalIDEnum.SigG: return SER.SignalIDEnum.SigG;
                case SignalIDEnum.SigH: return SER.SignalIDEnum.SigH;
            }

            throw new Exception( "Invalid signal id enum" );
        }
        #endregion


        #region constructors
        /// <summary>
        /// Builds a part of the given data type; all state is handled by the base, and the fields
        /// keep their default values until set.
        /// </summary>
        public SignalSpecType ( DadMethod root, MethodPart.DataType type )
            : base ( root, type ) { }

        /// <summary>
        /// Builds a part linked to its limit and default instances, which the Root, LowerLimit,
        /// UpperLimit, FullDefault and Default accessors below return cast back to this type.
        /// </summary>
        public SignalSpecType ( DadMethod root, SignalSpecType lower, SignalSpecType upper, SignalSpecType fullDefault, SignalSpecType defaultData )
            : base ( root, lower, upper, fullDefault, defaultData ) { }
        #endregion


        #region member fields
        /// <summary>
        /// Gates every "Specified" flag: while false, WavelengthSpecified, BandwidthSpecified,
        /// UseReferenceSpecified and both reference flags all read false.
        /// </summary>
        private bool        m_useSignal;      
        private SignalIDEnum  m_id;           

        private double      m_wavelength;     
        private double      m_bandwidth;       

        /// <summary>
        /// Only matters when m_useSignal is also true; together they decide RefWavelengthSpecified
        /// and RefBandwidthSpecified.
        /// </summary>
        private bool        m_useReference;
        private double      m_refWavelength;  
        private double      m_refBandwidth;   

        /// <summary>
        /// Display strings have private setters, so inside this class only OnCopyFrom writes them;
        /// neither serializer method reads or writes them.
        /// </summary>
        private string      m_wavelengthUnit;        
        private string      m_wavelengthFormatString; 
        private string      m_wavelengthInputMask;    

        private string      m_bandwidthUnit;         
        private string      m_bandwidthFormatString;  
        private string      m_bandwidthInputMask;     

        private string      m_refWavelengthUnit;     
        private string      m_refWavelengthFormatString; 
        private string      m_refWavelengthInputMask;    

        private string      m_refBandwidthUnit;      
        private string      m_refBandwidthFormatString;  
        private string      m_refBandwidthInputMask;     
        #endregion


        #region User properties
        /// <summary>
        /// Raises a notification only on a real change, and the OnPropertyChanged override then
        /// also raises the five dependent "Specified" names.
        /// </summary>
        public bool UseSignal
        {
            get { return m_useSignal; }
            set 
            {
                if ( m_useSignal != value )
                {
                    m_useSignal = value;
                    OnPropertyChanged( "UseSignal" );
                }
            }
        }
        /// <summary>
        /// Stored in business-enum form; conversion to the serializer enum happens only in
        /// OnCopyToSerializer and OnCopyFromSerializer.
        /// </summary>
        public SignalIDEnum ID
        {
            get { return m_id; }
            set
            {
                if ( m_id != value )
                {
                    m_id = value;
                    OnPropertyChanged( "ID" );
                }
            }
        }

        #region Signal properties
        /// <summary>
        /// Uses exact double comparison, so assigning the same value again raises no notification.
        /// </summary>
        public double Wavelength
        {
            get { return m_wavelength; }
            set
            {
                if ( m_wavelength != value )
                {
                    m_wavelength = value;
                    OnPropertyChanged( "Wavelength" );
                }
            }
        }
        /// <summary>
        /// Has no backing field; it is true whenever the signal is in use, whatever Wavelength
        /// holds.
        /// </summary>
        public bool WavelengthSpecified { get { return UseSignal; } }

        public double Bandwidth
        {
            get { return m_bandwidth; }
            set
            {
                if ( m_bandwidth != value )
                {
                    m_bandwidth = value;
                    OnPropertyChanged( "Bandwidth" );
                }
            }
        }
        public bool BandwidthSpecified { get { return UseSignal; } }
        #endregion


        #region Reference properties
        public bool UseReference
        {
            get { return m_useReference; }
            set
            {
                if ( m_useReference != value )
                {
                    m_useReference = value;
                    OnPropertyChanged( "UseReference" );
                }
            }
        }
        /// <summary>
        /// Depends on UseSignal only, not on UseReference, so the reference on/off choice is marked
        /// present whenever the signal is used.
        /// </summary>
        public bool UseReferenceSpecified { get { return UseSignal; } }

        public double RefWavelength
        {
            get { return m_refWavelength; }
            set
            {
                if ( m_refWavelength != value )
                {
                    m_refWavelength = value;
                    OnPropertyChanged( "RefWavelength" );
                }
            }
        }
        /// <summary>
        /// Needs both flags. For example, UseSignal true and UseReference false give false, so the
        /// serializer marks the reference wavelength as absent.
        /// </summary>
        public bool RefWavelengthSpecified { get { return UseSignal && UseReference; } }

        public double RefBandwidth
        {
            get { return m_refBandwidth; }
            set
            {
                if ( m_refBandwidth != value )
                {
                    m_refBandwidth = value;
                    OnPropertyChanged( "RefBandwidth" );
                }
            }
        }
        public bool RefBandwidthSpecified { get { return UseSignal && UseReference; } }
        #endregion


        #region Auto part properties

        /// <summary>
        /// This and the following display-string properties differ only in the field they guard;
        /// each raises its own name on change.
        /// </summary>
        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string Wavelength_Unit
        {
            get { return m_wavelengthUnit; }
            private set
            {
                if ( m_wavelengthUnit != value )
                {
                    m_wavelengthUnit = value;
                    OnPropertyChanged( "Wavelength_Unit" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string Wavelength_FormatString
        {
            get { return m_wavelengthFormatString; }
            private set
            {
                if ( m_wavelengthFormatString != value )
                {
                    m_wavelengthFormatString = value;
                    OnPropertyChanged( "Wavelength_FormatString" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string Wavelength_InputMask
        {
            get { return m_wavelengthInputMask; }
            private set
            {
                if ( m_wavelengthInputMask != value )
                {
                    m_wavelengthInputMask = value;
                    OnPropertyChanged( "Wavelength_InputMask" );
                }
            }
        }


        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string Bandwidth_Unit
        {
            get { return m_bandwidthUnit; }
            private set
            {
                if ( m_bandwidthUnit != value )
                {
                    m_bandwidthUnit = value;
                    OnPropertyChanged( "Bandwidth_Unit" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string Bandwidth_FormatString
        {
            get { return m_bandwidthFormatString; }
            private set
            {
                if ( m_bandwidthFormatString != value )
                {
                    m_bandwidthFormatString = value;
                    OnPropertyChanged( "Bandwidth_FormatString" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string Bandwidth_InputMask
        {
            get { return m_bandwidthInputMask; }
            private set
            {
                if ( m_bandwidthInputMask != value )
                {
                    m_bandwidthInputMask = value;
                    OnPropertyChanged( "Bandwidth_InputMask" );
                }
            }
        }


        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string RefWavelength_Unit
        {
            get { return m_refWavelengthUnit; }
            private set
            {
                if ( m_refWavelengthUnit != value )
                {
                    m_refWavelengthUnit = value;
                    OnPropertyChanged( "RefWavelength_Unit" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string RefWavelength_FormatString
        {
            get { return m_refWavelengthFormatString; }
            private set
            {
                if ( m_refWavelengthFormatString != value )
                {
                    m_refWavelengthFormatString = value;
                    OnPropertyChanged( "RefWavelength_FormatString" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string RefWavelength_InputMask
        {
            get { return m_refWavelengthInputMask; }
            private set
            {
                if ( m_refWavelengthInputMask != value )
                {
                    m_refWavelengthInputMask = value;
                    OnPropertyChanged( "RefWavelength_InputMask" );
                }
            }
        }


        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string RefBandwidth_Unit
        {
            get { return m_refBandwidthUnit; }
            private set
            {
                if ( m_refBandwidthUnit != value )
                {
                    m_refBandwidthUnit = value;
                    OnPropertyChanged( "RefBandwidth_Unit" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string RefBandwidth_FormatString
        {
            get { return m_refBandwidthFormatString; }
            private set
            {
                if ( m_refBandwidthFormatString != value )
                {
                    m_refBandwidthFormatString = value;
                    OnPropertyChanged( "RefBandwidth_FormatString" );
                }
            }
        }

        [NoLimitCheck( true )]
        [IncludeIntoReport(false)]
        public string RefBandwidth_InputMask
        {
            get { return m_refBandwidthInputMask; }
            private set
            {
                if ( m_refBandwidthInputMask != value )
                {
                    m_refBandwidthInputMask = value;
                    OnPropertyChanged( "RefBandwidth_InputMask" );
                }
            }
        }
        #endregion
        #endregion


        #region base class impelementation
        /// <summary>
        /// The base is notified first, then the dependent "Specified" names. Those nested calls
        /// come back through this override but match neither branch, so the recursion stops after
        /// one level.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );

            if ( propertyName == "UseSignal" )
            {
                OnPropertyChanged( "WavelengthSpecified" );
                OnPropertyChanged( "BandwidthSpecified" );
                OnPropertyChanged( "UseReferenceSpecified" );
                OnPropertyChanged( "RefWavelengthSpecified" );
                OnPropertyChanged( "RefBandwidthSpecified" );
            }
            if ( propertyName == "UseReference" )
            {
                OnPropertyChanged( "RefWavelengthSpecified" );
                OnPropertyChanged( "RefBandwidthSpecified" );
            }
        }


        /// <summary>
        /// Supplies the serializer-layer type that the two OnCopy…Serializer methods cast their
        /// argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new SER.SignalSpecType();
        }
        /// <summary>
        /// The cast throws InvalidCastException if src is a different business object type. Because
        /// every value goes through the property setters, only the values that actually differ
        /// raise notifications.
        /// </summary>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
              
            SignalSpecType s = (SignalSpecType)src;

            UseSignal = s.UseSignal;
            ID = s.ID;
            
            Wavelength = s.Wavelength;
            Bandwidth = s.Bandwidth;

            UseReference = s.UseReference;
            RefWavelength = s.RefWavelength;
            RefBandwidth = s.RefBandwidth;

            Wavelength_Unit = s.Wavelength_Unit;
            Wavelength_FormatString = s.Wavelength_FormatString;
            Wavelength_InputMask = s.Wavelength_InputMask;

            Bandwidth_Unit = s.Bandwidth_Unit;
            Bandwidth_FormatString = s.Bandwidth_FormatString;
            Bandwidth_InputMask = s.Bandwidth_InputMask;

            RefWavelength_Unit = s.RefWavelength_Unit;
            RefWavelength_FormatString = s.RefWavelength_FormatString;
            RefWavelength_InputMask = s.RefWavelength_InputMask;

            RefBandwidth_Unit = s.RefBandwidth_Unit;
            RefBandwidth_FormatString = s.RefBandwidth_FormatString;
            RefBandwidth_InputMask = s.RefBandwidth_InputMask;
        }

        /// <summary>
        /// UseSignal and ID are read first because the fallback branch below passes this object's
        /// own "Specified" flags, and those derive from UseSignal.
        /// </summary>
        protected override void OnCopyFromSerializer( Object serObj )
        {
            base.OnCopyFromSerializer( serObj );

            SER.SignalSpecType sSink = (SER.SignalSpecType)serObj;

            UseSignal = BusinessObject.FromSerBool( sSink.UseSignal );
            // Throws through MapSignalID if the serializer holds an ID outside SigA to SigH.
            ID = BusinessObject.FromSerEnum<SignalIDEnum>( MapSignalID( sSink.ID ) );

            // With infrastructure data, values come only from the serializer object and its
            // Specified flags. Otherwise each helper call also receives the FullDefault value and
            // this object's current Specified flag.
            if ( ContainsInfrastructureData )
            {
                Wavelength = BusinessObject.FromSerDouble( sSink.Wavelength, sSink.WavelengthSpecified );
                Bandwidth = BusinessObject.FromSerDouble( sSink.Bandwidth, sSink.BandwidthSpecified );

                UseReference = BusinessObject.FromSerBool( sSink.UseReference );
                RefWavelength = BusinessObject.FromSerDouble( sSink.RefWavelength, sSink.RefWavelengthSpecified );
                RefBandwidth = BusinessObject.FromSerDouble( sSink.RefBandwidth, sSink.RefBandwidthSpecified );
            }
            else
            {
                Wavelength = BusinessObject.FromSerDouble( sSink.Wavelength, sSink.WavelengthSpecified, FullDefault.Wavelength, WavelengthSpecified );
                Bandwidth = BusinessObject.FromSerDouble( sSink.Bandwidth, sSink.BandwidthSpecified, FullDefault.Bandwidth, BandwidthSpecified );

                // UseReference is assigned before RefWavelength and RefBandwidth, so
                // RefWavelengthSpecified and RefBandwidthSpecified passed below already reflect
                // the newly read reference choice.
                UseReference = BusinessObject.FromSerBool( sSink.UseReference, FullDefault.UseReference, UseReferenceSpecified );
                RefWavelength = BusinessObject.FromSerDouble( sSink.RefWavelength, sSink.RefWavelengthSpecified, FullDefault.RefWavelength, RefWavelengthSpecified );
                RefBandwidth = BusinessObject.FromSerDouble( sSink.RefBandwidth, sSink.RefBandwidthSpecified, FullDefault.RefBandwidth, RefBandwidthSpecified );
            }
        }

        /// <summary>
        /// Writes each numeric value next to its Specified flag; values are written even when the
        /// flag is false, so the flag alone marks whether the number counts.
        /// </summary>
        protected override void OnCopyToSerializer( Object serObj )
        {
            base.OnCopyToSerializer( serObj );

            SER.SignalSpecType sSink = (SER.SignalSpecType)serObj;

            sSink.UseSignal = UseSignal;
            sSink.ID = MapSignalID( ID );

            sSink.WavelengthSpecified = WavelengthSpecified;
            sSink.Wavelength = Wavelength;
            sSink.BandwidthSpecified = BandwidthSpecified;
            sSink.Bandwidth = Bandwidth;

            // Forces the written reference choice to false when the signal is off. For example,
            // UseSignal false with UseReference true writes UseReference false, and both reference
            // Specified flags are also false.
            sSink.UseReference = UseReferenceSpecified ? (bool)UseReference : false;
            sSink.RefWavelengthSpecified = RefWavelengthSpecified;
            sSink.RefWavelength = RefWavelength;
            sSink.RefBandwidthSpecified = RefBandwidthSpecified;
            sSink.RefBandwidth = RefBandwidth;
        }

        /// <summary>
        /// Hides the base Root with a typed view; the cast throws if the base root is not a
        /// DadMethod.
        /// </summary>
        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        public new DadMethod Root
        {
            get { return (DadMethod)base.Root; }
        }
        /// <summary>
        /// Typed view of the base lower-limit part; the cast throws if that part is not a
        /// SignalSpecType.
        /// </summary>
        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        public new SignalSpecType LowerLimit
        {
            get { return (SignalSpecType)base.LowerLimit; }
        }

        /// <summary>
        /// Typed view of the base upper-limit part, cast the same way as LowerLimit.
        /// </summary>
        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        public new SignalSpecType UpperLimit
        {
            get { return (SignalSpecType)base.UpperLimit; }
        }

        /// <summary>
        /// Read by OnCopyFromSerializer as the fallback source of values when
        /// ContainsInfrastructureData is false.
        /// </summary>
        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        public new SignalSpecType FullDefault
        {
            get { return (SignalSpecType)base.FullDefault; }
        }

        /// <summary>
        /// Typed view of the base default part, passed in as defaultData by the second constructor.
        /// </summary>
        [NoLimitCheck( true )]
        [IncludeIntoReport( false )]
        public new SignalSpecType Default
        {
            get { return (SignalSpecType)base.Default; }
        }
        #endregion
    }
}
