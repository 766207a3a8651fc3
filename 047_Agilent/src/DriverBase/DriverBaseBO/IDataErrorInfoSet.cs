/*
 * Contract for setting an overall error or a per-property error message, and for clearing them.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IDataErrorInfoSet
    {
        void SetDataOverallError(string OverallError);
        void SetDataPropertyError(string PropertyName, string PropertyError);

        void ClearErrors();
    }
}
