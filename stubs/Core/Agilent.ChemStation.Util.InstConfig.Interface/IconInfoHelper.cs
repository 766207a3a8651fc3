// Stand-in for the plain icon pair of an instrument type or module.
using System.Drawing;

namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public class IconInfoHelper : IIconInfo
    {
        public IconInfoHelper(string key, Icon icon16x16, Icon icon32x32)
        {
            Key = key;
            Icon16x16 = icon16x16;
            Icon32x32 = icon32x32;
        }

        public string Key { get; private set; }

        public Icon Icon16x16 { get; private set; }

        public Icon Icon32x32 { get; private set; }
    }
}
