/*
 * Keeps the sampler's injector-program status, its run state and current command, in step between
 * this business object and its serializer counterpart. Two MapInjProgState overloads translate the
 * state enum in each direction and turn any state they don't list into Undefined. Setters raise a
 * change notification only when the value actually differs. As a result, copying from another
 * instance or from a serializer object notifies only for fields that changed. Each copy method
 * calls the base version first and then casts its argument to the matching concrete type.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Represents the status-part PretreatmentInformation of SamplerStatus.
    /// Information about the injector program.
    /// </summary>
    public sealed class PretreatmentInformationType : StatusPart, IPretreatmentInformation
    {
        #region Conversion of enums
        /// <summary>
        /// Reads from the serializer side: Running, Suspended, NotRunning and Prefetch map by name,
        /// and any other value, Undefined included, becomes Undefined.
        /// </summary>
        private static InjectorProgramStateEnum MapInjProgState(Serializer.InjectorProgramStateEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Running: return InjectorProgramStateEnum.Running;
                case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Suspended: return InjectorProgramStateEnum.Suspended;
                case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.NotRunning: return InjectorProgramStateEnum.NotRunning;
                case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Prefetch: return InjectorProgramStateEnum.Prefetch;
                default:
                    return InjectorProgramStateEnum.Undefined;
            }
        }
        /// <summary>
        /// Reverse direction, used when writing: the same four states map by name, and everything
        /// else becomes the serializer's Undefined.
        /// </summary>
        private static Serializer.InjectorProgramStateEnum MapInjProgState(InjectorProgramStateEnum src)
        {
            switch (src)
            {
                case InjectorProgramStateEnum.Running: return Serializer.InjectorProgramStateEnum.Running;
                case InjectorProgramStateEnum.Suspended: return Serializer.InjectorProgramStateEnum.Suspended;
                case InjectorProgramStateEnum.NotRunning: return Serializer.InjectorProgramStateEnum.NotRunning;
                case InjectorProgramStateEnum.Prefetch: return Serializer.InjectorProgramStateEnum.Prefetch;
                default:
                    return Serializer.InjectorProgramStateEnum.Undefined;
            }
        }
        #endregion

        public PretreatmentInformationType(SamplerStatus root)
            : base(root)
        {
        }
        public PretreatmentInformationType(SamplerStatus root, PretreatmentInformationType defaultValue)
            : base(root, defaultValue)
        {
        }

    #region Properties
        public InjectorProgramStateEnum State
        {
            get { return this.m_state; }
            set 
            {
                // Assigning the same state again raises no "State" notification, so repeated
                // status updates with unchanged values stay quiet.
                if (this.m_state != value)
                {
                    this.m_state = value;
                    this.OnPropertyChanged("State");
                }
            }
        }
        public string CurrentCommand
        {
			get { return this.m_currentCommand; }
			set
			{
				// Strings compare by value here, so an equal but distinct string raises nothing,
				// while going from null to an empty string counts as a change and notifies.
				if (this.m_currentCommand != value)
				{
					this.m_currentCommand = value;
					this.OnPropertyChanged("CurrentCommand");
				}
			}
        }

        private InjectorProgramStateEnum m_state;
        private string m_currentCommand;
    #endregion

    #region Serialization
        protected override object CreateSerializerObject()
        {
            return new Serializer.PretreatmentInformationType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is some other IBusinessObject. Assigning
            // through the properties rather than the fields raises notifications for the values
            // that changed.
            this.State = ((PretreatmentInformationType)src).State;
            this.CurrentCommand = ((PretreatmentInformationType)src).CurrentCommand;

        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The serializer state is first mapped to the business enum and then passed through
            // FromSerEnum before it is assigned.
            this.State = FromSerEnum<InjectorProgramStateEnum>(MapInjProgState(((Serializer.PretreatmentInformationType)serObj).State));
            this.CurrentCommand = ((Serializer.PretreatmentInformationType)serObj).CurrentCommand;
        }

        /// <summary>
        /// State goes out through the reverse mapping, so a business value outside the four named
        /// states reaches the serializer as Undefined.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.PretreatmentInformationType)serObj).State = MapInjProgState(this.State);
            ((Serializer.PretreatmentInformationType)serObj).CurrentCommand = this.CurrentCommand;
        }
    #endregion
    }
}
