/*
 * Command object carrying one flag, MoveToParkPosition, which is copied between instances and
 * mirrored one-to-one into a Serializer.SamplerCommand_SwitchParkPosition. Each copy method runs
 * its base version before it handles the flag.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerCommand_SwitchParkPosition : CommandBaseType, ICommandSwitchParkPosition
    {
        public SamplerCommand_SwitchParkPosition(SamplerConfig configuration)
            : base(configuration)
        { 
        
        }

        /// <remarks>
        /// default: False; 
        /// </remarks>
        public bool MoveToParkPosition
        {
            get { return m_moveToParkPosition; }
            set
            {
                // PropertyChanged is raised only when the flag actually flips, for example from
                // false to true.
                if (m_moveToParkPosition != value)
                {
                    m_moveToParkPosition = value;
                    OnPropertyChanged("MoveToParkPosition");
                }
            }
        }

        #region State Management

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_SwitchParkPosition();
        }
        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            MoveToParkPosition = ((SamplerCommand_SwitchParkPosition)src).MoveToParkPosition;        
        }
        
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The serialized flag is assigned directly with no conversion helper, so the value
            // read is exactly the value stored.
            MoveToParkPosition = ((Serializer.SamplerCommand_SwitchParkPosition)serObj).MoveToParkPosition;        
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.SamplerCommand_SwitchParkPosition)serObj).MoveToParkPosition = MoveToParkPosition;        
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Starts false, which matches the default stated in the property's remarks.
        /// </summary>
        private bool m_moveToParkPosition; // false;

        #endregion

    }

}
