// Stand-in for the access to the core's registers (continued): the number of registers, and the link notices around register changes.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class RegLib
    {
        public int NumRegs
        {
            get { return RegisterStore.Count; }
        }

        /// <summary>Links of the stand-in core watch command-processor variables only, so register changes hold back no link notices.</summary>
        public void BspDisable()
        {
        }

        public void BspEnable()
        {
        }
    }
}
