/*
 * Wraps a single nested SignalStatusType status part and forwards copying and serializer
 * conversion to it. The nested object is created and registered in each constructor and never
 * replaced, since Signal has no setter.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary />
    public sealed partial class VwdStatusSignals: StatusPart, IVwdStatusSignals
    {
        /// <summary />
        public VwdStatusSignals(VwdStatus root)
            : base(root)
        {
            signalField = new SignalStatusType(root);
            RegisterNestedObject(signalField);
        }

        ///<summary />
        public VwdStatusSignals(VwdStatus root, VwdStatusSignals defaultValue)
            : base(root, defaultValue)
        {
            // The nested signal takes its default from defaultValue.Signal, so defaultValue must
            // not be null here.
            signalField = new SignalStatusType(root, defaultValue.Signal);
            RegisterNestedObject(signalField);
        }

        #region Overrides

        ///<summary />
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals();
        }

        ///<summary />
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var s = (VwdStatusSignals)src;
            // Copies into the existing nested object instead of swapping the reference, keeping
            // the registered instance.
            Signal.CopyFrom(s.Signal);
        }

        ///<summary />
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var s = (Serializer.VwdStatusSignals)serObj;
            // Fills the existing nested signal from the serializer's Signal rather than creating a
            // new one.
            FromSerObject(Signal, s.Signal);
        }

        ///<summary />		
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var s = (Serializer.VwdStatusSignals)serObj;
            // The nested signal is converted through ToSerObject into a serializer
            // SignalStatusType.
            s.Signal = ToSerObject<Serializer.SignalStatusType>(Signal);
        }

        #endregion
    }
}
