// Stand-in for the RapidControl contract interface Agilent.RapidControl.UI.Common.IRCBookmark (members as the project calls them).
namespace Agilent.RapidControl.UI.Common
{
    public interface IRCBookmark
    {
        void CreateBookmark(out string xmlBookmark);
        void NavigateTo(string xmlBookmark);
    }
}
