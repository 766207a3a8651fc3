// Stand-in for the access to the core's registers (rest): adding a register.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class RegLib
    {
        /// <summary>Adds the register to the core, replacing one of the same name.</summary>
        public void Append(Reg reg)
        {
            RegisterStore.Add(reg);
        }
    }
}
