/*
 * Holds a detector method's list of signal specifications and keeps its length matched to the
 * number of signals the configured device supports. Both constructors register the inner list as a
 * nested object list, so base-class checks, adaptation and copying reach the individual signals.
 * Validation reports a count mismatch and grades how it can be resolved. Adaptation trims the list
 * or pads it from the limit and default objects. Copying and deserialization create elements
 * through CreateSignal, which pairs each new signal with the limit and default signal at the same
 * index.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects {
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;


    public sealed class DadMethodSignals : MethodPart, IDadMethodSignals {




        /// <summary>
        /// One list serves two views: a writable binding list for this class and callers of the
        /// concrete type, and a read-only ISignalSpec view through IDadMethodSignals.
        /// </summary>
        private BindingListWithReadOnlyInterface<SignalSpecType, ISignalSpec> m_signal;


        public DadMethodSignals(DadMethod root, MethodPart.DataType type)
            : base(root, type) {

            m_signal = new BindingListWithReadOnlyInterface<SignalSpecType, ISignalSpec>();


            // Registering here lets the base class treat each signal as a nested object. Both
            // constructors do it, so either creation path behaves the same.
            RegisterNestedObjectList(m_signal);
        }

        /// <summary>Constructor for use in 'ConfigSpecified' business objects</summary>
        public DadMethodSignals(DadMethod root, DadMethodSignals lower, DadMethodSignals upper,
            DadMethodSignals fullDefault, DadMethodSignals defaultData)
            : base(root, lower, upper, fullDefault, defaultData) {

            m_signal = new BindingListWithReadOnlyInterface<SignalSpecType, ISignalSpec>();


            RegisterNestedObjectList(m_signal);
        }



        public System.ComponentModel.BindingList<SignalSpecType> Signal {
            get {
                return m_signal.InnerList;
            }
        }
        /// <summary>
        /// The explicit interface implementation hands out the wrapper itself, so interface callers
        /// cannot add or remove signals.
        /// </summary>
        IReadOnlyBindingList<ISignalSpec> IDadMethodSignals.Signal {
            get {
                return m_signal;
            }
        }




        /// <summary>Checks if the internal data are consistent with the configuration</summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(System.Collections.Generic.IList<BOValidationError> inconsistencies) {

            // *always* call the base class implementation
            ResolutionEnum  result = base.OnIsConsistentWithConfig(inconsistencies);

            // The cast assumes the configuration's capability object is a DadDeviceCapabilityType;
            // any other type throws an invalid cast.
            int numSignals = ((DadDeviceCapabilityType) Root.Configuration.DeviceCapability).NumberOfSignalsSupported;

            if (Signal.Count < numSignals) {
                // The message shows the current signal count and the configuration's chromatogram
                // trace count.
                string msg = string.Format(Resources.DadMethodResources.MethodVerificationError_SignalCount,
                                Signal.Count, (int) Root.Configuration.DeviceCapability.ChromTraces.Count);
                inconsistencies.Add(new BOValidationError(
                    "Signal",
                    "Property_Signals_Signal",
                    null,
                    msg,
                    this, 
                    Root
                ));
                // Too few signals are fixed by padding in OnAdaptToConfig. The result is raised to
                // AutomaticallyResolvable but never lowered below a more severe result from the
                // base class.
                if (result < ResolutionEnum.AutomaticallyResolvable) result = ResolutionEnum.AutomaticallyResolvable;
            } else if (Signal.Count > numSignals) {
                string msg = string.Format(Resources.DadMethodResources.MethodVerificationError_SignalCount,
                                Signal.Count, (int) Root.Configuration.DeviceCapability.ChromTraces.Count);
                inconsistencies.Add(new BOValidationError(
                    "Signal",
                    "Property_Signals_Signal",
                    null,
                    msg,
                    this, 
                    Root
                ));
                // check whether any of the remaining signals is enabled
                bool anyoneEnabled = false;
                // Only signals past the supported count are inspected. For example, with 2
                // supported and 4 present, indices 2 and 3 are checked. If either is in use,
                // trimming would drop an active signal, so manual resolution is recommended;
                // otherwise trimming is automatic.
                for (int i = numSignals; i < Signal.Count; i++)
                    anyoneEnabled |= Signal[i].UseSignal;
                if (anyoneEnabled) {
                    if (result < ResolutionEnum.ManualResolutionRecommended) result = ResolutionEnum.ManualResolutionRecommended;
                }
                else {
                    if (result < ResolutionEnum.AutomaticallyResolvable) result = ResolutionEnum.AutomaticallyResolvable;
                }
            }

            return result;
        }




        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject) {
            if (nestedObject is SignalSpecType) {
                int numSignals = ((DadDeviceCapabilityType) Root.Configuration.DeviceCapability).NumberOfSignalsSupported;
                // Signals at or beyond the supported count are skipped by the nested checks. The
                // count check already reports them, and adaptation removes them.
                return (Signal.IndexOf((SignalSpecType) nestedObject) >= numSignals);
            }
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }






        #region Adaptation to changed configuration

        protected override void OnAdaptToConfig() {
            // *ALWAYS* call the base class method
            base.OnAdaptToConfig();

            int numSignals = ((DadDeviceCapabilityType) Root.Configuration.DeviceCapability).NumberOfSignalsSupported;

            // Removing from the end keeps the first numSignals signals and their settings
            // unchanged.
            while (Signal.Count > numSignals) {
                Signal.RemoveAt(Signal.Count - 1);
            }

            // New signals take the same index from the limit and default objects, so those must
            // hold at least numSignals entries or the indexer throws. For example, with 1 present
            // and 3 supported, indices 1 and 2 are added.
            for (int s = Signal.Count; s < numSignals; s++) {
                SignalSpecType sig = new SignalSpecType(Root,
                    ((DadMethodSignals) LowerLimit).Signal[s],
                    ((DadMethodSignals) UpperLimit).Signal[s],
                    ((DadMethodSignals) FullDefault).Signal[s],
                    ((DadMethodSignals) Default).Signal[s]);
                sig.CopyFrom(((DadMethodSignals) FullDefault).Signal[s]);
                // The values come from the full default, then the signal is switched off, so
                // padding never adds an active signal.
                sig.UseSignal = false;
                Signal.Add(sig);
            }
        }

        #endregion






        #region Serialization


        protected override object CreateSerializerObject() {
            // The serializer counterpart is created here and filled by OnCopyToSerializer.
            return new Serializer.DadMethodSignals();
        }


        #endregion






        #region ICopyable<MethodPart> Members


        /// <summary>Local helper</summary>
        private SignalSpecType CreateSignal(Type type, int index) {
            // When this object holds infrastructure data, the new signal carries only the same
            // data type and no limit or default references. The index is then ignored.
            if (ContainsInfrastructureData) {
                return new SignalSpecType(Root, TypeOfData);
            } else {
                SignalSpecType lim;
                // An index outside the limit list falls back to a fresh signal of the matching
                // data type instead of throwing. For example, index 3 against a lower-limit list
                // of 2 takes this branch.
                if (index >= 0 && index < ((DadMethodSignals) LowerLimit).Signal.Count) {
                    lim = ((DadMethodSignals) LowerLimit).Signal[index];
                }
                else {
                    lim = new SignalSpecType(Root, MethodPart.DataType.LowerLimit);
                }

                SignalSpecType uli;
                if (index >= 0 && index < ((DadMethodSignals) UpperLimit).Signal.Count) {
                    uli = ((DadMethodSignals) UpperLimit).Signal[index];
                }
                else {
                    uli = new SignalSpecType(Root, MethodPart.DataType.UpperLimit);
                }

                SignalSpecType spec;
                if (index >= 0 && index < ((DadMethodSignals) Default).Signal.Count) {
                    spec = ((DadMethodSignals) Default).Signal[index];
                }
                else {
                    spec = new SignalSpecType(Root, MethodPart.DataType.Default);
                }

                SignalSpecType def;
                if (index >= 0 && index < ((DadMethodSignals) FullDefault).Signal.Count) {
                    def = ((DadMethodSignals) FullDefault).Signal[index];
                }
                else {
                    def = new SignalSpecType(Root, MethodPart.DataType.FullDefault);
                }
                // The full default is passed before the default, matching the constructor order
                // used in OnAdaptToConfig.
                return new SignalSpecType(Root, lim, uli, def, spec);
            }
        }
        /// <summary>Copy contents from another business object of the same type</summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);
            // The base copy runs first. The source is then cast to DadMethodSignals, so a source
            // of another type throws, and CreateSignal is supplied as the factory for new signals.
            ListHelper.CopyFrom<SignalSpecType>(Signal, ((DadMethodSignals) src).Signal,
                new CreateBODelegate<SignalSpecType>(CreateSignal));
        }


        /// <summary>Copy contents from another business object of the same type</summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // Deserialization uses the same factory, so restored signals get the same index-based
            // limit and default pairing as copied ones.
            ListHelper.CopyFromSerializer<SignalSpecType>(Signal, ((Serializer.DadMethodSignals) serObj).Signal,
                new CreateBODelegate<SignalSpecType>(CreateSignal));
        }


        /// <summary>Copy contents to a serializable object</summary>
        protected override void OnCopyToSerializer(object serObj) {
            // The base class fills its own part of the serializer object before the signal list is
            // converted and stored.
            base.OnCopyToSerializer(serObj);
            ((Serializer.DadMethodSignals) serObj).Signal = ListHelper.CopyToSerializer<SignalSpecType, Serializer.SignalSpecType>(Signal, true);
        }


        #endregion
    }
}
