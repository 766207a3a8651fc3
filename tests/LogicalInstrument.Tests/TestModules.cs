/*
 * Test doubles for the module side of the logical instrument. TestModule plays one module that
 * answers as its own module info and as each state service it implements. TestModuleProvider hands
 * out the current set of modules. A test builds modules from an id and a product id and passes
 * them to Configure. It then drives a module's run, error and connection states with Run, Fail and
 * Disconnect, each of which stores the new state before raising the matching event.
 */
using System;
using System.Collections.Generic;
using Agilent.ChemStation.LogicalInstrument.Contract.DataTypes;
using Agilent.ChemStation.LogicalInstrument.Contract.Internal;

namespace LogicalInstrument.Tests
{
    /// <summary>
    /// A module as a module provider hands it to the logical instrument (no class of the project
    /// implements IChemModule yet besides part 090's ModuleInfo, which is not built).
    /// </summary>
    public sealed class TestModule : IChemModule, IChemModuleInfo, IChemModuleStatesService, IChemDetailedModuleStatesService, IChemModuleControlActivityStateService
    {
        /// <summary>
        /// Only Run and Fail change these backing fields, which is why RunState and ErrorState have
        /// no setters of their own.
        /// </summary>
        private ModuleRunStates runState = ModuleRunStates.PreRun;
        private ModuleErrorStates errorState = ModuleErrorStates.NoError;

        public TestModule(string moduleId, string productId)
        {
            ModuleId = moduleId;
            ProductId = productId;
            // A new module starts connected, ready and on; nothing in this class changes
            // ReadyState afterwards.
            ConnectionState = ModuleConnectionStates.Connected;
            ReadyState = ModuleReadyStates.Ready;
            IsOn = true;
        }

        public event ConnectionStateEventHandler ConnectionStateChangedEvent;
        public event ErrorStateEventHandler ErrorStateChangedEvent;
        public event ReadyStateEventHandler ReadyStateChangedEvent;
        public event RunStateEventHandler RunStateChangedEvent;
        public event StateDescriptionEventHandler StateDescriptionChangedEvent;

        public string ModuleId { get; private set; }
        /// <summary>
        /// The object is its own module info, and the info properties below derive from the two
        /// constructor values: product id "G1312A" and module id "7" give ModuleName "G1312A
        /// module" and SerialNumber "SN-7".
        /// </summary>
        public IChemModuleInfo ModuleInfo { get { return this; } }
        /// <summary>
        /// Each read builds a fresh empty array or dictionary, so anything a caller adds to
        /// AdditionalInfo is gone on the next read.
        /// </summary>
        public IChemModuleInfo[] SubModuleInfo { get { return new IChemModuleInfo[0]; } }
        public Dictionary<string, object> AdditionalInfo { get { return new Dictionary<string, object>(); } }
        public string FirmwareRevision { get { return "A.01"; } }
        public string Manufacturer { get { return "Lab"; } }
        public string ModuleName { get { return ProductId + " module"; } }
        public string ProductId { get; private set; }
        public string SerialNumber { get { return "SN-" + ModuleId; } }

        public ModuleConnectionStates ConnectionState { get; private set; }
        public ModuleReadyStates ReadyState { get; private set; }
        public string[] ConnectionStateDescription { get { return new string[0]; } }
        /// <summary>
        /// Null until Fail sets it to a one-element array holding the failure text.
        /// </summary>
        public string[] ErrorStateDescription { get; private set; }
        public string[] ReadyStateDescription { get { return new string[0]; } }

        public ModuleErrorStates ErrorState
        {
            get { return errorState; }
        }

        public ModuleRunStates RunState
        {
            get { return runState; }
        }

        public bool IsOn { get; private set; }

        public void TurnOn()
        {
            IsOn = true;
        }

        public void TurnOff()
        {
            IsOn = false;
        }

        public object GetService(Type serviceType)
        {
            // Any type this object implements, such as IChemModuleStatesService or
            // IChemModuleInfo, is answered with the object itself, and any other type yields null;
            // a null serviceType throws here.
            return serviceType.IsInstanceOfType(this) ? this : null;
        }

        /// <summary>Changes the run state and tells the listeners, as a module does.</summary>
        public void Run(ModuleRunStates state)
        {
            // The field is set before the handler runs, so a listener that reads RunState inside
            // the event sees the new state.
            runState = state;
            // Copying the delegate to a local makes the null check and the call use the same value
            // even if a listener unsubscribes in between.
            var handler = RunStateChangedEvent;
            if (handler != null)
            {
                handler(this, new ModuleRunStateEventArgs(state));
            }
        }

        public void Fail(string description)
        {
            // Fail always sets ErrorPresent; no method here returns the module to NoError.
            errorState = ModuleErrorStates.ErrorPresent;
            ErrorStateDescription = new[] { description };
            var handler = ErrorStateChangedEvent;
            if (handler != null)
            {
                handler(this, new ModuleErrorStateEventArgs(errorState));
            }
        }

        public void Disconnect()
        {
            // Once disconnected, the module has no way back to Connected other than building a new
            // TestModule.
            ConnectionState = ModuleConnectionStates.Disconnected;
            var handler = ConnectionStateChangedEvent;
            if (handler != null)
            {
                handler(this, new ModuleConnectionStateEventArgs(ConnectionState));
            }
        }
    }

    /// <summary>A module provider service, as part 090's ModuleManager is one.</summary>
    public sealed class TestModuleProvider : IServiceProvider, IChemLogicalInstrumentModuleProviderService
    {
        /// <summary>
        /// Empty rather than null until the first Configure, so Modules can be enumerated before
        /// any configuration.
        /// </summary>
        private IChemModule[] modules = new IChemModule[0];

        public event ModuleConfigurationChangedEventHandler ModuleConfigurationChanged;

        public IChemModule[] Modules
        {
            get { return modules; }
        }

        public object GetService(Type serviceType)
        {
            // Unlike TestModule.GetService, this matches one exact type, so asking for
            // IServiceProvider or for the class itself returns null.
            return serviceType == typeof(IChemLogicalInstrumentModuleProviderService) ? this : null;
        }

        /// <summary>A new configuration: the modules change and the listeners are told.</summary>
        public void Configure(params IChemModule[] newModules)
        {
            // The array passed in is kept by reference; a call with no arguments gives an empty
            // array, so Configure() clears the modules.
            modules = newModules;
            var handler = ModuleConfigurationChanged;
            if (handler != null)
            {
                // Listeners get null as their argument, so they must read Modules to learn the new
                // set.
                handler(null);
            }
        }
    }
}
