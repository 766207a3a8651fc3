namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    /// <summary>
    /// What a bottle control shows: its texts, filling and status.
    /// </summary>
    public interface IBottleData
    {
        string TextInBottle { get; set; }

        string TextUnderBottle { get; set; }

        string ToolTip { get; set; }

        double Filling { get; set; }

        BottleStatusEnum Status { get; set; }
    }
}
