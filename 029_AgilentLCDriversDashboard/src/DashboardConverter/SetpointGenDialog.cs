/*
 * Builds a dialog window of a type the caller chooses and places its top-left corner at the screen
 * position of the element that raised the event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;


namespace  Agilent.LCDrivers.Dashboard.DashboardConverter
{
    public class SetpointGenDialog
    {
        public const int DlgSetpointTop = 600;
        public const int DlgSetpointLeft = 800;

        public Window CreateDialog(Object sender,Type dlgtype, FrameworkElement elParent)
        {
            FrameworkElement el = sender as FrameworkElement;

            Point scrPoint = new Point();
            // A negative screen coordinate, such as X = -20 on a monitor left of the primary one,
            // is replaced with 100 below, one axis at a time.
            scrPoint = el.PointToScreen(new Point(0, 0));
            if (scrPoint.X < 0)
            {
                scrPoint.X = 100;
            }
            if (scrPoint.Y < 0)
            {
                scrPoint.Y = 100;
            }

            // The dialog type needs a public constructor that accepts elParent, and it must derive
            // from Window or the cast throws.
            Window dlg = (Window)Activator.CreateInstance(dlgtype, new object[] { elParent });
            dlg.Left = scrPoint.X;
            dlg.Top = scrPoint.Y;
            return dlg;
        }
    }
}
