/*
 * Holds the per-channel settings of one pump module: its channel number and a nested seal wash
 * block. Whether the seal wash block is copied in depends on the device configuration.
 * SealWashSpecified looks up the configuration entry at PumpChannel, so PumpChannel has to be set
 * before any seal wash data is copied. Both copy paths therefore set the channel first. Two static
 * helpers build localized label and enum pairs, which a UI can use as selection lists for seal
 * wash and purge modes.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary;

using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class PumpSubDeviceSettingType : PrepPumpClusterDeviceSettingsPart, IPumpSubDeviceSettingType
    {
       /// <summary>
       /// Index of this module within the configuration's PumpSubConfig collection. It starts at 0
       /// until a constructor or a copy sets it.
       /// </summary>
       private int pumpChannelField;

        private SealWashType sealWashField;

        /// <summary>
        /// Returns a list of SealWash modes as user readable, localized string 
        /// </summary>
        public static List<EnumerationValue> GetSealWashModeEnumStringList()
        {
            // A new list is built on every call, so a caller may change the returned list freely.
            // The entries keep the order Off, SingleWash, PeriodicWash, and each pairs a resource
            // string with its enum value.
            var res = new List<EnumerationValue>();
            res.Add(new EnumerationValue(PrepPumpClusterDeviceSettingsResources.String_SealWashMode_Off, SealWashOptionEnum.Off));
            res.Add(new EnumerationValue(PrepPumpClusterDeviceSettingsResources.String_SealWashMode_SingleWash, SealWashOptionEnum.SingleWash));
            res.Add(new EnumerationValue(PrepPumpClusterDeviceSettingsResources.String_SealWashMode_PeriodicWash,SealWashOptionEnum.PeriodicWash));
            return res;
        }

        /// <summary>
        /// Returns a list of Purge modes as user readable, localized string 
        /// </summary>
        public static List<EnumerationValue> GetPurgeModeEnumStringList()
        {
            // The list has three entries in the order Off, DurationValueSet, DurationInfinite,
            // with the localized text first and the enum value second.
            var res = new List<EnumerationValue>();
            res.Add(new EnumerationValue(PrepPumpClusterDeviceSettingsResources.String_PurgeMode_Off, PurgeModeEnum.Off));
            res.Add(new EnumerationValue(PrepPumpClusterDeviceSettingsResources.String_PurgeMode_DurationValueSet, PurgeModeEnum.DurationValueSet));
            res.Add(new EnumerationValue(PrepPumpClusterDeviceSettingsResources.String_PurgeMode_DurationInfinite, PurgeModeEnum.DurationInfinite));
            return res;
        }

        public PumpSubDeviceSettingType(PrepPumpClusterDeviceSettings deviceSettings)
            : base(deviceSettings)
        {
            // The seal wash object is created and registered as nested here, so both constructors
            // always produce a non-null SealWash.
            sealWashField = new SealWashType(deviceSettings);
            this.RegisterNestedObject(SealWash);
        }

        public PumpSubDeviceSettingType(PrepPumpClusterDeviceSettings deviceSettings, int pumpChannel)
            : this(deviceSettings)
        {
            // This runs after the chained constructor has built the seal wash block. A channel of
            // 0 matches the field's default and raises no PropertyChanged, while any other channel
            // raises one.
            this.PumpChannel = pumpChannel;
        }

        public int PumpChannel
        {
            get
            {
                return this.pumpChannelField;
            }
            set
            {
                if ((((this.pumpChannelField != value))))
                {
                    this.pumpChannelField = value;
                    this.OnPropertyChanged("PumpChannel");
                }
            }
        }

        public SealWashType SealWash
        {
            get
            {
                return this.sealWashField;
            }
        }
        ISealWashType IPumpSubDeviceSettingType.SealWash { get { return SealWash; } }

        /// <summary>
        /// returns if this subsettings configure are installed or not dependand on the configuration
        /// </summary>
        public bool SealWashSpecified
        {
            get
            {
                // The property is computed on every read and never stored. It indexes the
                // configuration list with PumpChannel, so a channel outside that list's range
                // fails on the lookup rather than returning false.
                return ((PrepPumpClusterConfig)Root.Configuration).PumpSubConfigs.PumpSubConfig[this.PumpChannel].IsSealWashInstalled;
            }
        }

        /// <summary>
        /// Retruns a new object representing this code that can be 
        /// serialized by .net serilazation.
        /// The method is kind of a factory method.
        /// </summary>
        /// <returns>object that can be serialized</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubDeviceSettingType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var src1 = (PumpSubDeviceSettingType)src;
            // The channel is copied first because SealWashSpecified, checked next, reads the
            // configuration at this channel. If seal wash is not installed there, the local
            // SealWash values stay as they were.
            this.PumpChannel = src1.PumpChannel;

            if (SealWashSpecified)
            {
                this.SealWash.CopyFrom(src1.SealWash);
            }
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.PumpSubDeviceSettingType)serObj;
            // The channel is set from the serializer before the installed check, for the same
            // reason as in OnCopyFrom.
            this.PumpChannel = BusinessObject.FromSerInt(ser.PumpChannel);

            if(SealWashSpecified)
            {
                BusinessObject.FromSerObject(SealWash, ser.SealWash);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.PumpSubDeviceSettingType)serObj;
            ser.PumpChannel = this.PumpChannel;
            // The installed flag goes to ToSerObject together with the seal wash object, so the
            // configuration also decides how the seal wash block is written.
            ser.SealWash = BusinessObject.ToSerObject<Serializer.SealWashType>(SealWash, SealWashSpecified);
        }
    }
}
