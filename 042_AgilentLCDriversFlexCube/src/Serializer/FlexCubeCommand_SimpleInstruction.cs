using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    public partial class FlexCubeCommand_SimpleInstruction
    {
    }
}


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Class for BusinessObject with members and methods
    /// that are independent from ePsigma data structure.
    /// </summary>
    public sealed class FlexCubeCommand_SimpleInstruction : CommandBaseType
    {
        /// <summary>
        /// Instruction text, stored exactly as given; this class does no check on its content and
        /// accepts an empty string.
        /// </summary>
        private string m_commandField;


        /// <summary>
        /// Constructor for FlexCubeCommand_SimpleInstruction.
        /// </summary>
        /// <param name="configuration">Reference to configuration object root.</param>
        public FlexCubeCommand_SimpleInstruction(LCConfigBaseType configuration)
            : base(configuration)
        {

        }


        /// <summary>
        /// Command
        /// </summary>
        public string Command
        {
            get
            {
                return m_commandField;
            }
            set
            {
                // String != compares by value, so assigning an equal string raises no change
                // notification.
                if (m_commandField != value)
                {
                    m_commandField = value;

                    OnPropertyChanged(nameof(Command));
                }
            }
        }


        // Function to create an instance of the according serializer.
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override object CreateSerializerObject()
        {
            // Creates the Serializer type of the same name, not this business object; the partial
            // class above makes the two names resolve to different types.
            return new Serializer.FlexCubeCommand_SimpleInstruction();
        }

        // Function to copy data from POCO object required by CopyFrom (business object).
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call base class
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is any other command type.
            FlexCubeCommand_SimpleInstruction srcObj = (FlexCubeCommand_SimpleInstruction)src;

            Command = srcObj.Command;
        }

        // Function to copy data from serializer object required by BusinessObject.FromSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call base class
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeCommand_SimpleInstruction strSerObj = (Serializer.FlexCubeCommand_SimpleInstruction)serObj;

            // The text goes through FromSerString both when read and when written, so loading and
            // saving treat it the same way.
            Command = BusinessObject.FromSerString(strSerObj.Command);
        }

        // Function to copy data to serializer object required by BusinessObject.ToSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyToSerializer(object serObj)
        {
            // Call base class
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeCommand_SimpleInstruction tgtSerObj = (Serializer.FlexCubeCommand_SimpleInstruction)serObj;

            tgtSerObj.Command = BusinessObject.FromSerString(Command);
        }
    }
}
