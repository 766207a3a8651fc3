/*
 * Holds one timetable entry that sets the state of one external contact on one of four pump
 * channels, numbered 0 to 3, in a prep pump cluster. Each property setter raises a change
 * notification only when the value actually differs. GetParameter turns the channel number into a
 * letter resource and builds the display text from that letter and the resource names of the two
 * enums. The serializer copy methods convert between the business enums and the
 * LCBaseBO.Serializer enums through paired switch maps, which throw ArgumentException on any value
 * they do not list. CopyFromPumpMethod and CopyToPumpMethod move the time, contact and state to
 * and from a single-pump ChangeExternalContacts entry.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
	/// <summary>
	/// Timetable entry that changes an external contact of a pump channel in the cluster.
	/// </summary>
	public sealed class ChangeClusterExternalContactsType : TimeTableEntryBaseType, ITTChangeClusterExternalContacts
    {
        //local members
        private int m_pumpChannel;
        /// <summary>
        /// Until a setter, copy or deserialization runs, m_pumpChannel is 0, so GetParameter shows
        /// channel A, and the two enum fields hold their default values.
        /// </summary>
        private ExtContactsEnum m_contact;
        private ExtContactsModeEnum m_contactState;

        #region constructor
        public ChangeClusterExternalContactsType(PrepPumpClusterMethod root, MethodPart.DataType type)
			:base (root, type)
		{
		}


        /// <summary>
        /// The four templates are passed unchanged to the base constructor; this class adds no
        /// handling of its own for them.
        /// </summary>
        public ChangeClusterExternalContactsType(PrepPumpClusterMethod root, ChangeClusterExternalContactsType lower, 
            ChangeClusterExternalContactsType upper, ChangeClusterExternalContactsType fullDefault, 
            ChangeClusterExternalContactsType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
		{
		}
        #endregion


        #region public members
        public int PumpChannel
        {
            get { return m_pumpChannel; }
            set
            {
                // Assigning an equal value raises no notification, so repeated copies of the same
                // data stay silent.
                if (m_pumpChannel != value)
                {
                    m_pumpChannel = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }

        public ExtContactsEnum Contact
        {
            get { return m_contact; }
            set
            {
                if (m_contact != value)
                {
                    m_contact = value;
                    OnPropertyChanged("Contact");
                }
            }
        }

        public ExtContactsModeEnum ContactState
        {
            get { return m_contactState; }
            set
            {
                if (m_contactState != value)
                {
                    m_contactState = value;
                    OnPropertyChanged("ContactState");
                }
            }
        }

        #endregion


        #region implement base methods
        /// <summary>
        /// Get this Business Object parameter part, to be displayed on the .MethodParameter
        /// </summary>
        protected override string GetParameter()
        {
            string pumpChannel = string.Empty;
            // The channel index maps directly to a letter: 0 gives A, 1 gives B, 2 gives C and 3
            // gives D.
            switch (PumpChannel)
            {
                case 0:
                    pumpChannel = PrepPumpClusterMethodResources.String_PumpChannel_ChannelA;
                    break;
                case 1:
                    pumpChannel = PrepPumpClusterMethodResources.String_PumpChannel_ChannelB;
                    break;
                case 2:
                    pumpChannel = PrepPumpClusterMethodResources.String_PumpChannel_ChannelC;
                    break;
                case 3:
                    pumpChannel = PrepPumpClusterMethodResources.String_PumpChannel_ChannelD;
                    break;
                // Any other index, such as -1 or 4, throws here. This means an out-of-range
                // channel fails only when the parameter text is requested, not when PumpChannel is
                // set.
                default:
                    throw new ArgumentException(string.Format("PumpChannel {0} not supported", PumpChannel));
            }

            // ResourceMapper looks up the display name of each enum value in the same resource
            // manager that holds the format string.
            ResourceMapper mapper = new ResourceMapper(PrepPumpClusterMethodResources.ResourceManager);
            // The arguments are passed in this order: contact as {0}, state as {1} and channel
            // letter as {2}. The format resource must use these positions.
            return (string.Format(PrepPumpClusterMethodResources.TT_ChangeExternalContact_Parameter,
                mapper.GetEnumValue(Contact),
                mapper.GetEnumValue(ContactState),
                pumpChannel));
        }

        protected override System.Object CreateSerializerObject()
        {
            return new Serializer.ChangeClusterExternalContactsType();
        }

        /// <summary>
        /// Copy all members from a given object this, must be
        /// a member of the same object class
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base fields, such as Time, are copied before the three members of this class.
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is a different business object type.
            ChangeClusterExternalContactsType source = (ChangeClusterExternalContactsType)src;
            // Copying through the properties rather than the fields raises a change notification
            // for each value that differs.
            PumpChannel = source.PumpChannel;
            Contact = source.Contact;
            ContactState = source.ContactState;
        }

        /// <summary>
        /// Copies all members from the given serializer object to this object.
        /// This method must be implemnted in each business object.
        /// </summary>
        protected override void OnCopyFromSerializer(System.Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeClusterExternalContactsType source = (Serializer.ChangeClusterExternalContactsType)serObj;

            // The serializer enums go through the explicit switch maps, so an unlisted value
            // throws instead of being cast by number.
            PumpChannel = FromSerInt(source.PumpChannel);
            Contact = MapExtContactsEnum(FromSerEnum<LCBaseBO.Serializer.ExtContactsEnum>(source.Contact));
            ContactState = MapExtContactsModeEnum(FromSerEnum<LCBaseBO.Serializer.ExtContactsModeEnum>(source.ContactState));
        }

        /// <summary>
        /// Copies all members from this object to the given object.
        /// This method must be implemnted in each business object.
        /// </summary>
        protected override void OnCopyToSerializer(System.Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeClusterExternalContactsType dest = (Serializer.ChangeClusterExternalContactsType)serObj;

            // The channel is written without a range check, so a value outside 0 to 3 is
            // serialized as it is.
            dest.PumpChannel = PumpChannel;
            // The overload that takes a business enum returns the serializer value. This is the
            // reverse of the mapping used in OnCopyFromSerializer.
            dest.Contact = MapExtContactsEnum(FromSerEnum<ExtContactsEnum>(Contact));
            dest.ContactState = MapExtContactsModeEnum(FromSerEnum<ExtContactsModeEnum>(ContactState));
        }
        #endregion

        #region helper methods
        private LCBaseBO.Serializer.ExtContactsEnum MapExtContactsEnum(ExtContactsEnum src)
        {
            // Only contacts A to D exist in the map. A new contact must be added here and in the
            // reverse overload, or it throws.
            switch (src)
            {
                case ExtContactsEnum.ExtContact_A: return LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                case ExtContactsEnum.ExtContact_B: return LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                case ExtContactsEnum.ExtContact_C: return LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                case ExtContactsEnum.ExtContact_D: return LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        private LCBaseBO.Serializer.ExtContactsModeEnum MapExtContactsModeEnum(ExtContactsModeEnum src)
        {
            switch (src)
            {
                // This must list the same three states as the serializer-to-business overload
                // below, so that a round trip keeps the value.
                case ExtContactsModeEnum.ExtCont_NotSet: return LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                case ExtContactsModeEnum.ExtCont_Closed: return LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                case ExtContactsModeEnum.ExtCont_Open: return LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        private ExtContactsEnum MapExtContactsEnum(LCBaseBO.Serializer.ExtContactsEnum src)
        {
            switch (src)
            {
                case LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: return ExtContactsEnum.ExtContact_A;
                case LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: return ExtContactsEnum.ExtContact_B;
                case LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: return ExtContactsEnum.ExtContact_C;
                case LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: return ExtContactsEnum.ExtContact_D;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }

        /// <summary>
        /// Only ExtCont_NotSet, ExtCont_Closed and ExtCont_Open are mapped. A new member in either enum
        /// must be added to both directions or it will throw.
        /// </summary>
        private ExtContactsModeEnum MapExtContactsModeEnum(LCBaseBO.Serializer.ExtContactsModeEnum src)
        {
            switch (src)
            {
                case LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: return ExtContactsModeEnum.ExtCont_NotSet;
                case LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: return ExtContactsModeEnum.ExtCont_Closed;
                case LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: return ExtContactsModeEnum.ExtCont_Open;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
            }
        }


        /// <summary>
        /// Used to convert from Pump method to PrepPump cluster method
        /// </summary>
        internal void CopyFromPumpMethod(LCBaseBO.ChangeExternalContacts source, int pumpChannel)
        {
            // The channel comes from the caller because the single-pump source entry carries none.
            // The caller decides which cluster channel the pump entry lands on.
            PumpChannel = pumpChannel;
            // The values are assigned through the setters, so each changed value raises its
            // notification.
            this.Time = source.Time;
            this.ContactState = source.ContactState;
            this.Contact = source.Contact;
        }

        /// <summary>
        /// Copy the TT data from the business object to the pump method.
        /// </summary>
        internal void CopyToPumpMethod(LCBaseBO.ChangeExternalContacts dest)
        {
            // PumpChannel is not copied because the single-pump entry has no channel. The caller
            // is responsible for choosing the destination method that matches this entry's
            // channel.
            dest.Time = this.Time;
            dest.Contact = this.Contact;
            dest.ContactState = this.ContactState;
        }
        #endregion
	}
}
