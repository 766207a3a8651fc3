// Stand-in for the Infragistics collection of appearances an editor or layout can use.
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
    public class AppearancesCollection : Collection<Appearance>
    {
    }
}
