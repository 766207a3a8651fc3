/*
 * Keeps the channel, wavelength and mAU reading of one signal as a status part, with unit,
 * format-string and input-mask metadata for the two numbers. Two private MapChannel overloads
 * translate between the business ChannelEnum and the serializer ChannelEnum, and the serializer
 * copy methods use one in each direction. OnCopyFrom copies all nine properties from another
 * SignalStatusType, while serializer round trips carry only channel, wavelength and mAU.
 */
using System;
using System.Diagnostics;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary />
    public sealed partial class SignalStatusType: StatusPart, ISignalStatus
    {
        /// <summary />
        public SignalStatusType(VwdStatus root)
            : base(root)
        {
        }

        ///<summary />
        public SignalStatusType(VwdStatus root, SignalStatusType defaultValue)
            : base(root, defaultValue)
        {
        }

        /// <summary>
        /// Maps each serializer channel to the business channel of the same name, for example
        /// Serializer ChannelC to ChannelC. A value outside the eight listed cases fails the
        /// Debug.Assert in debug builds; in release builds the assert is compiled out and ChannelA
        /// is returned.
        /// </summary>
        private ChannelEnum MapChannel(Serializer.ChannelEnum src)
        {
            switch ( src )
            {
                case Serializer.ChannelEnum.ChannelA:
                    return ChannelEnum.ChannelA;
                case Serializer.ChannelEnum.ChannelB:
                    return ChannelEnum.ChannelB;
                case Serializer.ChannelEnum.ChannelC:
                    return ChannelEnum.ChannelC;
                case Serializer.ChannelEnum.ChannelD:
                    return ChannelEnum.ChannelD;
                case Serializer.ChannelEnum.ChannelE:
                    return ChannelEnum.ChannelE;
                case Serializer.ChannelEnum.ChannelF:
                    return ChannelEnum.ChannelF;
                case Serializer.ChannelEnum.ChannelG:
                    return ChannelEnum.ChannelG;
                case Serializer.ChannelEnum.ChannelH:
                    return ChannelEnum.ChannelH;
            }
            Debug.Assert(false);
            return ChannelEnum.ChannelA;
        }

        /// <summary>
        /// Reverse mapping used when writing to the serializer; the compiler picks this overload
        /// because the argument is the business ChannelEnum. Unlisted values fall back to
        /// serializer ChannelA in the same way.
        /// </summary>
        private Serializer.ChannelEnum MapChannel(ChannelEnum src)
        {
            switch ( src )
            {
                case ChannelEnum.ChannelA:
                    return Serializer.ChannelEnum.ChannelA;
                case ChannelEnum.ChannelB:
                    return Serializer.ChannelEnum.ChannelB;
                case ChannelEnum.ChannelC:
                    return Serializer.ChannelEnum.ChannelC;
                case ChannelEnum.ChannelD:
                    return Serializer.ChannelEnum.ChannelD;
                case ChannelEnum.ChannelE:
                    return Serializer.ChannelEnum.ChannelE;
                case ChannelEnum.ChannelF:
                    return Serializer.ChannelEnum.ChannelF;
                case ChannelEnum.ChannelG:
                    return Serializer.ChannelEnum.ChannelG;
                case ChannelEnum.ChannelH:
                    return Serializer.ChannelEnum.ChannelH;
            }
            Debug.Assert(false);
            return Serializer.ChannelEnum.ChannelA;
        }

        #region Overrides

        ///<summary />
        protected override object CreateSerializerObject()
        {
            return new Serializer.SignalStatusType();
        }

        //copy
        ///<summary />
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException for any other business object type. Each setter
            // below raises a change notification only when its value differs.
            var s = (SignalStatusType)src;
            Channel = s.Channel;
            Wavelength = s.Wavelength;
            mAU = s.mAU;
            Wavelength_Unit = s.Wavelength_Unit;
            Wavelength_FormatString = s.Wavelength_FormatString;
            Wavelength_InputMask = s.Wavelength_InputMask;
            mAU_Unit = s.mAU_Unit;
            mAU_FormatString = s.mAU_FormatString;
            mAU_InputMask = s.mAU_InputMask;
        }

        //restore from serializer
        ///<summary />
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Serializer.SignalStatusType)serObj;
            // The raw serializer value is first read through FromSerEnum and then translated by
            // the serializer-to-business MapChannel overload.
            Channel = MapChannel(FromSerEnum<Serializer.ChannelEnum>(s.Channel));
            Wavelength = FromSerDouble(s.Wavelength);
            mAU = FromSerDouble(s.mAU);
        }

        ///<summary />
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Serializer.SignalStatusType)serObj;
            // Channel is translated back through MapChannel; wavelength and mAU are assigned
            // directly without the ToSer helpers.
            s.Channel = MapChannel(Channel);
            s.Wavelength = Wavelength;
            s.mAU = mAU;
        }

        #endregion
    }
}
