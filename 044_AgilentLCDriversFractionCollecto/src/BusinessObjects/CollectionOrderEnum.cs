namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum CollectionOrderEnum
    {
        Row_By_Row,
        Column_By_Column,
        Shortest_Path_By_Column,
        Shortest_Path_By_Row
    }
}
