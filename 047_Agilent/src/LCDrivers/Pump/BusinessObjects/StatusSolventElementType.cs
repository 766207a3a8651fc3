/*
 * Holds one solvent channel's status: the channel, two user channel names, the selected solvent
 * channel, a used flag and a percentage, plus unit, format and mask strings for the percentage.
 * Each setter raises a property change only when the value differs, and no property is computed
 * from another. OnCopyFrom copies every property from another instance. The serializer methods
 * exchange everything except the percentage's metadata strings with Serializer.SolventElementType,
 * translating both enums through Helper mapping methods in each direction.
 */
using System;
using System.Linq;

using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Wrapper class for the SolventElement serializer type.
    /// 
    /// This is a Data Access Object intended to be used as
    /// instance value in the instrument model controls.
    /// 
    /// Check the serializer DAO type for exact information on
    /// the semantics of the properties and subtypes.
    /// </summary>
    public sealed class StatusSolventElementType : StatusPart, IStatusSolventElement
    {
        #region Construction

        /// <summary>
        /// Creates no nested objects, unlike the bottle types. Fields start at their language
        /// defaults: enum value 0, false, 0.0 and null strings.
        /// </summary>
        public StatusSolventElementType( PumpStatus root )
            : base( root )
        {
        }

        public StatusSolventElementType( PumpStatus root, StatusSolventElementType defaultData )
            : base( root )
        {
        }
        #endregion

        private SolventChannelEnum channelField;
    
        public SolventChannelEnum Channel 
        { 
	        get
	        {
		        return channelField;
	        }
	        set
	        {
		        // Enums compare by underlying value, so assigning the current channel raises no
		        // notification.
		        if ( channelField != value )
		        {
			        channelField = value;
			        OnPropertyChanged( "Channel" );
		        }
	        }
        }

        private string channel1UserNameField;

        public string Channel1UserName
        {
	        get
	        {
		        return channel1UserNameField;
	        }			
	        set
	        {
		        // Strings compare by value, so an equal string raises nothing, while a change
		        // between null and text counts as a change.
		        if ( channel1UserNameField != value )
		        {
                    channel1UserNameField = value;
			        OnPropertyChanged( "Channel1UserName" );
                }
	        }
        }

        private string channel2UserNameField;

        public string Channel2UserName
        {
	        get
	        {
		        return channel2UserNameField;
	        }			
	        set
	        {
		        if ( channel2UserNameField != value )
		        {
                    channel2UserNameField = value;
			        OnPropertyChanged( "Channel2UserName" );
                }
	        }
        }
    
        private SelectedSolventChannelEnum selectedSolventChannelField;
    
        public SelectedSolventChannelEnum SelectedSolventChannel 
        { 
	        get
	        {
		        return selectedSolventChannelField;
	        }
	        set
	        {
		        if ( selectedSolventChannelField != value )
		        {
			        selectedSolventChannelField = value;
			        OnPropertyChanged( "SelectedSolventChannel" );
		        }
	        }
        }
    
        private bool usedField;
    
        public bool Used 
        { 
	        get
	        {
		        return usedField;
	        }
	        set
	        {
		        if ( usedField != value )
		        {
			        usedField = value;
			        OnPropertyChanged( "Used" );
		        }
	        }
        }
    
        private double percentageField;
    
        public double Percentage 
        { 
	        get
	        {
		        return percentageField;
	        }
	        set
	        {
		        // The double comparison is exact. NaN never equals itself, so assigning NaN raises
		        // the notification every time.
		        if ( percentageField != value )
		        {
			        percentageField = value;
			        OnPropertyChanged( "Percentage" );
		        }
	        }
        }
    
        
                /// <summary>
                /// The unit, format string and input mask here are marked IncludeIntoReport(false)
                /// and NoLimitCheck(true). They are copied only by OnCopyFrom and never exchanged
                /// with the serializer.
                /// </summary>
                private string percentage_UnitField;
        /// <summary>
        /// Unit of Percentage.
        /// </summary>
        [IncludeIntoReport( false ), NoLimitCheck(true)]
        public string Percentage_Unit
        {
            get
            {
                return percentage_UnitField;
            }
            set
            {
                if (percentage_UnitField != value)
                {
                    percentage_UnitField = value;
                    OnPropertyChanged("Percentage_Unit");
                }
            }
        }

        private string percentage_FormatStringField;
        /// <summary>
        /// Format string of Percentage.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport( false )]
        public string Percentage_FormatString
        {
            get
            {
                return percentage_FormatStringField;
            }
            set
            {
                if (percentage_FormatStringField != value)
                {
                    percentage_FormatStringField = value;
                    OnPropertyChanged("Percentage_FormatString");
                }
            }
        }

        private string percentage_InputMaskField;
        /// <summary>
        /// Input Mask of Percentage.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport( false )]
        public string Percentage_InputMask
        {
            get
            {
                return percentage_InputMaskField;
            }
            set
            {
                if (percentage_InputMaskField != value)
                {
                    percentage_InputMaskField = value;
                    OnPropertyChanged("Percentage_InputMask");
                }
            }
        }
       
    
        #region Copy from/to serializer objects and other
    
        protected override object CreateSerializerObject()
        {
            return new Serializer.SolventElementType();
        }
    
        /// <summary>
        /// No property here depends on another, so the copy order raises no intermediate derived
        /// values. Each assignment notifies only when its value differs.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A src of any other business type makes this cast throw InvalidCastException.
            StatusSolventElementType srcObj = (StatusSolventElementType)src;
            Channel = srcObj.Channel;
            Channel1UserName = srcObj.Channel1UserName;
            Channel2UserName = srcObj.Channel2UserName;
            Percentage = srcObj.Percentage;
            SelectedSolventChannel = srcObj.SelectedSolventChannel;
            Used = srcObj.Used;
            Percentage_FormatString = srcObj.Percentage_FormatString;
            Percentage_InputMask = srcObj.Percentage_InputMask;
            Percentage_Unit = srcObj.Percentage_Unit;
        }
    
    
        /// <summary>
        /// Reads every serializer member that OnCopyToSerializer writes and leaves the three
        /// percentage metadata strings unchanged.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.SolventElementType source = (Serializer.SolventElementType)serObj;
            // The serializer's channel value is first translated by Helper.MapSolventChannel and
            // then converted with FromSerEnum into SolventChannelEnum. The selected channel below
            // follows the same two steps.
            Channel = FromSerEnum<SolventChannelEnum>( Helper.MapSolventChannel( source.Channel ) );
            Percentage = FromSerDouble(source.Percentage);
            SelectedSolventChannel = FromSerEnum<SelectedSolventChannelEnum>(Helper.MapSelectedSolventChannel(source.SelectedSolventChannel));
            Used = FromSerBool(source.Used);
            Channel1UserName = FromSerString(source.Channel1UserName);
            Channel2UserName = FromSerString(source.Channel2UserName);
        }
    
        /// <summary>
        /// Mirrors OnCopyFromSerializer, using the same Helper mapping names in the other
        /// direction. The double and bool go across directly, and the names go through ToSerString.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.SolventElementType destination = (Serializer.SolventElementType)serObj;
            destination.Channel = Helper.MapSolventChannel( Channel );
            destination.Channel1UserName = ToSerString( Channel1UserName );
            destination.Channel2UserName = ToSerString( Channel2UserName );
            destination.Percentage = Percentage;
            destination.SelectedSolventChannel = Helper.MapSelectedSolventChannel( SelectedSolventChannel );
            destination.Used = Used;
        }
        #endregion
    }
}
