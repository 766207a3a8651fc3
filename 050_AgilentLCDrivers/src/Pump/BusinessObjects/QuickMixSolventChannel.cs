/*
 * Models one quick-mix solvent entry of a pump method. It holds a Used flag, a mixing percentage
 * and the set of solvent channels the entry covers, and shows that set as a comma-separated
 * display string. Setting Used keeps PercentSpecified in step, and Percent reads as 0 while the
 * entry is unused, unless the object holds infrastructure data. UpdateChannelsList replaces the
 * channel set and rebuilds Channels, and IsChannelUsed answers membership from the same set.
 * OnCopyFrom transfers the channel set and the format strings, but the serializer methods carry
 * only Used and Percent.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// A Quick Mix SolventChannel
	/// </summary>
	public sealed class QuickMixSolventChannel : MethodPart, IQuickMixSolventChannel
	{
		#region Data Members
        /// <summary>
        /// Channels this entry covers. Only UpdateChannelsList writes it, and it is read by
        /// IsChannelUsed and by OnCopyFrom on another instance.
        /// </summary>
        private List<SolventChannelEnum> m_channelsList = new List<SolventChannelEnum>();

		private bool m_used;
		private double m_percent;
		private bool m_percentSpecified;
		private string m_channels;
        /// <summary>
        /// Fixed A–D order used to build Channels. Index i here pairs with the display name at
        /// index i in m_sortedChannelsName, so the two lists must keep the same length and order.
        /// </summary>
        private static readonly List<SolventChannelEnum> m_sortedChannels = new List<SolventChannelEnum>(new[] 
        {SolventChannelEnum.Channel_A, SolventChannelEnum.Channel_B, SolventChannelEnum.Channel_C, SolventChannelEnum.Channel_D});
        private static readonly List<string> m_sortedChannelsName = new List<string>(new[]
        { PumpMethodResources.Enum_SolventChannelEnum_Channel_A, PumpMethodResources.Enum_SolventChannelEnum_Channel_B, PumpMethodResources.Enum_SolventChannelEnum_Channel_C, PumpMethodResources.Enum_SolventChannelEnum_Channel_D });
		
        /// <summary>
        /// The setter is internal, and neither OnCopyFrom nor the serializer methods transfer this
        /// value.
        /// </summary>
        private string m_virtualChannelName;

        private string m_percent_FormatString;
        private string m_percent_InputMask;
        private string m_percent_Unit;
		#endregion

		#region Constructor
		/// <summary>
		/// Create for Root.
		/// </summary>
		public QuickMixSolventChannel(PumpMethod root, DataType type)
			: base(root, type)
		{
			// Aligns PercentSpecified with Used at construction, so the pair starts out
			// consistent.
			Init();
		}

		public QuickMixSolventChannel(PumpMethod root,
									QuickMixSolventChannel lower,
                                    QuickMixSolventChannel upper,
                                    QuickMixSolventChannel fullDefault,
									QuickMixSolventChannel defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
		{
            Init();
		}

        private void Init()
        {
            UpdatePercentSpecified();
        }
		#endregion

        public String VirtualChannelName
        {
            get { return m_virtualChannelName; }
            internal set
            {
                if (m_virtualChannelName != value)
                {
                    m_virtualChannelName = value;
                    OnPropertyChanged("VirtualChannelName");
                }
            }
        }

		public bool Used
		{
			get { return m_used; }
			set
			{
                if (m_used != value)
                {
                    m_used = value;
                    // PercentSpecified is updated before the Used notification is raised, so
                    // anything reacting to "Used" already sees the matching PercentSpecified.
                    UpdatePercentSpecified();
                    OnPropertyChanged("Used");
                }
			}
		}

		public double Percent
		{
			get
			{
				// An unused entry hides its stored percentage without discarding it. Example:
				// Percent set to 30 with Used false reads 0, and switching Used to true makes it
				// read 30 again. The infrastructure-data flag bypasses this hiding.
				if (Used || ContainsInfrastructureData) //User for disabled editor
				{
					return m_percent;
				}
				return 0;
			}
			set
			{
				if (m_percent != value)
				{
					m_percent = value;
                    OnPropertyChanged("Percent");
				}
			}
		}

        private void UpdatePercentSpecified()
        {
            // PercentSpecified is derived only: it is true exactly when Used is true. Its setter
            // is private, so nothing outside this class can break that link.
            PercentSpecified = Used;
        }

        public bool PercentSpecified
        {
            get { return m_percentSpecified; }
            private set
            {
                if (m_percentSpecified != value)
                {
                    m_percentSpecified = value;
                    OnPropertyChanged("PercentSpecified");
                }
            }
        }

        public string Channels
        {
            get { return m_channels; }
            // Display text built by UpdateChannelsList; it is never parsed back into the channel
            // set.
            private set
            {
                if (m_channels != value)
                {
                    m_channels = value;
                    OnPropertyChanged("Channels");
                }
            }
        }

        /// <summary>
        /// Percent format string
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public String Percent_FormatString
        {
            get { return m_percent_FormatString; }
            set
            {
                if (m_percent_FormatString != value)
                {
                    m_percent_FormatString = value;
                    OnPropertyChanged("Percent_FormatString");
                }
            }
        }

        /// <summary>
        /// Percent Input mask format string
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public String Percent_InputMask
        {
            get { return m_percent_InputMask; }
            set
            {
                if (m_percent_InputMask != value)
                {
                    m_percent_InputMask = value;
                    OnPropertyChanged("Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Percent Unit
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public String Percent_Unit
        {
            get { return m_percent_Unit; }
            set
            {
                if (m_percent_Unit != value)
                {
                    m_percent_Unit = value;
                    OnPropertyChanged("Percent_Unit");
                }
            }
        }
		#region Serialization
		/// <summary>
		/// Create Object to be serialized.
		/// </summary>
		/// <returns>serializable object.</returns>
		protected override object CreateSerializerObject()
		{
            return new QuickMixSolventChannelType();
		}

        /// <summary>
        /// Copy source into this.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            QuickMixSolventChannel qmsc = (QuickMixSolventChannel)src;
            // Used is copied first, so PercentSpecified is settled before the percentage arrives.
            Used = qmsc.Used;
            // Reads through the source's getter, so an unused source without infrastructure data
            // copies as 0 rather than its hidden stored value.
            Percent = qmsc.Percent;
            // The source list is copied first because UpdateChannelsList clears its own list
            // before adding to it. If src is this same object, passing m_channelsList directly
            // would leave it empty.
            UpdateChannelsList(new List<SolventChannelEnum>(qmsc.m_channelsList));
            Percent_FormatString = qmsc.Percent_FormatString;
            Percent_InputMask = qmsc.Percent_InputMask;
            Percent_Unit = qmsc.Percent_Unit;
        }

		/// <summary>
		/// Copy from serializer.
		/// </summary>
		/// <param name="serObj">Object to copy from.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			QuickMixSolventChannelType scgct = (QuickMixSolventChannelType)serObj;

			//Used
			Used = FromSerBool(scgct.Used);

			//Percent
            Percent = FromSerDouble(scgct.Percent);            
		}

		/// <summary>
		/// Copy to serializer.
		/// </summary>
		/// <param name="serObj">Object to copy to.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			QuickMixSolventChannelType qmst = (QuickMixSolventChannelType)serObj;
			qmst.Used = Used;
            // Written through the getter, so an unused entry without infrastructure data is saved
            // with a percentage of 0.
            qmst.Percent = Percent;
		}

        public void UpdateChannelsList(List<SolventChannelEnum> channels)
        {
            // Replaces the set rather than merging into it. Duplicates in the argument stay in the
            // list but contribute only one name to the text below.
            m_channelsList.Clear();
            m_channelsList.AddRange(channels);

            String availableChannels = string.Empty;
            // Walks the fixed A–D order, not the argument order, so the text does not depend on
            // input order. Example: channels {D, A} give A's name, then ", ", then D's name. An
            // empty list leaves Channels as the empty string. Values outside A–D are still counted
            // by IsChannelUsed but never appear in the text.
            for (int i = 0; i < m_sortedChannels.Count; i++ )
            {
                if (IsChannelUsed(m_sortedChannels[i]))
                {
                    if (string.IsNullOrEmpty(availableChannels))
                    {
                        availableChannels = m_sortedChannelsName[i];
                    }
                    else
                    {
                        availableChannels = string.Format("{0}, {1}", availableChannels, m_sortedChannelsName[i]);
                    }
                }
            }
            // A change is raised only when the rebuilt text differs from the current one.
            Channels = availableChannels;
        }

        public bool IsChannelUsed(SolventChannelEnum channel)
        {
            // Membership test against the last list passed to UpdateChannelsList. An entry whose
            // list was never set reports false for every channel.
            return (m_channelsList.Contains(channel));
        }
		#endregion
	}
}
