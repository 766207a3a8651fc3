namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// What a valve drawing needs of a valve description: ports, positions, pressure and the images
    /// of the valve and of its positions.
    /// </summary>
    public interface ILCValveDescriptionBase
    {
        double MaxPressure { get; }
        int Ports { get; }
        int Positions { get; }
        object ValveImage { get; }
        bool GetValveImageOfPosition(int position, out object image);
    }
}
