/*
 * Carries the two settings of a solvent selection valve command, a channel and a selected
 * position, and converts each between its business enum and the same-named enum in the Serializer
 * namespace. Four static Map overloads translate by explicit switch cases, and any value without a
 * case throws ArgumentException. A member added to either enum therefore needs a new case here, or
 * copying that value fails. The copy hooks run their base first.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Valve command to select a solvent channel to be aspirated in to the pump chamber
    /// </summary>
    public sealed class PumpCommand_SolventSelectionValveType : CommandBaseType, ICommandSolventSelectionValve
    {
        #region Ctor ------------------------------
        public PumpCommand_SolventSelectionValveType(PumpConfig configuration)
            : base(configuration)
        {
        }
        #endregion

        #region Properties ------------------------
        /// <summary>
        /// Starts at the enum's zero value, not at a chosen channel.
        /// </summary>
        private ChannelType channelField;

        public ChannelType Channel
        {
            get
            {
                return this.channelField;
            }
            set
            {
                if (this.channelField != value)
                {
                    this.channelField = value;
                    this.OnPropertyChanged("Channel");
                }
            }
        }

        private SelectedSolventChannelEnum positionField;
        public SelectedSolventChannelEnum Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                if (this.positionField != value)
                {
                    this.positionField = value;
                    this.OnPropertyChanged("Position");
                }
            }
        }
        #endregion

        #region Methods ---------------------------

        /// <summary>
        /// Translates member by member rather than by numeric value, so the two enums need not
        /// share numbering. Only Channel1 and Channel2 are handled, and any other value throws
        /// ArgumentException naming it.
        /// </summary>
        static SelectedSolventChannelEnum MapSolventChannel(Serializer.SelectedSolventChannelEnum src)
        {
            switch (src)
            {
                case Serializer.SelectedSolventChannelEnum.Channel1:
                    return SelectedSolventChannelEnum.Channel1;
                case Serializer.SelectedSolventChannelEnum.Channel2:
                    return SelectedSolventChannelEnum.Channel2;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Reverse of the overload above, picked by the argument's type. It has the same two cases
        /// and throws the same exception for anything else.
        /// </summary>
        static Serializer.SelectedSolventChannelEnum MapSolventChannel(SelectedSolventChannelEnum src)
        {
            switch (src)
            {
                case SelectedSolventChannelEnum.Channel1:
                    return Serializer.SelectedSolventChannelEnum.Channel1;
                case SelectedSolventChannelEnum.Channel2:
                    return Serializer.SelectedSolventChannelEnum.Channel2;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Maps serializer channels to business channels for ChannelA and ChannelB only: for
        /// example, serializer ChannelA becomes business ChannelA, while any other value throws.
        /// </summary>
        static ChannelType MapChannel(Serializer.ChannelType src)
        {
            switch (src)
            {
                case Serializer.ChannelType.ChannelA:
                    return ChannelType.ChannelA;
                case Serializer.ChannelType.ChannelB:
                    return ChannelType.ChannelB;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Business-to-serializer direction of the channel mapping, used by OnCopyToSerializer.
        /// </summary>
        static Serializer.ChannelType MapChannel(ChannelType src)
        {
            switch (src)
            {
                case ChannelType.ChannelA:
                    return Serializer.ChannelType.ChannelA;
                case ChannelType.ChannelB:
                    return Serializer.ChannelType.ChannelB;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpCommand_SolventSelectionValveType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Copies the business enums as they are, with no mapping, since both sides use the
            // same types.
            PumpCommand_SolventSelectionValveType param = (PumpCommand_SolventSelectionValveType)src;
            this.Channel = param.Channel;
            this.Position = param.Position;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpCommand_SolventSelectionValveType param = (Serializer.PumpCommand_SolventSelectionValveType)serObj;
            // Each value is first mapped to the business enum, then given to FromSerEnum. Channel
            // is assigned before Position is mapped, so an unsupported Position throws after
            // Channel has already changed.
            this.Channel = FromSerEnum<ChannelType>(MapChannel(param.Channel));
            this.Position = FromSerEnum<SelectedSolventChannelEnum>(MapSolventChannel(param.Position));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpCommand_SolventSelectionValveType param = (Serializer.PumpCommand_SolventSelectionValveType)serObj;
            // An unsupported Channel throws here before Position is written into the serializer
            // object.
            param.Channel = MapChannel(this.Channel);
            param.Position = MapSolventChannel(this.Position);
        }
        #endregion
    }
}
