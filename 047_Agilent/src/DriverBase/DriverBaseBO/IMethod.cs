/*
 * Method tree contracts. Every part reaches its root method and narrows Default, LowerLimit and
 * UpperLimit to its own type. The root adds configuration, timetable and module type, plus
 * configuration updates and consistency checks against the configuration and the application
 * customization, which fill an error list and return a ResolutionEnum. It also offers adapters,
 * validation, cloning and an XML round-trip. Programs hold instructions, each with an object ID, a
 * function and a parameter.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IMethod : IMethodPart, IConfigDependentBusinessObject
    {
        IConfiguration Configuration { get; }
        new IMethod Default { get; }
        new IMethod LowerLimit { get; }
        new IMethod UpperLimit { get; }

        ITimetable Timetable { get; }

        string ModuleType { get; }

        void UpdateConfiguration(IConfiguration config);
        /// <summary>
        /// Combines the update with a consistency check, writing any inconsistencies into the
        /// caller's list and returning how they were resolved.
        /// </summary>
        ResolutionEnum UpdateConfigurationAndResolve(IConfiguration config, IList<BOValidationError> inconsistencies);
        void SetDefaults();
        void AdaptToApplicationCustomization();
        ResolutionEnum IsConsistentWithApplicationCustomization(IList<BOValidationError> inconsistencies);
        void AdaptToConfig();
        ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies);

        IMethod CreateTemporaryClone();

        List<BOValidationError> Validate();
        /// <summary>
        /// Adds final-stage errors to the list the caller passes in instead of returning a new
        /// list.
        /// </summary>
        void ValidateFinal(List<BOValidationError> validationErrors);

        #region serialization support
        string Serialize();
        void Deserialize(string xml);
        #endregion
    }

    public interface IMethodPart : IConfigDependentBusinessObject
    {
        IMethod Root { get; }
        new IMethodPart Default { get; }
        new IMethodPart LowerLimit { get; }
        new IMethodPart UpperLimit { get; }
    }

    public interface IProgram : IMethodPart
    {
        new IProgram Default { get; }
        new IProgram LowerLimit { get; }
        new IProgram UpperLimit { get; }

        IReadOnlyBindingList<IProgramInstruction> ProgramInstructions { get; }
    }

    public interface IProgramInstruction : IMethodPart
    {
        new IProgramInstruction Default { get; }
        new IProgramInstruction LowerLimit { get; }
        new IProgramInstruction UpperLimit { get; }

        string ObjectID { get; set; }
        string Function { get; }
        string Parameter { get; }
    }
}
