/*
 * Carries a single boolean flag as a serializable object built on the shared command base type,
 * adding one private field exposed through a read-write property.
 */
using System;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    /// <summary> Implementation of {@link CommandBaseType} </summary>
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public partial class FlexCubeCommand_SwitchPump : global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType
    {
        /// <summary>
        /// Defaults to false, so a new instance reports false until State is assigned.
        /// </summary>
        private bool stateField;

        /// <summary>
        /// Both accessors store and return the flag unchanged, with no other logic.
        /// </summary>
        public bool State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
    }
}
