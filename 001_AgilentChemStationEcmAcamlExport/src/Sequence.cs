using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// A sequence consists of all data of the ChemStation Sequence. It may also resemble a
    /// Single Run, i.e. a single run which then just has one sample into the Sequence.
    /// 
    /// The sequence contains Sample data.
    /// </summary>
    public class Sequence
    {       
        #region Members

        private String mName;
        private String mDescription;
        private RunType mType;
        private String mInstTechnique;
        private String mOperator;
        private bool mbIsExtended;
        private bool mIsBracketSequence;
        private DateTime mLastModified;
        private String mStartedByOperator;
        private Collection<Sample> mSamples;
        private String mDataAnalysisSoftware;

        #endregion

        /// <summary>
        /// Consructor
        /// </summary>
        public Sequence()
        {
            mName = "";
            mType = RunType.Sequence;
            mInstTechnique = "LC";
            // Defaults keep every string non-null and the technique at "LC" until Read replaces
            // them from the product type.
            mOperator = "";
            // DateTime.MinValue marks "last modified not known".
            mLastModified = DateTime.MinValue;
            mStartedByOperator = "";
            mSamples = new Collection<Sample>();
            mDescription = "";
            mDataAnalysisSoftware = "";
        }

        /// <summary>
        /// Read the data of Sequence or Single Run from Sequence registers 
        /// </summary>
        /// <param name="isSequence">true if Sequence, false if Single Run</param>
        /// <param name="hpCore">access to the ChemStation via core API</param>
        /// <param name="injectionType">selects the sequence table to read</param>
        [CLSCompliant(false)]
        public void Read(bool isSequence, HpCore hpCore, double injectionType)
        {
            String operatorName = "";
            String instTech = "";
            String version = "";
            using (CpProxy cpProxy = new CpProxy(hpCore.hCpMain))
            {
                // Technique and software version are read for both sequences and single runs,
                // before the branch.
                cpProxy.GetVarString("_PRODUCTTYPE$", ref instTech);
                this.mInstTechnique = instTech;            
                cpProxy.GetVarString("_version$", ref version);
                mDataAnalysisSoftware = string.Format(CultureInfo.InvariantCulture,
                        Properties.Resources.SoftwareVersion, version);
                if (isSequence)
                {
                    mType = RunType.Sequence;

                    String seqFile = "";
                    cpProxy.GetVarString("_SEQFILE$", ref seqFile);
                    // A sequence counts as extended only when the file ends in ".SE" and extended
                    // sequences are allowed; both conditions must hold.
                    if (seqFile.Trim().ToUpper(CultureInfo.InvariantCulture)
                        .EndsWith(".SE", StringComparison.OrdinalIgnoreCase) == true &&
                        Common.IsExtendedSequenceAllowed() == true)
                    {
                        mbIsExtended = true;
                    }
                    else
                    {
                        mbIsExtended = false;
                    }

                    RegLib regLib = new RegLib(hpCore.hRegLibId);
                    Reg reg = regLib.reg("_Sequence");

                    mDescription = (String)reg.obj(1).tab("SeqParm").hdr("Comment").Value;

                    mName = (String)reg.obj(1).tab("SeqParm").hdr("SeqResName").Value;
                    // When no result sequence name is set, the sequence file name stands in as the
                    // name.
                    if (String.IsNullOrEmpty(mName))
                    {
                        mName = seqFile;
                    }

                    mLastModified = ConvertChem.ReadTime(reg, "SeqModTime");
                    mOperator = ConvertChem.ReadString(reg, "SeqModBy");
                    mStartedByOperator = (String)reg.obj(1).tab("SeqParm").hdr("SeqStartedBy").Value;
                    Tab tabSequence;
                    // Injection type 1 selects the first sequence table; any other value selects
                    // the second.
                    if (injectionType == 1)
                    {
                        tabSequence = reg.obj(1).tab("SeqTable1");
                    }
                    else
                    {
                        tabSequence = reg.obj(1).tab("SeqTable2");
                    }

                    // The bracketing can be seen if in the sequence table any row has sampletype = 3 (bracketing)
                    // and update RF is set to 3 (update response). This has been tested with TableIndentify.
                    if (tabSequence.Exists == true)
                    {
                        // Sequence table rows are 1-based. Bracketing is flagged if any row has
                        // sample type 3 together with update RF 3; the flag is only ever set to
                        // true here, never cleared.
                        for (int i = 1; i <= tabSequence.Rows; i++)
                        {
                            if ((short)tabSequence[i, "SampleType"] == 3 &&
                                (short)tabSequence[i, "UpdateRF"] == 3)
                            {
                                mIsBracketSequence = true;
                            }
                        }
                    }
                }
                else
                {                    
                    mType = RunType.SingleRun;
                    // A single run has no sequence registers, so its name is fixed and the
                    // operator comes from the operator variable instead.
                    this.mName = "SingleRun";
                    cpProxy.GetVarString("_OPERATOR$", ref operatorName);
                    this.mOperator = operatorName;                    
                }
                // Any samples added earlier are discarded; the caller fills the list after Read.
                mSamples = new Collection<Sample>();
            }
        }

        /// <summary>
        /// Set the data of a Sequence from the given values; technique and software version are read via core API
        /// </summary>
        /// <param name="hpCore">access to the ChemStation via core API</param>
        [CLSCompliant(false)]
        public void Read(HpCore hpCore, double injectionType, string name, string description,
            string sequenceOperator, string startedByOperator, DateTime lastModified,
            bool isBracketSequence)
        {
            String instTech = "";
            String version = "";
            mName = name;
            mDescription = description;
            // Only technique and software version come from the core API; all other values are
            // taken as given, and the sequence is never marked extended.
            using (CpProxy cpProxy = new CpProxy(hpCore.hCpMain))
            {
                cpProxy.GetVarString("_PRODUCTTYPE$", ref instTech);
                this.mInstTechnique = instTech;
                cpProxy.GetVarString("_version$", ref version);
                mDataAnalysisSoftware = string.Format(CultureInfo.InvariantCulture,
                        Properties.Resources.SoftwareVersion, version);

                mType = RunType.Sequence;
                mbIsExtended = false;
                mLastModified = lastModified;
                mOperator = sequenceOperator;
                mStartedByOperator = startedByOperator;
                mIsBracketSequence = isBracketSequence;
            }
            // Samples are reset here as well, so the caller must add samples after calling Read.
            mSamples = new Collection<Sample>();
        }

        /// <summary>
        /// The name of the sequence is written as the filename or in the
        /// "Result Sequence Name" column.
        /// </summary>
        public String Name
        {
            get { return mName; }
            set { mName = value; }
        }

        /// <summary>
        /// The description is a text field in the Sequence in a tab # 1 in the dialog box
        /// </summary>
        public String Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        /// <summary>
        /// The type is Sequence or Single Run (Sequence with just 1 sample)
        /// </summary>
        public RunType RunType
        {
            get { return mType; }
            set { mType = value; }
        }

        /// <summary>
        /// The instrument technique, 'LC' unless read from the product type
        /// </summary>
        public String InstTechnique
        {
            get { return mInstTechnique; }
            set { mInstTechnique = value; }
        }

        /// <summary>
        /// Operator
        /// </summary>
        public String Operator
        {
            get { return mOperator; }
            set { mOperator = value; }
        }

        /// <summary>
        /// Operator who started the sequence 
        /// We need to read information from Sequence.SeqParm.SeqStartedBy
        /// </summary>
        public String StartedByOperator
        {
            get { return mStartedByOperator; }
            set { mStartedByOperator = value; }
        }

        /// <summary>
        /// last modified
        /// </summary>
        public DateTime LastModified
        {
            get { return mLastModified; }
            set { mLastModified = value; }
        }

        /// <summary>
        /// Array of all samples of the sequence.
        /// </summary>
        public Collection<Sample> Samples
        {
            get { return mSamples; }
        }

        /// <summary>
        /// true if the sequence is an extended sequence
        /// </summary>
        public bool IsExtended
        {
            get { return mbIsExtended; }
            set { mbIsExtended = value; }
        }

        /// <summary>
        /// true if the sequence uses bracketing
        /// </summary>
        public bool IsBracketSequence
        {
            get { return mIsBracketSequence; }
            set { mIsBracketSequence = value; }
        }

        /// <summary>
        /// Data analysis software
        /// </summary>
        public string DataAnalysisSoftware
        {
            get { return mDataAnalysisSoftware; }
            set { mDataAnalysisSoftware = value; }
        }
    }
}
