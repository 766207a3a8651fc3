/*
 * Declares a layout that raises drag-drop exchange and iconize events, both carrying
 * ILayoutEventArgs, and can show condensed or full content with a one-third flag.
 */
namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public delegate void ExchangeEventHandler(object sender, ILayoutEventArgs e);
    public delegate void IconizeEventHandler(object sender, ILayoutEventArgs e);

    public interface ILayout
    {
        #region dragdrop
        event ExchangeEventHandler DragDropExchange;
        #endregion

        #region iconize

        event IconizeEventHandler Iconize;

        void ShowCondensed(bool IsOneThird);
        void ShowAll(bool IsOneThird);

        #endregion
    }
}
