using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using EnumerationValue = Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    #region QuickMixSolventChannel

    /// <summary>
    /// Interface for QuickMixSolventChannel Business Object.
    /// </summary>
    public interface IQuickMixSolventChannel : IMethodPart
    {
        /// <summary>
        /// Indicates if the channel is in use
        /// </summary>
        bool Used { get; set; }

        /// <summary>
        /// The concentration of the solvent in percent of the total flow rate
        /// </summary>
        double Percent { get; set; }
    }

    /// <summary>
    /// Business object single quick mix solvent channel.
    /// This class is used to configure the method for a channel.
    /// </summary>
    public sealed class QuickMixSolventChannel : MethodPart, IQuickMixSolventChannel
    {
        #region Channel Sorting

        /// <summary>
        /// Gives the fixed A-D display order. It must stay index-aligned with m_sortedChannelsName,
        /// because UpdateChannelsList pairs the two lists by position.
        /// </summary>
        private static readonly List<SolventChannelEnum> m_sortedChannels =
            new List<SolventChannelEnum>(new SolventChannelEnum[] {
                    SolventChannelEnum.Channel_A,
                    SolventChannelEnum.Channel_B,
                    SolventChannelEnum.Channel_C,
                    SolventChannelEnum.Channel_D
                });

        private static readonly List<string> m_sortedChannelsName =
            new List<string>(new string[]{
                PumpMethodResources.Enum_SolventChannelEnum_Channel_A,
                PumpMethodResources.Enum_SolventChannelEnum_Channel_B,
                PumpMethodResources.Enum_SolventChannelEnum_Channel_C,
                PumpMethodResources.Enum_SolventChannelEnum_Channel_D
                });

        #endregion

        #region Private Members

        private bool m_used;        
        private double m_percent;
        private bool m_percentSpecified;
        private List<SolventChannelEnum> m_channelsList = new List<SolventChannelEnum>();        
        private string m_channels;
        private string m_virtualChannelName;
        private string m_percent_FormatString;
        private string m_percent_InputMask;
        private string m_percent_Unit;

        #endregion

        #region Constructor

        /// <summary>
        /// Create a new Quick Mix single channel business object
        /// </summary>
        /// <param name="root">current method instance</param>
        /// <param name="type">data type (for infrastructure only, 
        /// use nullvalue in any other case)</param>
        public QuickMixSolventChannel(PumpMethod root, DataType type)
            : base(root, type)
        {
            // Sets PercentSpecified from the initial Used value (false), so new objects start with
            // the percent entry disabled.
            Init();
        }

        /// <summary>
        /// Create a new Quick Mix single channel business object
        /// </summary>
        /// <param name="root">current method instance</param>
        /// <param name="lower">(for datarange bo only, 
		/// use null value in any other case)</param>
        /// <param name="upper">(for datarange bo only, 
		/// use null value in any other case)</param>
        /// <param name="fullDefault">(for default bo only, 
		/// use null value in any other case)</param>
        /// <param name="defaultValue">(for default bo only,
		/// use null value in any other case)</param>
        public QuickMixSolventChannel(PumpMethod root, QuickMixSolventChannel lower,
            QuickMixSolventChannel upper, QuickMixSolventChannel fullDefault,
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

        #region Properties

        public string VirtualChannelName
        {
            get
            {
                return m_virtualChannelName;
            }
            internal set
            {
                if (m_virtualChannelName != value)
                {
                    m_virtualChannelName = value;
                    OnPropertyChanged("VirtualChannelName");
                }
            }
        }

        /// <summary>
        /// Indicates if the channel is in use
        /// </summary>
        public bool Used
        {
            get
            {
                return m_used;
            }
            set
            {
                if (m_used != value)
                {
                    m_used = value;
                    // Keeps PercentSpecified in step before Used is announced, so listeners see
                    // both values already consistent.
                    UpdatePercentSpecified();
                    OnPropertyChanged("Used");
                }
            }
        }
        
        /// <summary>
        /// The concentration of the solvent in percent of the total flow rate
        /// </summary>
        public double Percent
        {
            get
            {
                // There is an issue if the entry is disabled, then the table
                // will never return the correct values because the table 
                // will return the upper limits (and for floating values) 
                // they are not the same as the lower limit. Therefore we
                // return the lower limit if the entry is disabled.
                if (Used || ContainsInfrastructureData)
                {
                    return m_percent;
                }
                return 0.0;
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
            // Percent counts as specified exactly when the channel is used, so the binding enables
            // or disables the percent entry together with Used.
            PercentSpecified = Used;
        }

        /// <summary>
        /// Helper variable for the databindings
        /// </summary>
        public bool PercentSpecified
        {
            get
            {
                return m_percentSpecified;
            }
            private set
            {
                if (m_percentSpecified != value)
                {
                    m_percentSpecified = value;
                    OnPropertyChanged("PercentSpecified");
                }
            }
        }

        /// <summary>
        /// Simple string impression of all quick mix channels
        /// </summary>
        public string Channels
        {
            get
            {
                return m_channels;
            }
            private set
            {
                if (m_channels != value)
                {
                    m_channels = value;
                    OnPropertyChanged("Channels");
                }
            }
        }

        #endregion

        #region Hidden properties

        /// <summary>
        /// Formatstring for the numeric edit control to display the parameters.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percent_FormatString
        {
            get
            {
                return m_percent_FormatString;
            }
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
        /// Unit if edit format string can not include units (e.g input masks)
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percent_Unit
        {
            get
            {
                return m_percent_Unit;
            }
            set
            {
                if (m_percent_Unit != value)
                {
                    m_percent_Unit = value;
                    OnPropertyChanged("Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Masked edit input mask (optional)
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percent_InputMask
        {
            get
            {
                return m_percent_InputMask;
            }
            set
            {
                if (m_percent_InputMask != value)
                {
                    m_percent_InputMask = value;
                    OnPropertyChanged("Percent_InputMask");
                }
            }
        }
        #endregion

        #region MethodPart

        /// <summary>
        /// Create serializer object for this class.
        /// </summary>        
        protected override object CreateSerializerObject()
        {
            return new QuickMixSolventChannelType();
        }

        /// <summary>
        /// Copy values from the given business object
        /// </summary>
        /// <param name="src">instance to copy values from</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call the base implementation
            base.OnCopyFrom(src);

            QuickMixSolventChannel srcQuick = (QuickMixSolventChannel)src;

            // Copy the values from this object
            Used = srcQuick.Used;
            // Reads through the Percent getter, so an unused source copies 0 rather than its
            // stored value. Used is copied first, so the target already has the matching state.
            Percent = srcQuick.Percent;
            UpdateChannelsList(new List<SolventChannelEnum>(srcQuick.m_channelsList));
            Percent_FormatString = srcQuick.Percent_FormatString;
            Percent_InputMask = srcQuick.Percent_InputMask;
            Percent_Unit = srcQuick.Percent_Unit;
        }

        /// <summary>
        /// Copy values from serializer object
        /// </summary>
        /// <param name="serObj">serializer object to copy values from</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            QuickMixSolventChannelType type = (QuickMixSolventChannelType)serObj;
            // Copy all data to this object instance
            Used = FromSerBool(type.Used);
            Percent = FromSerDouble(type.Percent);
        }

        /// <summary>
        /// Copy values to serializer object
        /// </summary>
        /// <param name="serObj">serializer object to copy values to</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            QuickMixSolventChannelType type = (QuickMixSolventChannelType)serObj;
            // Copy all data from this object instance
            type.Used = Used;
            // Serialises the getter value, so an unused channel is stored with 0 percent.
            type.Percent = Percent;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Replaces the set of physical channels assigned to this row and rebuilds Channels as a
        /// comma-separated list, in A-D order whatever order the input has. Example: input D, A
        /// gives the names of A and D as "A, D". An empty list gives an empty string.
        /// </summary>
        public void UpdateChannelsList(List<SolventChannelEnum> channels)
        {
            m_channelsList.Clear();
            m_channelsList.AddRange(channels);

            string tmpChannels = string.Empty;

            // Walks the fixed order instead of the input list, so the text is the same for any
            // input order, and a channel passed twice is shown only once.
            for (int i = 0; i < m_sortedChannels.Count; i++)
            {
                if (IsChannelUsed(m_sortedChannels[i]))
                {
                    if (string.IsNullOrEmpty(tmpChannels))
                    {
                        tmpChannels = m_sortedChannelsName[i];
                    }
                    else
                    {
                        tmpChannels = string.Format("{0}, {1}",
                            tmpChannels, m_sortedChannelsName[i]);
                    }
                }
            }
            Channels = tmpChannels;
        }

        public bool IsChannelUsed(SolventChannelEnum channel)
        {
            return m_channelsList.Contains(channel);
        }

        #endregion
    }
    #endregion

    #region QuickMixSolventSetup

    /// <summary>
    /// Interface for QuickMixMixSolvent Business Object.
    /// </summary>
    public interface IQuickMixSolventSetup : IMethodPart
    {
        /// <summary>
        /// The collection of all virtual channels
        /// </summary>
        IReadOnlyBindingList<IVirtualChannel> VirtualChannels { get; }
    }

    /// <summary>
    /// Business object quick mix solvent table.
    /// This class is used to configure the method for all channels.        
    /// </summary>
    public sealed class QuickMixSolventSetup : MethodPart, IQuickMixSolventSetup
    {
        #region Private Members

        private readonly BindingListWithReadOnlyInterface<VirtualChannel, IVirtualChannel> m_virtualChannels = new
            BindingListWithReadOnlyInterface<VirtualChannel, IVirtualChannel>();
        
        /// <summary>
        /// Helper value to prevent recursive updates
        /// </summary>
        bool m_updateOngoing = false;

        #endregion
        #region public static methods

        /// <summary>
        /// String list Unit of SolventChannelEnum
        /// </summary>
        /// <returns></returns>
        public static List<EnumerationValue> GetChannelEnumStringList()
        {
            return new List<EnumerationValue>(new EnumerationValue[] {                
                new EnumerationValue(PumpMethodResources.Enum_SolventChannelEnum_Channel_A, SolventChannelEnum.Channel_A),
                new EnumerationValue(PumpMethodResources.Enum_SolventChannelEnum_Channel_B, SolventChannelEnum.Channel_B),
                new EnumerationValue(PumpMethodResources.Enum_SolventChannelEnum_Channel_C, SolventChannelEnum.Channel_C),
                new EnumerationValue(PumpMethodResources.Enum_SolventChannelEnum_Channel_D, SolventChannelEnum.Channel_D)});
        }

        /// <summary>
        /// String list Unit of ConcentrationModeEnum
        /// </summary>
        /// <returns></returns>
        public static List<EnumerationValue> GetConcUnitEnumStringList()
        {
            return new List<EnumerationValue>(new EnumerationValue[] {                
                new EnumerationValue(PumpMethodResources.Enum_ConcentrationMode_Percent, ConcentrationMode.Percent),
                new EnumerationValue(PumpMethodResources.Enum_ConcentrationMode_Mol, ConcentrationMode.Mol)});
        }

        public static List<EnumerationValue> GetVirtualChannelEnumStringList()
        {
            return new List<EnumerationValue>(new EnumerationValue[] {                
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_NotUsed, VirtualChannelEnum.NotUsed),
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent1, VirtualChannelEnum.Solvent1),
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent2, VirtualChannelEnum.Solvent2),
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent3, VirtualChannelEnum.Solvent3),
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent4, VirtualChannelEnum.Solvent4),
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent1Additive, VirtualChannelEnum.Solvent1Additive),
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent2Additive, VirtualChannelEnum.Solvent2Additive),
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent3Additive, VirtualChannelEnum.Solvent3Additive),
                new EnumerationValue(PumpMethodResources.Enum_VirtualChannelEnum_Solvent4Additive, VirtualChannelEnum.Solvent4Additive)});
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Create a new Quick Mix business object
        /// </summary>
        /// <param name="root">current method instance</param>
        /// <param name="type">data type (for infrastructure only, 
        /// use nullvalue in any other case)</param>
        public QuickMixSolventSetup(PumpMethod root, DataType type)
            : base(root, type)
        {
            // The list is registered so the base class includes the nested channels in its own
            // handling of nested objects.
            RegisterNestedObjectList(m_virtualChannels);
        }

        /// <summary>
        /// Create a new Quick Mix  business object
        /// </summary>
        /// <param name="root">current method instance</param>
        /// <param name="lower">(for datarange bo only, 
		/// use null value in any other case)</param>
        /// <param name="upper">(for datarange bo only, 
		/// use null value in any other case)</param>
        /// <param name="fullDefault">(for default bo only, 
		/// use null value in any other case)</param>
        /// <param name="defaultValue">(for default bo only,
		/// use null value in any other case)</param>
        public QuickMixSolventSetup(PumpMethod root, QuickMixSolventSetup lower,
            QuickMixSolventSetup upper, QuickMixSolventSetup fullDefault,
            QuickMixSolventSetup defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            RegisterNestedObjectList(m_virtualChannels);
        }
        #endregion
        
        #region Properties

        /// <summary>
        /// Collection of all virtual channel objects
        /// </summary>
        public BindingList<VirtualChannel> VirtualChannels
        {
            get
            {
                return m_virtualChannels.InnerList;
            }
        }
        
        IReadOnlyBindingList<IVirtualChannel> IQuickMixSolventSetup.VirtualChannels
        {
            get { return m_virtualChannels; }
        }

        #endregion

        #region MethodPart

        /// <summary>
        /// Create serializer object for this class.
        /// </summary>        
        protected override object CreateSerializerObject()
        {
            return new QuickMixSolventSetupType();
        }

        /// <summary>
        /// Builds a list element whose limit and default objects are taken from the same index in
        /// the limit and default setups. Where a setup has fewer entries, a fresh object of that
        /// data type is used instead, so lists of different lengths can still be copied.
        /// </summary>
        private VirtualChannel CreateVirtualChannelElement(Type type, int index)
        {
            // for the automation nothing can be done
            if (ContainsInfrastructureData)
            {
                return new VirtualChannel(Root, TypeOfData);
            }

            // get (existing or a new one)
            VirtualChannel lower;
            if ((index >= 0) && (index < ((QuickMixSolventSetup)LowerLimit).VirtualChannels.Count))
            {
                lower = ((QuickMixSolventSetup)LowerLimit).VirtualChannels[index];
            }
            else
            {
                lower = new VirtualChannel(Root, DataType.LowerLimit);
            }
            // get (existing or a new one)
            VirtualChannel upper;
            if ((index >= 0) && (index < ((QuickMixSolventSetup)UpperLimit).VirtualChannels.Count))
            {
                upper = ((QuickMixSolventSetup)UpperLimit).VirtualChannels[index];
            }
            else
            {
                upper = new VirtualChannel(Root, DataType.UpperLimit);
            }
            // get (existing or a new one)
            VirtualChannel def;
            if ((index >= 0) && (index < ((QuickMixSolventSetup)Default).VirtualChannels.Count))
            {
                def = ((QuickMixSolventSetup)Default).VirtualChannels[index];
            }
            else
            {
                def = new VirtualChannel(Root, DataType.Default);
            }
            // get (existing or a new one)
            VirtualChannel full;
            if ((index >= 0) && (index < ((QuickMixSolventSetup)FullDefault).VirtualChannels.Count))
            {
                full = ((QuickMixSolventSetup)FullDefault).VirtualChannels[index];
            }
            else
            {
                full = new VirtualChannel(Root, DataType.FullDefault);
            }
            // and create new element
            return new VirtualChannel(Root, lower, upper, full, def);
        }

        /// <summary>
        /// Copy values from the given business object
        /// </summary>
        /// <param name="src">instance to copy values from</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call the base implementation
            base.OnCopyFrom(src);

            QuickMixSolventSetup srcQuick = (QuickMixSolventSetup)src;
            // copy list 
            ListHelper.CopyFrom(VirtualChannels, srcQuick.VirtualChannels, CreateVirtualChannelElement);
        }

        /// <summary>
        /// Copy values from serializer object
        /// </summary>
        /// <param name="serObj">serializer object to copy values from</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            QuickMixSolventSetupType type = (QuickMixSolventSetupType)serObj;
            // copy list
            ListHelper.CopyFromSerializer(VirtualChannels, type.VirtualChannels, CreateVirtualChannelElement);
        }

        /// <summary>
        /// Copy values to serializer object
        /// </summary>
        /// <param name="serObj">serializer object to copy values to</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            QuickMixSolventSetupType type = (QuickMixSolventSetupType)serObj;
            // copy list
            type.VirtualChannels = ListHelper.CopyToSerializer<VirtualChannel, VirtualChannelType>(VirtualChannels, true);
        }
        #endregion
        #region internal methods

        /// <summary>
        /// Check for errors like inconsistent concentrations
        /// </summary>
        /// <returns></returns>
        internal List<BOValidationError> IsConsistent()
        {
            List<BOValidationError> errors = new
                List<BOValidationError>();

            int totalDisabledVolvents = 0;

            foreach (VirtualChannel v in VirtualChannels)
            {
                // A name is required only for channels that take part in the blend; unused rows
                // may stay unnamed.
                if (string.IsNullOrEmpty(v.Name)
                    && (v.VirtualSolventChannel != VirtualChannelEnum.NotUsed))
                {
                    // tell the gui that this channel is invalid
                    errors.Add(new BOValidationError(
                        "Name", "Name", null, PumpMethodResources.
                        Validation_ErrorEntryPlausibility_QuickMix_Setup_Name, v,
                        Root));
                }

                // The check runs only when both values are specified, since a stock weaker than
                // the final concentration cannot be diluted up to it.
                if (v.StockConcentrationSpecified
                    && v.FinalConcentrationSpecified
                    && v.StockConcentration < v.FinalConcentration)
                {
                    errors.Add(new BOValidationError(
                        "StockConcentration", "StockConcentration", null, PumpMethodResources.
                        Validation_ErrorEntryPlausibility_QuickMix_Setup_Concentration, v,
                        Root));
                    errors.Add(new BOValidationError(
                        "FinalConcentration", "FinalConcentration", null, PumpMethodResources.
                        Validation_ErrorEntryPlausibility_QuickMix_Setup_Concentration, v,
                        Root));
                }

                if (v.VirtualSolventChannel != VirtualChannelEnum.NotUsed)
                {
                    // Non-additive rows count as their own master, so the inner loop only has to
                    // find a master for additives.
                    bool hasMasterSolvent = v.IsAdditive ? false : true;
                    int numberOfMasterChannels = 0;
                    double totalStockConcentration = 0;

                    foreach (VirtualChannel rh in VirtualChannels)
                    {
                        // The inner loop also visits v itself. This test is met only by a row
                        // whose virtual channel equals the master of v, so an additive never
                        // counts as its own master.
                        if (v.IsAdditive
                            && (v.GetMasterVirtualChannel() == rh.VirtualSolventChannel))
                        {
                            hasMasterSolvent = true;
                        }

                        // v matches itself here, so a lone master solvent gives a count of 1. The
                        // count only goes above 1 when two physical channels are assigned the same
                        // master solvent.
                        if (!v.IsAdditive
                            && (v.VirtualSolventChannel == rh.VirtualSolventChannel))
                        {
                            numberOfMasterChannels++;
                        }

                        if (v.IsAdditive
                            && (v.VirtualSolventChannel == rh.VirtualSolventChannel))
                        {
                            // Adds this additive's share of the flow as final over stock
                            // concentration, rounded to two decimals, summed over every row that
                            // shares its virtual channel. Example: final 5 and stock 20 gives
                            // 0.25, so two such rows give 0.5. A stock of zero makes the quotient
                            // infinite (or NaN when final is also zero), not an exception.
                            totalStockConcentration += Math.Round(rh.FinalConcentration / rh.StockConcentration, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    if (!hasMasterSolvent)
                    {                    
                        errors.Add(new BOValidationError(
                            "VirtualSolventChannel", "VirtualSolventChannel", null, PumpMethodResources.
                            Validation_ErrorEntryPlausibility_QuickMix_Setup_NoMasterSolvent, v,
                            Root));
                    }

                    if (numberOfMasterChannels > 1)
                    {
                        errors.Add(new BOValidationError(
                            "VirtualSolventChannel", "VirtualSolventChannel", null, PumpMethodResources.
                            Validation_ErrorEntryPlausibility_QuickMix_Setup_MultipleMasterSolvent, v,
                            Root));
                    }

                    // A share above 1.0 means the additives would need more than the whole flow to
                    // reach their final concentrations, so the target is unreachable. Both
                    // concentration fields are flagged so each one shows the error.
                    if (totalStockConcentration > 1.0)
                    {
                        errors.Add(new BOValidationError(
                            "StockConcentration", "StockConcentration", null, PumpMethodResources.
                            Validation_ErrorEntryPlausibility_QuickMix_Setup_FinalConcNotReachable, v,
                            Root));
                        errors.Add(new BOValidationError(
                            "FinalConcentration", "FinalConcentration", null, PumpMethodResources.
                            Validation_ErrorEntryPlausibility_QuickMix_Setup_FinalConcNotReachable, v,
                            Root));                        
                    }

                }
                else
                {
                    totalDisabledVolvents++;
                }
            }

            // This also holds when the list is empty (0 == 0), but then the loop adds nothing, so
            // an empty setup returns no errors at all.
            if(totalDisabledVolvents == VirtualChannels.Count)
            {
                foreach(VirtualChannel v in VirtualChannels)
                {
                    errors.Add(new BOValidationError(
                            "VirtualSolventChannel", "VirtualSolventChannel", null, PumpMethodResources.
                            Validation_ErrorEntryPlausibility_QuickMix_Setup_NoSolvent, v,
                            Root));
                }
            }

            return errors;
        }

        internal void MakePlausible()
        {
            // Resets the whole setup, virtual channels included, to the default values.
            CopyFrom(Default);
        }

        /// <summary>
        /// Counts distinct master solvents. Additives and unused rows are skipped, and several
        /// physical channels assigned to the same master count once. Example: A and B on Solvent1
        /// plus C on Solvent2 gives 2.
        /// </summary>
        internal int GetNumberVirtualSolventChannels()
        {
            List<VirtualChannelEnum> channelsAlreadyCounted = new List<VirtualChannelEnum>();
            foreach (VirtualChannel v in VirtualChannels)
            {
                if (v.VirtualSolventChannel != VirtualChannelEnum.NotUsed
                    && !v.IsAdditive && !channelsAlreadyCounted.Contains(v.VirtualSolventChannel))
                {
                    channelsAlreadyCounted.Add(v.VirtualSolventChannel);
                }                       
            }
            return channelsAlreadyCounted.Count;
        }

        /// <summary>
        /// Returns one description per distinct master solvent, in order of first appearance. Each
        /// holds the name and physical channel of the first row for that master, and each additive
        /// of that master appends its name, final concentration and unit and adds its own channel.
        /// </summary>
        internal List<VirtualChannelDescription> GetVirtualChannelDescriptions()
        {
            List<VirtualChannelEnum> channels = new List<VirtualChannelEnum>();
            List<VirtualChannelDescription> descriptions = new List<VirtualChannelDescription>();

            foreach (VirtualChannel v in VirtualChannels)
            {
                if (v.VirtualSolventChannel != VirtualChannelEnum.NotUsed
                    && !v.IsAdditive && !channels.Contains(v.VirtualSolventChannel))
                {
                    // The channels list and descriptions are filled together, so the same index in
                    // both refers to the same master. The second loop relies on this.
                    channels.Add(v.VirtualSolventChannel);
                    VirtualChannelDescription descr = new VirtualChannelDescription();
                    descr.Name = v.Name;
                    // Only the first physical channel of a master is added. Further rows for the
                    // same master are skipped, so they do not appear among the blended channels.
                    descr.BlendedChannels.Add(v.Channel);
                    descriptions.Add(descr);
                }
            }

            int index = 0;

            foreach (VirtualChannelEnum master in channels)
            {
                foreach (VirtualChannel v in VirtualChannels)
                {
                    if (v.GetMasterVirtualChannel() == master
                        && v.IsAdditive)
                    {
                        string concType = v.ConcentrationMode == ConcentrationMode.Percent ? PumpMethodResources.String_Percent : PumpMethodResources.String_mM;
                        // Example: master "Water" with additive "Salt" at final 10 in mM mode
                        // gives "Water/Salt (10mM)". Each further additive wraps the text again.
                        descriptions[index].Name = string.Format("{0}/{1} ({2}{3})", new object[] { descriptions[index].Name, v.Name, v.FinalConcentration, concType });
                        descriptions[index].BlendedChannels.Add(v.Channel);
                    }
                }
                // The index advances once per master, whether or not any additive matched, so it
                // stays aligned with descriptions.
                index++;
            }

            return descriptions;
        }

        internal class VirtualChannelDescription
        {
            public VirtualChannelDescription()
            {}

            private string m_name;
            public string Name
            {
                get
                {
                    return m_name;
                }
                set
                {
                    m_name = value;
                }
            }

            private readonly List<SolventChannelEnum> m_blendedChannels = new List<SolventChannelEnum>();
            public List<SolventChannelEnum> BlendedChannels
            {
                get
                {
                    return m_blendedChannels;
                }
            }
        }

        /// <summary>
        /// Updates the used extended solvent types for the virtual channel parameters.
        /// </summary>
        /// <param name="solvent">The old extended solvent type which will be updated</param>
        internal void UpdateExtendedSolventTypes(MethodExtendedSolvent solvent)
        {
            // prevent recursion
            if (m_updateOngoing) {return;}

            m_updateOngoing = true;

            // Every additive takes the extended solvent type of its non-additive master, so
            // additives stay in step with their master solvent.
            foreach (VirtualChannel vc in VirtualChannels)
            {
                if (vc.IsAdditive)
                {
                    foreach (VirtualChannel ref_vc in VirtualChannels)
                    {
                        if (ref_vc.VirtualSolventChannel == vc.GetMasterVirtualChannel()
                            && !ref_vc.IsAdditive
                            // Only copy when there is a difference
                            && vc.ExtendedSolventTypeDescription != ref_vc.ExtendedSolventTypeDescription
                            // Don't copy when it is the solvent that changed
                            && solvent != vc.ExtendedSolventType)
                        {
                            vc.ExtendedSolventType.CopyFrom(ref_vc.ExtendedSolventType);
                            // Only the first matching master is copied from. Any duplicate masters
                            // are reported separately by IsConsistent.
                            break;
                        }
                    }
                }
            }

            // Not reset inside a finally block, so an exception in CopyFrom leaves the flag set
            // and blocks all later updates.
            m_updateOngoing = false;
        }
        #endregion

    }
    #endregion
}
