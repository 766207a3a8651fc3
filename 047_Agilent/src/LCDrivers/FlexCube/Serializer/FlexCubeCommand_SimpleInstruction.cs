/*
 * Holds one command string as a serializable object built on the shared command base type. The
 * class adds a single private field and exposes it through a plain read-write property.
 */
using System;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    /// <summary> Implementation of {@link CommandBaseType} </summary>
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public partial class FlexCubeCommand_SimpleInstruction : global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType
    {
        /// <summary>
        /// Stays null until Command is assigned, and no check is made on its content.
        /// </summary>
        private string commandField;

        /// <summary>
        /// Both accessors pass the value through unchanged, so null or empty strings are stored and
        /// returned as given.
        /// </summary>
        public string Command
        {
            get
            {
                return this.commandField;
            }
            set
            {
                this.commandField = value;
            }
        }
    }
}
