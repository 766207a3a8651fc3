/*
 * Holds the ordered list of quick-mix channel entries for a pump method. Each new entry is built
 * paired with the entry at the same position in the lower-limit, upper-limit, default and
 * full-default compositions. Copying from another composition and copying from a serializer object
 * both hand element creation to that factory, while writing out converts the list into serializer
 * channel objects. AddDefaultComposition appends one used entry, and GetQuickMixSolventChannel
 * finds the first entry that covers a given solvent channel.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Quick mix solvent composition method part
	/// </summary>
	public sealed class QuickMixSolventComposition : MethodPart, IQuickMixSolventComposition
	{
		#region Members
        /// <summary>
        /// One wrapper backs both properties: the class property returns its editable inner
        /// BindingList, and the interface property returns the read-only wrapper itself. It is
        /// registered as a nested list in each constructor.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<QuickMixSolventChannel, IQuickMixSolventChannel>
			m_quickMixSolventChannels = new BindingListWithReadOnlyInterface<QuickMixSolventChannel, IQuickMixSolventChannel>();
		#endregion

		#region Constructor
		/// <summary>
		/// Create for Root.
		/// </summary>
		public QuickMixSolventComposition(PumpMethod root, DataType type)
			: base(root, type)
		{
			//Register all nested lists
			RegisterNestedObjectList(m_quickMixSolventChannels);
		}

		public QuickMixSolventComposition(PumpMethod root,
									QuickMixSolventComposition lower,
                                    QuickMixSolventComposition upper,
                                    QuickMixSolventComposition fullDefault,
                                    QuickMixSolventComposition defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
		{
			//Register all nested lists
            RegisterNestedObjectList(m_quickMixSolventChannels);
		}
		#endregion

		#region Properties
		public BindingList<QuickMixSolventChannel> QuickMixSolventChannels
		{
			get { return m_quickMixSolventChannels.InnerList; }
		}

        IReadOnlyBindingList<IQuickMixSolventChannel> IQuickMixSolventComposition.QuickMixSolventChannels
        {
            get { return m_quickMixSolventChannels; }
        }
		#endregion

		#region Serialization
		/// <summary>
		/// Create serializable object.
		/// </summary>
		/// <returns>serializable object</returns>
		protected override object CreateSerializerObject()
		{
            return new QuickMixSolventCompositionType();
		}

		/// <summary>
		/// Create new QuickMixSolventChannel element.
		/// </summary>
		/// <param name="type">type</param>
		/// <param name="index">index</param>
		/// <returns>new object</returns>
        private QuickMixSolventChannel CreateQuickMixSolventChannelElement(Type type, int index)
		{
			//Create default
			if (ContainsInfrastructureData)
			{
                // Infrastructure-data instances get a bare entry of their own data type, with no
                // limit or default partners.
                return new QuickMixSolventChannel((PumpMethod)Root, TypeOfData);
			}

			//Get element for level below
            QuickMixSolventChannel lower;
			// Each partner is chosen by position: the entry at the same index in the matching
			// composition, or a fresh standalone entry of that data type when the index lies
			// outside it. Example: at index 2, a LowerLimit holding two entries yields a new
			// lower-limit entry, while an UpperLimit holding three supplies its third. LowerLimit,
			// UpperLimit, Default and FullDefault are cast to this class, so any other type throws
			// InvalidCastException.
			if (index >= 0 && index < ((QuickMixSolventComposition)LowerLimit).QuickMixSolventChannels.Count)
			{
				lower = ((QuickMixSolventComposition)LowerLimit).QuickMixSolventChannels[index];
			}
			else
			{
                lower = new QuickMixSolventChannel((PumpMethod)Root, DataType.LowerLimit);
			}

			//Get element for level above
            QuickMixSolventChannel upper;
			if (index >= 0 && index < ((QuickMixSolventComposition)UpperLimit).QuickMixSolventChannels.Count)
			{
				upper = ((QuickMixSolventComposition)UpperLimit).QuickMixSolventChannels[index];
			}
			else
			{
                upper = new QuickMixSolventChannel((PumpMethod)Root, DataType.UpperLimit);
			}

            //Get default
            QuickMixSolventChannel defaultValue;
            if (index >= 0 && index < ((QuickMixSolventComposition)Default).QuickMixSolventChannels.Count)
            {
                defaultValue = ((QuickMixSolventComposition)Default).QuickMixSolventChannels[index];
            }
            else
            {
                defaultValue = new QuickMixSolventChannel((PumpMethod)Root, DataType.Default);
            }

            //Get full default
            QuickMixSolventChannel fullDefault;
            if (index >= 0 && index < ((QuickMixSolventComposition)FullDefault).QuickMixSolventChannels.Count)
            {
                fullDefault = ((QuickMixSolventComposition)FullDefault).QuickMixSolventChannels[index];
            }
            else
            {
                fullDefault = new QuickMixSolventChannel((PumpMethod)Root,DataType.DefaultFull);
            }

            // The lower, upper, full-default and default partners are passed in that order,
            // matching the constructor's parameter list.
            return new QuickMixSolventChannel((PumpMethod)Root, lower, upper, fullDefault, defaultValue);
		}

        /// <summary>
        /// Copy source into this.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The element factory is handed to ListHelper, so any entries it creates through the
            // factory get their positional limit and default partners.
            QuickMixSolventComposition srcElement = (QuickMixSolventComposition)src;

            //QuickMixSolventChannels
            ListHelper.CopyFrom(QuickMixSolventChannels, srcElement.QuickMixSolventChannels,
                CreateQuickMixSolventChannelElement);		
        }

		/// <summary>
		/// Copy from serializer.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Same factory as in OnCopyFrom, so entries restored from the serializer are paired
			// with their limits in the same way.
			QuickMixSolventCompositionType pm = (QuickMixSolventCompositionType)serObj;

			//QuickMixSolventChannels
			ListHelper.CopyFromSerializer(QuickMixSolventChannels, pm.QuickMixSolventChannels,
                CreateQuickMixSolventChannelElement);
		}

		/// <summary>
		/// Copy to serializer.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			// Assigns a freshly converted channel array to the serializer object, replacing
			// whatever it held.
			QuickMixSolventCompositionType pm = (QuickMixSolventCompositionType)serObj;
			//QuickMixSolventChannels
            pm.QuickMixSolventChannels = ListHelper.CopyToSerializer<QuickMixSolventChannel, QuickMixSolventChannelType>(QuickMixSolventChannels, true);            
		}

		#endregion

        internal void AddDefaultComposition()
        {
            // Passing the current Count as the index pairs the new entry with the partners at the
            // position it is about to occupy. Example: with three entries the new one takes the
            // partners at index 3, or fresh ones if those compositions hold only three.
            var defaultElement = CreateQuickMixSolventChannelElement(typeof(QuickMixSolventChannel), QuickMixSolventChannels.Count);
            // Marking it used also sets its PercentSpecified. Its channel set stays empty, so
            // GetQuickMixSolventChannel cannot find it until UpdateChannelsList is called on it.
            defaultElement.Used = true;
            QuickMixSolventChannels.Add(defaultElement);
        }

        public QuickMixSolventChannel GetQuickMixSolventChannel(SolventChannelEnum solvent)
        {
            // Scans in list order and returns the first entry whose channel set contains the
            // solvent. If two entries claim the same channel, only the earlier one is ever
            // returned, and null comes back when none matches.
            foreach (var quickMixSolventChannel in QuickMixSolventChannels)
            {
                if (quickMixSolventChannel.IsChannelUsed(solvent))
                {
                    return quickMixSolventChannel;
                }
            }
            return null;
        }
	}
}
