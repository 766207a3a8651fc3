/*
 * Holds the execution status of a CE run as five program phases (replenish, preconditioning,
 * injection, acquisition, postconditioning) plus one flag for running replenish and
 * preconditioning in parallel. Each phase is a ProgramExecutionStateType built against the same
 * CEStatus root and registered with the base class as a nested object. Public properties expose
 * the concrete phase objects, and explicit IExecutionState members hand out those same instances
 * as IProgramExecutionState. Copying works in three directions: from another business object, from
 * a serializer object, and into a serializer object. Each direction handles the flag first and
 * then passes every phase to that phase's own copy method, so the phase objects keep the identity
 * they got at construction.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects {
    using System;
    using Agilent.LCDrivers.CE.Serializer;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;


    public sealed class ExecutionStateType : StatusPart , IExecutionState {
        
        /// <summary>
        /// Plain field behind ParallelReplenishPreconditioning; the property setter is what raises
        /// change notification, so writes should go through it.
        /// </summary>
        private System.Boolean parallelReplenishPreconditioningField;

        /// <summary>
        /// The five phase fields are assigned only in the constructors in this class, so the
        /// references stay stable for the object's lifetime.
        /// </summary>
        private ProgramExecutionStateType replenishExecutionStateField;

        private ProgramExecutionStateType preConditioningExecutionStateField;

        private ProgramExecutionStateType injectionExecutionStateField;

        private ProgramExecutionStateType acquisitionExecutionStateField;

        private ProgramExecutionStateType postConditioningExecutionStateField;

        /// <summary>
        /// Builds five empty phases bound to the same root and registers them with the base in the
        /// fixed order replenish, preconditioning, injection, acquisition, postconditioning.
        /// </summary>
        public ExecutionStateType(CEStatus root ) : base(root) {
            this.replenishExecutionStateField = new ProgramExecutionStateType(root);
            this.preConditioningExecutionStateField = new ProgramExecutionStateType(root);
            this.injectionExecutionStateField = new ProgramExecutionStateType(root);
            this.acquisitionExecutionStateField = new ProgramExecutionStateType(root);
            this.postConditioningExecutionStateField = new ProgramExecutionStateType(root);
            base.RegisterNestedObject(replenishExecutionStateField);
            base.RegisterNestedObject(preConditioningExecutionStateField);
            base.RegisterNestedObject(injectionExecutionStateField);
            base.RegisterNestedObject(acquisitionExecutionStateField);
            base.RegisterNestedObject(postConditioningExecutionStateField);
        }

        /// <summary>
        /// Each phase is seeded from the matching phase of defaultData. A null defaultData throws
        /// here, because its properties are read directly.
        /// </summary>
        public ExecutionStateType(CEStatus root, ExecutionStateType defaultData) : base(root, defaultData) {
            // Each phase gets the same root as this object, not defaultData's root, along with its
            // matching default phase.
            this.replenishExecutionStateField = new ProgramExecutionStateType(root, defaultData.ReplenishExecutionState);
            this.preConditioningExecutionStateField = new ProgramExecutionStateType(root, defaultData.PreConditioningExecutionState);
            this.injectionExecutionStateField = new ProgramExecutionStateType(root, defaultData.InjectionExecutionState);
            this.acquisitionExecutionStateField = new ProgramExecutionStateType(root, defaultData.AcquisitionExecutionState);
            this.postConditioningExecutionStateField = new ProgramExecutionStateType(root, defaultData.PostConditioningExecutionState);
            // Registration uses the same order as the parameterless-default constructor, so both
            // construction paths leave the base with an identical nested layout.
            base.RegisterNestedObject(this.replenishExecutionStateField);
            base.RegisterNestedObject(this.preConditioningExecutionStateField);
            base.RegisterNestedObject(this.injectionExecutionStateField);
            base.RegisterNestedObject(this.acquisitionExecutionStateField);
            base.RegisterNestedObject(this.postConditioningExecutionStateField);
        }

        public System.Boolean ParallelReplenishPreconditioning {
            get {
                return this.parallelReplenishPreconditioningField;
            }
            // Notifies only on a real change: setting true when the field is already true raises
            // nothing, while going from false to true raises exactly one notification.
            set {
                if ((this.parallelReplenishPreconditioningField != value)) {
                    this.parallelReplenishPreconditioningField = value;
                    this.OnPropertyChanged("ParallelReplenishPreconditioning");
                }
            }
        }

        /// <summary>
        /// Getter only: callers change a phase in place rather than replacing it, which keeps the
        /// registered nested object valid.
        /// </summary>
        public ProgramExecutionStateType ReplenishExecutionState {
            get {
                return this.replenishExecutionStateField;
            }
        }

        /// <summary>
        /// Explicit interface member that returns the same instance as the public property, not a
        /// copy.
        /// </summary>
        IProgramExecutionState IExecutionState.ReplenishExecutionState { get { return ReplenishExecutionState; } }

        public ProgramExecutionStateType PreConditioningExecutionState {
            get {
                return this.preConditioningExecutionStateField;
            }
        }

        IProgramExecutionState IExecutionState.PreConditioningExecutionState { get { return PreConditioningExecutionState; } }

        public ProgramExecutionStateType InjectionExecutionState {
            get {
                return this.injectionExecutionStateField;
            }
        }

        IProgramExecutionState IExecutionState.InjectionExecutionState { get { return InjectionExecutionState; } }

        public ProgramExecutionStateType AcquisitionExecutionState {
            get {
                return this.acquisitionExecutionStateField;
            }
        }

        IProgramExecutionState IExecutionState.AcquisitionExecutionState { get { return AcquisitionExecutionState; } }

        public ProgramExecutionStateType PostConditioningExecutionState {
            get {
                return this.postConditioningExecutionStateField;
            }
        }

        IProgramExecutionState IExecutionState.PostConditioningExecutionState { get { return PostConditioningExecutionState; } }


        /// <summary>
        /// Supplies the empty serializer-side object that OnCopyToSerializer later fills. It is the
        /// Serializer namespace type that shares this class's simple name.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Agilent.LCDrivers.CE.Serializer.ExecutionStateType();
        }

        /// <summary>
        /// The base class copies its part first. The cast throws InvalidCastException when src is
        /// not this type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            ExecutionStateType ses = (ExecutionStateType)src;
            // Assigning through the property means a changed flag raises its notification during
            // the copy.
            ParallelReplenishPreconditioning = ses.ParallelReplenishPreconditioning;
            // Phases are updated in place through CopyFrom, so the target keeps its own phase
            // objects and their registration.
            ReplenishExecutionState.CopyFrom(ses.ReplenishExecutionState);
            PreConditioningExecutionState.CopyFrom(ses.PreConditioningExecutionState);
            InjectionExecutionState.CopyFrom(ses.InjectionExecutionState);
            AcquisitionExecutionState.CopyFrom(ses.AcquisitionExecutionState);
            PostConditioningExecutionState.CopyFrom(ses.PostConditioningExecutionState);
        }
        // deserializing members from serialized object
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            // The cast throws when serObj is not the Serializer ExecutionStateType.
            Agilent.LCDrivers.CE.Serializer.ExecutionStateType ses = (Agilent.LCDrivers.CE.Serializer.ExecutionStateType)serObj;
            // The serialized flag is converted through FromSerBool, while OnCopyToSerializer
            // writes the flag back directly.
            ParallelReplenishPreconditioning = FromSerBool(ses.ParallelReplenishPreconditioning);
            // Each phase reads its own serialized counterpart into the existing phase object.
            ReplenishExecutionState.FromSerializer(ses.ReplenishExecutionState);
            PreConditioningExecutionState.FromSerializer(ses.PreConditioningExecutionState);
            InjectionExecutionState.FromSerializer(ses.InjectionExecutionState);
            AcquisitionExecutionState.FromSerializer(ses.AcquisitionExecutionState);
            PostConditioningExecutionState.FromSerializer(ses.PostConditioningExecutionState);
        }
        // serializing business objects members
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.ExecutionStateType ses = (Agilent.LCDrivers.CE.Serializer.ExecutionStateType)serObj;
            // The flag is read through the property, giving the same value as the field.
            ses.ParallelReplenishPreconditioning = ParallelReplenishPreconditioning;
            // Each phase is turned into a Serializer ProgramExecutionStateType by ToSerObject and
            // stored on the matching member of ses.
            ses.ReplenishExecutionState = ToSerObject<Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType>(ReplenishExecutionState);
            ses.PreConditioningExecutionState = ToSerObject<Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType>(PreConditioningExecutionState);
            ses.InjectionExecutionState = ToSerObject<Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType>(InjectionExecutionState);
            ses.AcquisitionExecutionState = ToSerObject<Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType>(AcquisitionExecutionState);
            ses.PostConditioningExecutionState = ToSerObject<Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType>(PostConditioningExecutionState);
        }
    }
}
