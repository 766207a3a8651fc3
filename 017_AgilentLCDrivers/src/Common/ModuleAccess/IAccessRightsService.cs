/*
 * Exposes the current OccupyClassesEnum mode and an event for access-rights changes.
 */
using System;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public interface IAccessRightsService
    {
        OccupyClassesEnum GetOccupyClasses();

        event EventHandler<EventArgs> AccessRightsChangedEvent;
    }
}
