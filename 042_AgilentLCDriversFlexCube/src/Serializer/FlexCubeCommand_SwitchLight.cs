using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    public partial class FlexCubeCommand_SwitchLight
    {
    }
}


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Class for BusinessObject with members and methods
    /// that are independent from ePsigma data structure.
    /// </summary>
    public sealed class FlexCubeCommand_SwitchLight : CommandBaseType
    {
        /// <summary>
        /// On/off state of the light; false until it is set or copied in.
        /// </summary>
        private bool m_State;


        /// <summary>
        /// Constructor for FlexCubeCommand_SwitchLight.
        /// </summary>
        /// <param name="configuration">Reference to configuration object root.</param>
        public FlexCubeCommand_SwitchLight(FlexCubeConfig configuration)
            : base(configuration)
        {

        }

        /// <summary>
        /// Light state
        /// </summary>
        public System.Boolean State
        {
            get
            {
                return m_State;
            }
            set
            {
                // OnPropertyChanged fires only on a real change, so assigning the current state
                // notifies no one.
                if (this.m_State != value)
                {
                    this.m_State = value;

                    OnPropertyChanged(nameof(State));
                }
            }
        }


        // Function to create an instance of the according serializer.
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override object CreateSerializerObject()
        {
            // Creates the Serializer type of the same name, not this business object.
            return new Serializer.FlexCubeCommand_SwitchLight();
        }

        // Function to copy data from POCO object required by CopyFrom (business object).
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call base class
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is any other command type.
            FlexCubeCommand_SwitchLight srcObj = (FlexCubeCommand_SwitchLight)src;

            this.State = srcObj.State;
        }

        // Function to copy data from serializer object required by BusinessObject.FromSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call base class
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeCommand_SwitchLight strSerObj = (Serializer.FlexCubeCommand_SwitchLight)serObj;

            // State is copied straight across here, with no FromSer conversion.
            this.State = strSerObj.State;
        }

        // Function to copy data to serializer object required by BusinessObject.ToSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyToSerializer(object serObj)
        {
            // Call base class
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeCommand_SwitchLight tgtSerObj = (Serializer.FlexCubeCommand_SwitchLight)serObj;

            // Written unconditionally; a light command always carries its state.
            tgtSerObj.State = this.State;
        }
    }
}
