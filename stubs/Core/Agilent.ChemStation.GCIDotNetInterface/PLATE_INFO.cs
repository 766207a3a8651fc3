// Stand-in for the core's driver interface structure PLATE_INFO.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public struct PLATE_INFO
    {
        public int nPlate;
        public int nRow;
        public int nCol;
    }
}
