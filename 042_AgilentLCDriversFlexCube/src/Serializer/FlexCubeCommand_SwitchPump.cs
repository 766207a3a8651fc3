using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    public partial class FlexCubeCommand_SwitchPump
    {
    }
}


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Class for BusinessObject with members and methods
    /// that are independent from ePsigma data structure.
    /// </summary>
    public sealed class FlexCubeCommand_SwitchPump : CommandBaseType
    {
        /// <summary>
        /// Pump on/off state; false until it is set or copied in.
        /// </summary>
        private bool m_stateField;


        /// <summary>
        /// Constructor for FlexCubeCommand_SwitchPump.
        /// </summary>
        /// <param name="configuration">Reference to configuration object root.</param>
        public FlexCubeCommand_SwitchPump(FlexCubeConfig configuration)
            : base(configuration)
        {

        }

        /// <summary>
        /// Pump on/off
        /// </summary>
        public System.Boolean State
        {
            get
            {
                return m_stateField;
            }
            set
            {
                // OnPropertyChanged fires only on a real change, so switching to the current state
                // notifies no one.
                if (this.m_stateField != value)
                {
                    this.m_stateField = value;

                    OnPropertyChanged(nameof(State));
                }
            }
        }



        // Function to create an instance of the according serializer.
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override object CreateSerializerObject()
        {
            // Creates the Serializer type of the same name, not this business object.
            return new Serializer.FlexCubeCommand_SwitchPump();
        }

        // Function to copy data from POCO object required by CopyFrom (business object).
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call base class
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is any other command type.
            FlexCubeCommand_SwitchPump srcObj = (FlexCubeCommand_SwitchPump)src;

            this.State = srcObj.State;
        }

        // Function to copy data from serializer object required by BusinessObject.FromSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call base class
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeCommand_SwitchPump strSerObj = (Serializer.FlexCubeCommand_SwitchPump)serObj;

            // Unlike the light command, the state goes through FromSerBool before it is assigned.
            this.State = BusinessObject.FromSerBool(strSerObj.State);
        }

        // Function to copy data to serializer object required by BusinessObject.ToSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyToSerializer(object serObj)
        {
            // Call base class
            base.OnCopyToSerializer(serObj);

            // Throws InvalidCastException if serObj is not this command's serializer type.
            Serializer.FlexCubeCommand_SwitchPump tgtSerObj = (Serializer.FlexCubeCommand_SwitchPump)serObj;

            // Required values
            tgtSerObj.State = State;
        }
    }
}
