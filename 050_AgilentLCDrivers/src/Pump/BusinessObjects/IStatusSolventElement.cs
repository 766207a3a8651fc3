#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// There are no comments for BusinessObjects.IStatusSolventElement in the schema.
    /// </summary>
    public partial interface IStatusSolventElement : Agilent.DriverBase.DriverBaseBO.IStatusPart
    {
        /// <summary>
        /// There are no comments for Channel.
        /// </summary>
        SolventChannelEnum Channel
        {
            // Channel1UserName and Channel2UserName are the names for the two positions of
            // SelectedSolventChannelEnum on this channel.
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for Channel1UserName in the schema.
        /// </summary>
        string Channel1UserName
        {
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for Channel2UserName in the schema.
        /// </summary>
        string Channel2UserName
        {
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for Percentage in the schema.
        /// </summary>
        double Percentage
        {
            // Unlike other parts, the format, mask and unit below are settable, so the status
            // producer fills them in.
            get;
            set;
        }

        /// <summary>
        /// There are no comments for SelectedSolventChannel in the schema.
        /// </summary>
        SelectedSolventChannelEnum SelectedSolventChannel
        {
            // Only Channel1 or Channel2; picks which of the two user names applies.
            get;
            set;
        }

        /// <summary>
        /// There are no comments for Used in the schema.
        /// </summary>
        bool Used
        {
            // Used flags whether the channel takes part at all; Percentage is still present when
            // it is false.
            get;
            set;
        }

        /// <summary>
        /// FormatString of the Percentage attribute in display unit.
        /// </summary>
        string Percentage_FormatString
        {
            get;
            set;
        }

        /// <summary>
        /// InputMask of the Percentage attribute in display unit.
        /// </summary>
        string Percentage_InputMask
        {
            get;
            set;
        }

        /// <summary>
        /// Unit of the Percentage attribute.
        /// </summary>
        string Percentage_Unit
        {
            get;
            set;
        }
    }
}

#pragma warning restore 1591
