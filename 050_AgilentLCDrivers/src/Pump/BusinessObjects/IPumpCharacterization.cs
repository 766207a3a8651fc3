/*
 * Extends the base characterization with two solvent names and a mixer name, all as editable
 * strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public interface IPumpCharacterization : IBaseCharacterization
    {
        string Solvent1 { get; set; }

        string Solvent2 { get; set; }

        string Mixer { get; set; }        
    }
}
