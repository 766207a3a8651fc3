// Stand-in for the axes of an object's data that Obj.Transform maps.
namespace Agilent.ChemStation.Util.DopFacade
{
    public enum TransformObjAxis
    {
        Xaxis,
        Yaxis
    }
}
