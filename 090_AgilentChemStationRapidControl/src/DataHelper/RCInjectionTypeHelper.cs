using System;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.DataHelper
{
    /// <summary> 
    /// IRCInjectionTypeSampleName に対して SampleName の実装を追加
    /// </summary>
    public class RCInjectionTypeHelper : DataHelperBase, IRCInjectionTypeSampleName, IRCInjectionType
    {
        /// <summary> 
        /// Constructor
        /// </summary>
        public RCInjectionTypeHelper()
            : base()
        {
        }

        /// <summary> 
        /// Copy constructor
        /// </summary>
        public RCInjectionTypeHelper(Object source)
        {
            // This one class implements both IRCInjectionTypeSampleName and IRCInjectionType, so
            // one instance serves as either. InjectionVolume defaults to 0 and VolumeSpecified to
            // false, and nothing here ties the two together.
            CopyFrom(source);
        }

        #region IRCInjectionTypeSampleName Members

        /// <summary> 
        /// Injection Vial (注入バイアル番号)
        /// </summary> 
        public string InjectionVial { get; set; }

        /// <summary> 
        /// Injection 体積
        /// </summary> 
        public double InjectionVolume { get; set; }

        /// <summary> 
        /// OnSampleIDMismatch (SampleID不一致時の扱い)
        /// </summary> 
        public string OnSampleIDMismatch { get; set; }

        /// <summary> 
        /// SampleID (サンプルの固有名称。)
        /// </summary> 
        public string SampleID { get; set; }

        /// <summary> 
        /// SampleName (サンプル名)
        /// </summary> 
        public string SampleName { get; set; }

        /// <summary> 
        /// VolumeSpecified (体積指定の有無)
        /// </summary> 
        public bool VolumeSpecified { get; set; }
        #endregion
    }
}
