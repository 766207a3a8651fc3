/*
 * Represents a time-table entry that carries a nested short signal specification. Both
 * constructors create and register that nested signal, and each copy path runs the base step
 * before copying the signal. GetParameter shows only the signal's wavelength.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Vwd.Serializer;
using Resources = Agilent.LCDrivers.Vwd.BusinessObjects.Resources.VwdMethodResources;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    public sealed class ChangeSignal : TimeTableEntryBaseType, ITTChangeSignal
    {
        #region Fields
        /// <summary>
        /// Readonly nested object registered with the base in both constructors. Copying and
        /// deserialization fill it in place.
        /// </summary>
        private readonly SignalSpecShortType m_signal;
        #endregion

        #region Constructor/Initialize
        public ChangeSignal(VwdMethod root, MethodPart.DataType type)
            : base(root, type)
        {
            this.m_signal = new SignalSpecShortType(root, type);
            RegisterNestedObject(this.m_signal);
        }

        /// <summary>
        /// Each of the four source entries supplies its own Signal to the nested object, so all
        /// four must be non-null.
        /// </summary>
        public ChangeSignal(VwdMethod root, ChangeSignal lower, ChangeSignal upper,
                            ChangeSignal fullDefault, ChangeSignal defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            this.m_signal = new SignalSpecShortType(root,
                lower.Signal,
                upper.Signal,
                fullDefault.Signal,
                defaultData.Signal);
            RegisterNestedObject(this.m_signal);
        }
        #endregion

        #region Public properties

        public new SignalSpecShortType Signal
        {
            get
            {
                return m_signal;
            }
        }

        ISignalSpecShort ITTChangeSignal.Signal
        {
            get
            {
                return Signal;
            }
        }

        #endregion

        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeSignal();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Casting throws if src is some other type.
            Signal.CopyFrom(((ChangeSignal)src).Signal);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            BusinessObject.FromSerObject(Signal, ((Serializer.ChangeSignal)serObj).Signal);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangeSignal)serObj).Signal = BusinessObject.ToSerObject<Serializer.SignalSpecShortType>(Signal);
        }

        /// <summary>
        /// Only the wavelength is inserted into the resource format string. The other signal
        /// settings are left out of the displayed parameter.
        /// </summary>
        protected override string GetParameter()
        {
            return String.Format(Resources.TT_ChangeSignal_Parameter, Signal.Wavelength);
        }
    }
}
