// Stand-in for the icons of an instrument type or module, small and large, under one image-list key.
using System.Drawing;

namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public interface IIconInfo
    {
        string Key { get; }

        Icon Icon16x16 { get; }

        Icon Icon32x32 { get; }
    }
}
