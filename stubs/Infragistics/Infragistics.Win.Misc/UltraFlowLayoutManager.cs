// Stand-in for the Infragistics flow layout manager component; the code only creates it.
using System.ComponentModel;

namespace Infragistics.Win.Misc
{
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        public UltraFlowLayoutManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
