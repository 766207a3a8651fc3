/*
 * Shows the instruments read from ChemStationIni as a flat tree, one node per instrument, and
 * turns tree selections into instrument-number events for its host. Initialize must run before
 * GetInstumentContextInfo, because it creates the ChemStationIni that both use and fills the tree,
 * selecting the default instrument. Each node's key is the instrument number as text. The two
 * selection handlers parse that key back, raising OnBeforeInstrumentChange, whose answer can
 * cancel the selection, and then OnInstrumentChanged. GetInstumentContextInfo packs one
 * instrument's data, the shared PCS path and this panel's online and embedded flags into an
 * InstrumentContextInfoHelper.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Agilent.ChemStation.UI.InstConfigEd;
using Agilent.ChemStation.UI.InstConfigEd.Interfaces;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.Instrument.Utils.ChemStationIni;
using Agilent.ChemStation.Util.InstConfig.Interface;

namespace Agilent.ChemStation.UI.InstConfigEd
{
    public partial class InstrumentManagerPanel : UserControl, IInstrumentManagerUI
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public InstrumentManagerPanel(bool bReadOnly, bool bEmbedded, bool bOnline)
        {
            InitializeComponent();
            m_bReadOnly = bReadOnly;
            m_bEmbedded = bEmbedded;
            m_bOnline = bOnline;
        }

        #region IInstrumentManagerUI members
        /// <summary>
        /// Fixed by the constructor together with m_bEmbedded, and copied into every context info
        /// built by GetInstumentContextInfo.
        /// </summary>
        private readonly bool m_bOnline = true;
        /// <summary>
        /// When false, every instrument gets the LC icon for its number instead of a
        /// product-specific icon.
        /// </summary>
        private bool m_bUseProductSpecificInstrumentIcons = true;

        public event OnBeforeInstrumentChange OnBeforeInstrumentChange;
        public event OnInstrumentChanged  OnInstrumentChanged;

        /// <summary>
        /// Return this control.
        /// </summary>
        public Control GetControl()
        {
            return this;
        }

        /// <summary>
        /// Return the IInstrumentContextInfo on the instrument nInstrumentNumber.
        /// </summary>
        public IInstrumentContextInfo GetInstumentContextInfo(int nInstrumentNumber)
        {
            IInstrumentContextInfo instConfigurationContextInfo = null;
            // A linear search that returns the context for the first instrument with a matching
            // number, or null when none matches. The product type goes through MapInstrumentType,
            // which throws InvalidEnumArgumentException for any type other than GC, LC, CE and UV.
            IInstrumentInfo[] instruments = m_SoldaTorIni.Instruments;
            foreach (IInstrumentInfo instrumentInfo in instruments)
            {
                if (instrumentInfo.InstrumentNumber == nInstrumentNumber)
                {
                    instConfigurationContextInfo = new InstrumentContextInfoHelper(instrumentInfo.InstrumentName, instrumentInfo.InstrumentNumber,
                                                                                    MapInstrumentType(instrumentInfo.ProductType), instrumentInfo.InstType, instrumentInfo.InstTypeRC, instrumentInfo.InstTypeOL,
                                                                                    instrumentInfo.InstrumentPath, instrumentInfo.TempPath, m_SoldaTorIni.PCS.Path, 
                                                                                    m_bOnline, m_bEmbedded, this.TopLevelControl);
                    break;
                }
            }
            return instConfigurationContextInfo;
        }

        public void Initialize()
        {
            // A fresh ChemStationIni is created on each call; this parameterless overload selects
            // instrument 1.
            m_SoldaTorIni = new ChemStationIni();
            FillTreeView(m_SoldaTorIni.Instruments, 1);
        }

        public void Initialize(int nDefaultInstrument)
        {
            m_SoldaTorIni = new ChemStationIni();
            FillTreeView(m_SoldaTorIni.Instruments, nDefaultInstrument);
        }

        public void Uninitialize()
        {
            // After this, GetInstumentContextInfo cannot be used until Initialize runs again.
            m_SoldaTorIni = null;
        }
        #endregion

        #region Private members
        /// <summary>
        /// Paints the TreeView with a list of instruments.
        /// </summary>
        private void FillTreeView(IInstrumentInfo[] instruments, int nDefaultInstrument)
        {
            // Rebuilds the tree from scratch and always uses the big icons.
            treeViewInstrument.Nodes.Clear();
            treeViewInstrument.ImageList = imageListBig;

            TreeNode selNode = null;
            foreach (IInstrumentInfo instrument in instruments)
            {
                // The label is the instrument name followed by its product type, for example "name
                // (LC)". An unsupported product type throws from GetProductTypeDisplayName. The
                // node key is the instrument number as text, which the selection handlers parse
                // back.
                string strName = instrument.InstrumentName + " (" + GetProductTypeDisplayName(instrument.ProductType) + ")";
                TreeNode node = treeViewInstrument.Nodes.Add(instrument.InstrumentNumber.ToString(), strName, 
                                                             GetImageIndex(instrument), GetImageIndex(instrument));
                // If two instruments share the default number, the later node is selected; if none
                // matches, no node is selected.
                if (instrument.InstrumentNumber == nDefaultInstrument)
                    selNode = node;
            }
            if (selNode != null)
            {
                treeViewInstrument.SelectedNode = selNode;
                // Records the starting selection so that the next selection event can report it as
                // the previous instrument.
                m_SelectedNode = treeViewInstrument.SelectedNode;
            }
        }

        /// <summary>
        /// Get index in image list based on ProductType.
        /// </summary>
        Int32 GetImageIndex(IInstrumentInfo instrument)
        {
            // Both image lists hold four icons per product, in the order GC, LC, CE, UV (indexes 0
            // to 15), with the application icon at 16. Instrument numbers 1 to 4 therefore pick
            // one icon within their product's group. Example: LC instrument 2 gives 4 + 2 - 1 = 5,
            // the hplc2of.ico entry.
            Int32 nImageIndex = -1;

            if (m_bUseProductSpecificInstrumentIcons == true)     // Product specific ico
            {
                switch (instrument.ProductType)
                {
                    case EProductType.pGC:
                        nImageIndex = instrument.InstrumentNumber - 1;      // hpgcNof.ico
                        break;
                    case EProductType.pLC:
                        nImageIndex = 4 + instrument.InstrumentNumber - 1;    // hplcNof.ico
                        break;
                    case EProductType.pCE:
                        nImageIndex = 8 + instrument.InstrumentNumber - 1;    // hpceNof.ico
                        break;
                    case EProductType.pUV:
                        nImageIndex = 12 + instrument.InstrumentNumber - 1;   // hpuvNof.ico
                        break;
                    default:
                        // Any other product type uses the application icon.
                        nImageIndex = 16;    // app.ico
                        break;
                }
            }
            else // generic ico
            {
                nImageIndex = 4 + instrument.InstrumentNumber - 1;    // hplcNof.ico
            }
            return nImageIndex;
        }

        /// <summary>
        /// Get display name of enum EProductType
        /// </summary>
        private string GetProductTypeDisplayName(EProductType productType)
        {
            string strDisplayName;
            switch (productType)
            {
                case EProductType.pGC:
                    strDisplayName = "GC";
                    break;
                case EProductType.pCE:
                    strDisplayName = "CE";
                    break;
                case EProductType.pLC:
                    strDisplayName = "LC";
                    break;
                case EProductType.pUV:
                    strDisplayName = "UV Vis";
                    break;
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("productType", (int)productType, typeof(EProductType));
            }
            return strDisplayName;
        }

        /// <summary>
        ///  Map the product types between the two assemblies.
        /// </summary>
        private EInstrumentProductType MapInstrumentType(EProductType src)
        {
            EInstrumentProductType retVal;
            switch (src)
            {
                case Agilent.ChemStation.Instrument.Utils.EProductType.pCE: retVal = EInstrumentProductType.pCE; break;
                case Agilent.ChemStation.Instrument.Utils.EProductType.pLC: retVal = EInstrumentProductType.pLC; break;
                case Agilent.ChemStation.Instrument.Utils.EProductType.pGC: retVal = EInstrumentProductType.pGC; break;
                case Agilent.ChemStation.Instrument.Utils.EProductType.pUV: retVal = EInstrumentProductType.pUV; break;

                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException("src", (int)src, typeof(EProductType));
            }
            return retVal;
        }
        #endregion

        #region Event handling
        private void treeViewInstrument_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (OnInstrumentChanged != null)
            {
                // A value of -1 means there is no node; a name that is not a number parses to 0.
                int nFromInstNumber = -1;
                int nToInstNumber = -1;

                if (m_SelectedNode != null)
                    int.TryParse(m_SelectedNode.Name, out nFromInstNumber);
                if (e.Node != null)
                    int.TryParse(e.Node.Name, out nToInstNumber);

                // m_SelectedNode is updated only after the host has handled the change, and only
                // when a handler is attached.
                OnInstrumentChanged(nFromInstNumber, nToInstNumber);
                m_SelectedNode = e.Node;
            }
        }

        private void treeViewInstrument_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // With no handler attached, the selection is never cancelled.
            if (OnBeforeInstrumentChange != null)
            {
                int nFromInstNumber = -1;
                int nToInstNumber = -1;

                if (m_SelectedNode != null)
                    int.TryParse(m_SelectedNode.Name, out nFromInstNumber);
                if (e.Node != null)
                    int.TryParse(e.Node.Name, out nToInstNumber);

                Boolean bFlag;
                OnBeforeInstrumentChange(nFromInstNumber, nToInstNumber, out bFlag);
                // The host's answer decides: false cancels the selection, so the tree keeps the
                // previous node and AfterSelect is not raised.
                e.Cancel = !bFlag;
            }
        }
        #endregion

        #region Private fields
        readonly bool m_bEmbedded;
        /// <summary>
        /// Holds the instrument list and the PCS path; it is null before Initialize and after
        /// Uninitialize.
        /// </summary>
        private ChemStationIni m_SoldaTorIni;
        /// <summary>
        /// The node reported as the previous instrument in both selection events.
        /// </summary>
        private TreeNode m_SelectedNode;
        private bool m_bReadOnly;
        #endregion
    }
}
