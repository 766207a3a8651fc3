/*
 * Holds twelve string constants, each equal to its own member name except Root, which is
 * "MethodFirmwareCommands".
 */
namespace Agilent.LCDrivers.FWInstructionBuilder
{
    /// <summary>
    /// The struct carries no instance data; its members are read through the type name, as in
    /// XMLKeyWords.Root.
    /// </summary>
    internal struct XMLKeyWords
    {
        public const string Root = "MethodFirmwareCommands";
        public const string SimpleInstruction = "SimpleInstruction";
        public const string Instruction = "Instruction";
        public const string Parameter = "Parameter";
        public const string ComplexInstruction = "ComplexInstruction";
        public const string PropertyName = "PropertyName";
        public const string TimeTable = "TimeTable";
        public const string ClassName = "ClassName";
        public const string AssemblyName = "AssemblyName";
        public const string ParameterFormat = "ParameterFormat";
        public const string Condition = "Condition";
        public const string PretreatmentInstruction = "PretreatmentInstruction";
    }
}
