/*
 * Carries no data and only marks that a vial descriptor was added.
 */
using System;

namespace Agilent.LCDrivers.RapidControl.CE.UIControls
{
    public class VialDescriptorAddedEventArgs : EventArgs
    {
    }
}
