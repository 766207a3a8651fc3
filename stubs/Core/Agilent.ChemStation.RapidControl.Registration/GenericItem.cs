// Stand-in for the registered placement of a driver's generic action item in the host's menus.
using System.Xml.Serialization;

namespace Agilent.ChemStation.RapidControl.Registration
{
    public class GenericItem
    {
        [XmlAttribute]
        public string ID { get; set; }

        [XmlAttribute]
        public EChemMenuType MenuType { get; set; }

        [XmlAttribute]
        public EChemRootMenus RootMenu { get; set; }

        [XmlAttribute]
        public EChemViews View { get; set; }

        [XmlAttribute]
        public int OrderID { get; set; }

        /// <summary>The submenu under the root menu; may hold the token @InstMore.</summary>
        [XmlAttribute]
        public string SubMenu { get; set; }

        /// <summary>The view manager window the item opens in; 0 or less for the default placement.</summary>
        [XmlAttribute]
        public int ViewMgrWndNumber { get; set; }
    }
}
