/*
 * Two modes: occupy the method only during a run, or always.
 */
namespace Agilent.LCDrivers.Common.ModuleAccess
{
    public enum OccupyClassesEnum
    {
        OccupyMethodDuringRun,

        OccupyMethodAlways
    }
}
