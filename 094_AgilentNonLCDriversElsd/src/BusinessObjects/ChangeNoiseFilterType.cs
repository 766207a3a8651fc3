/*
 * Holds a timetable entry that switches the noise filter, stored as a NoiseFilterEnumType that
 * raises a change notification on set. The value goes through Helper.MapNoiseFilterType in both
 * directions between this object and the serializer object. When the parameter string is built, a
 * ResourceMapper on the method's resource manager turns the value into text. Base-class handling
 * runs first in every override.
 */
using System;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public sealed class ChangeNoiseFilterType : TimeTableEntryBaseType, ITTChangeNoiseFilter
    {
        //-----------------------------------------------------------------------
        private NoiseFilterEnumType m_noiseFilter;

        //-----------------------------------------------------------------------
        public ChangeNoiseFilterType(ElsdMethod root, MethodPart.DataType type) :
            base(root, type)
        {
        }

        //-----------------------------------------------------------------------
        public ChangeNoiseFilterType(ElsdMethod root,
            ChangeNoiseFilterType lower,
            ChangeNoiseFilterType upper,
            ChangeNoiseFilterType fullDefault,
            ChangeNoiseFilterType defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        //-----------------------------------------------------------------------
        public NoiseFilterEnumType NoiseFilter
        {
            get { return m_noiseFilter; }
            set
            {
                // Enum values compare by their underlying number, so reassigning the current
                // filter raises no notification.
                if (m_noiseFilter != value)
                {
                    m_noiseFilter = value;
                    OnPropertyChanged("NoiseFilter");
                }
            }
        }
        //-----------------------------------------------------------------------
        protected override Object CreateSerializerObject()
        {
            return new Serializer.ChangeNoiseFilterType();
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // This throws InvalidCastException if src is not a ChangeNoiseFilterType, and it runs
            // after the base copy.
            ChangeNoiseFilterType data = (ChangeNoiseFilterType)src;
            NoiseFilter = data.NoiseFilter;
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeNoiseFilterType data = (Serializer.ChangeNoiseFilterType)serObj;
            // Helper.MapNoiseFilterType maps the serializer value to the business enum, and the
            // result then passes through FromSerEnum before assignment. OnCopyToSerializer uses
            // the same-named helper to produce the serializer value from NoiseFilter.
            NoiseFilter = FromSerEnum<NoiseFilterEnumType>(Helper.MapNoiseFilterType(data.NoiseFilter));
        }
        //-----------------------------------------------------------------------
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeNoiseFilterType data = (Serializer.ChangeNoiseFilterType)serObj;
            data.NoiseFilter = Helper.MapNoiseFilterType(NoiseFilter);
        }

        //-----------------------------------------------------------------------
        protected override string GetParameter()
        {
            // A fresh ResourceMapper is built from ElsdMethodResources.ResourceManager on each
            // call. Its GetEnumValue result for the current filter is the single argument to the
            // parameter format string.
            ResourceMapper mapper = new ResourceMapper(ElsdMethodResources.ResourceManager);

            return String.Format(
                ElsdMethodResources.TT_ChangeNoiseFilterType_Parameter,
                mapper.GetEnumValue(NoiseFilter));
        }
    }
}
