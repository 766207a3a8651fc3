// Stand-in for adding a register to the core's register memory.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class RegLib
    {
        /// <summary>Adds the register (or replaces the one of its name).</summary>
        public void Append(Reg register)
        {
            RegisterStore.Add(register);
        }
    }
}
