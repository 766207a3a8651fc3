// Stand-in for the access to the core's registers (continued): a register by its name, and deleting one.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class RegLib
    {
        /// <summary>The register of that name; a register that is not there answers Exists with false.</summary>
        public Reg this[string name]
        {
            get { return reg(name); }
        }

        public void DeleteReg(string name)
        {
            RegisterStore.Remove(name);
        }
    }
}
