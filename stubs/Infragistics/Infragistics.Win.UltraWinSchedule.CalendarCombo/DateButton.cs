// Stand-in for the Infragistics date button of a calendar combo's drop down (such as "Today").
namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton
    {
    }
}
