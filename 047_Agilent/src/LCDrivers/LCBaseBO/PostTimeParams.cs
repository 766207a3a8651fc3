/*
 * Holds a post-time setting as a mode plus a numeric value, and the value counts as specified only
 * when the mode is PostTime_Set. PostTimeValueSpecified is derived from the mode, so the
 * OnPropertyChanged override also raises its notification whenever the mode changes. Two private
 * MapPostTimeMode overloads translate between the serializer's PostTimeMode and the business
 * PostTimeModeEnum. Reading from the serializer sets the mode before the value, because the value
 * conversion is given the specified flag derived from that mode.
 */
using System.Diagnostics;


using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class PostTimeParams : MethodPart, IPostTimeParams
    {
        #region Private Data Members

        /// <summary>
        /// Mode and value are stored separately; switching the mode to PostTime_Off leaves the
        /// stored value unchanged.
        /// </summary>
        private PostTimeModeEnum m_postTimeMode;
        private double m_postTimeValue;

	    /// <summary>
	    /// Display metadata for PostTimeValue; OnCopyFrom and the serializer methods never touch
	    /// these strings.
	    /// </summary>
	    private string m_postTimeValueUnit;
        private string m_postTimeValueFormatString;
        private string m_postTimeValueInputMask;

        #endregion

        #region Constructors

        public PostTimeParams(LCMethodBaseType root, MethodPart.DataType type) 
            : base(root, type)
        {
        }

        public PostTimeParams(LCMethodBaseType root, PostTimeParams lower, PostTimeParams upper, PostTimeParams fullDefault, PostTimeParams defaultData) 
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region private helper functions

        /// <summary>
        /// Serializer-to-business mapping: the two known members map one to one, so PostTime_Set
        /// becomes PostTimeModeEnum.PostTime_Set.
        /// </summary>
        private static PostTimeModeEnum MapPostTimeMode(PostTimeMode src)
        {
            switch(src)
            {
                case PostTimeMode.PostTime_Off:
                    return PostTimeModeEnum.PostTime_Off;
                case PostTimeMode.PostTime_Set:
                    return PostTimeModeEnum.PostTime_Set;
                // Any other value fails a Debug.Assert in debug builds and otherwise falls back to
                // PostTime_Off.
                default:
                    Debug.Assert(false);
                    return PostTimeModeEnum.PostTime_Off;
            }
        }
        
        /// <summary>
        /// Business-to-serializer mapping, the inverse of the overload above, with the same
        /// fallback to PostTime_Off for any other member.
        /// </summary>
        private static PostTimeMode MapPostTimeMode(PostTimeModeEnum src)
        {
            switch(src)
            {
                case PostTimeModeEnum.PostTime_Off:
                    return PostTimeMode.PostTime_Off;
                case PostTimeModeEnum.PostTime_Set:
                    return PostTimeMode.PostTime_Set;
                default:
                    Debug.Assert(false);
                    return PostTimeMode.PostTime_Off;
            }
        }
        #endregion

        /// <summary>
        /// Every setter in this class calls this method, so a PostTimeMode change raises a second
        /// notification for the computed PostTimeValueSpecified, which has no setter of its own.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The nested call passes a different name, so it notifies once more and stops there
            // instead of recursing.
            if (propertyName == "PostTimeMode")
                OnPropertyChanged("PostTimeValueSpecified");
        }
        #region Public Properties

        public PostTimeModeEnum PostTimeMode
        {
            get { return m_postTimeMode; }
            set { if (m_postTimeMode != value) { m_postTimeMode = value; OnPropertyChanged("PostTimeMode"); } }
        }

        public double PostTimeValue
        {
            get { return m_postTimeValue; }
            set { if (m_postTimeValue != value) { m_postTimeValue = value; OnPropertyChanged("PostTimeValue"); } }
        }

        /// <summary>
        /// True only for PostTime_Set, so PostTime_Off gives false; OnCopyToSerializer writes this
        /// flag beside the value.
        /// </summary>
        public bool PostTimeValueSpecified
        {
            get { return (m_postTimeMode == PostTimeModeEnum.PostTime_Set); }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PostTimeValue_Unit
        {
            get { return m_postTimeValueUnit; }
            set { if (m_postTimeValueUnit != value) { m_postTimeValueUnit = value; OnPropertyChanged("PostTimeValue_Unit"); } }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PostTimeValue_FormatString
        {
            get { return m_postTimeValueFormatString; }
            set { if (m_postTimeValueFormatString != value) { m_postTimeValueFormatString = value; OnPropertyChanged("PostTimeValue_FormatString"); } }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PostTimeValue_InputMask
        {
            get { return m_postTimeValueInputMask; }
            set { if (m_postTimeValueInputMask != value) { m_postTimeValueInputMask = value; OnPropertyChanged("PostTimeValue_InputMask"); } }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
        }

        /// <summary>
        /// The mode is copied before the value; the unit, format string and input mask are not
        /// copied.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PostTimeMode = ((PostTimeParams)src).PostTimeMode;
            PostTimeValue = ((PostTimeParams)src).PostTimeValue;
        }

        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);

            Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams serObj = (Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)serObject;

                // Must run before the value branch, because this.PostTimeValueSpecified below is
                // computed from the mode set here.
                PostTimeMode = MapPostTimeMode(serObj.PostTimeMode);

            // ContainsInfrastructureData picks the FromSerDouble overload: without it, the Default
            // part's value and the current specified flag are passed as well; with it, only the
            // serialized value and its own flag are passed.
            if (!ContainsInfrastructureData)
            {
                PostTimeValue = BusinessObject.FromSerDouble(serObj.PostTimeValue, serObj.PostTimeValueSpecified, this.Default.PostTimeValue, this.PostTimeValueSpecified);
            }
			else
			{
				PostTimeValue = BusinessObject.FromSerDouble(serObj.PostTimeValue, serObj.PostTimeValueSpecified);
			}
            
        }

        /// <summary>
        /// The specified flag written here is derived from the mode, so a PostTime_Off part sends
        /// false alongside whatever value is stored.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)serObj).PostTimeMode = MapPostTimeMode(PostTimeMode);
            ((Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)serObj).PostTimeValue = PostTimeValue;
            ((Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)serObj).PostTimeValueSpecified = PostTimeValueSpecified;
        }

        /// <summary>
        /// Typed view of the base Default, which OnCopyFromSerializer reads above; the cast throws
        /// if the base default is of another type.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PostTimeParams Default      
        {
            get { return (PostTimeParams)base.Default; }
        }

        #endregion Public Properties
    }
}
