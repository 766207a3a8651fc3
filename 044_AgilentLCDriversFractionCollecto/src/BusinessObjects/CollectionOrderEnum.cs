namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public enum CollectionOrderEnum
    {
        Row_By_Row,
        Column_By_Column,
        Shortest_Path_By_Column,
        Shortest_Path_By_Row,
        // Names the module access uses for the firmware codes 1 to 4.
        TimeBased = Row_By_Row, SaveFractions = Column_By_Column, Stoichiometric = Shortest_Path_By_Column, Both = Shortest_Path_By_Row
    }
}
