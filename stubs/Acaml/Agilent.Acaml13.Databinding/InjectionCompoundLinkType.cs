// Stand-in for the ACAML choice that links an injection compound either by name or by a compound reference.
using Agilent.Acaml13.Databinding.Infrastructure;

namespace Agilent.Acaml13.Databinding
{
    public class InjectionCompoundLinkType : AcamlElement
    {
        private string mCompoundName;
        private CompoundRefType mCompound_ID;

        /// <summary>
        /// Setting one choice clears the other.
        /// </summary>
        public string CompoundName
        {
            get { return mCompoundName; }
            set { mCompoundName = value; if (value != null) { mCompound_ID = null; } }
        }

        public CompoundRefType Compound_ID
        {
            get { return mCompound_ID; }
            set { mCompound_ID = value; if (value != null) { mCompoundName = null; } }
        }

        public bool IsValidCompoundName
        {
            get { return mCompoundName != null; }
        }

        /// <summary>
        /// The element name of the selected choice, or an empty string when none is set.
        /// </summary>
        public string ChoiceSelectedElement
        {
            get { return mCompound_ID != null ? "Compound_ID" : mCompoundName != null ? "CompoundName" : string.Empty; }
        }
    }
}
