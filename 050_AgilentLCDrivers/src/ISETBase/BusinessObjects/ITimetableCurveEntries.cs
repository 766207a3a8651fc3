/*
 * An integer curve type and a flag marking it specified; here both can be set.
 */
namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface ITimetableCurveEntries
    {
        int CurveType { get; set; }
        bool CurveTypeSpecified { get; set; }
    }
}
