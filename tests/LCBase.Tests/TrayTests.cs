/*
 * Tests TrayLocationHelper against a stub of installed trays, converting vial numbers to tray,
 * unit, row and column and back again. Vials are numbered one after another across the trays in
 * their installed order, and positions on removable well plates get no vial number. Further tests
 * check the predefined tray units, their limits and defaults, and that each lookup in the tray
 * definitions returns a separate copy.
 */
using System.Collections.Generic;
using System.Linq;
using Agilent.LCDrivers.LCBaseBO;
using Xunit;

namespace LCBase.Tests
{
    public class TrayTests
    {
        /// <summary>
        /// The installed trays of a module, looked up the way the sampler and fraction collector
        /// configurations do it: tray definitions by type, units among the predefined ones.
        /// </summary>
        private sealed class InstalledTrays : ITrayGetActualDefinitions
        {
            /// <summary>
            /// Definitions in installation order; index 0 holds tray 1.
            /// </summary>
            private readonly List<TrayDefinitionType> m_trays;

            public InstalledTrays(params TrayType[] types)
            {
                var definitions = new TrayDefinitionsBO();
                // Each tray type is looked up through the definitions object, so an unknown type
                // leaves a null entry.
                m_trays = types.Select(definitions.GetByType).ToList();
            }

            public TrayDefinitionType GetActualTrayDefinition(int trayNumber)
            {
                // Tray numbers start at 1, and any number outside 1 to the count gives null; with
                // two trays installed, 3 gives null.
                return trayNumber >= 1 && trayNumber <= m_trays.Count ? m_trays[trayNumber - 1] : null;
            }

            public TrayUnitDefinitionType GetActualUnitDefinition(string unitIndentifier)
            {
                // Units are always looked up among the predefined ones, whatever trays are
                // installed.
                return TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(unitIndentifier);
            }
        }

        [Theory]
        [InlineData(1, 1, 1, 1, 1)]
        [InlineData(12, 1, 1, 2, 2)]
        [InlineData(100, 1, 1, 10, 10)]
        [InlineData(101, 2, 1, 1, 1)]
        [InlineData(140, 2, 1, 5, 8)]
        public void VialNumbersMapToTrayPositionsAndBack(int vial, int tray, int unit, int row, int column)
        {
            var helper = new TrayLocationHelper(new InstalledTrays(TrayType.Item100Vials, TrayType.Item40Vials));
            var location = new XYLocationType();

            // Fills the given location in place and returns whether the vial exists.
            Assert.True(helper.VialToXYLocation(location, vial));

            Assert.Equal(new[] { tray, unit, row, column }, new[] { location.Tray, location.Unit, location.Row, location.Column });
            // The reverse conversion must give back the same vial number.
            Assert.Equal(vial, helper.XYLocationToVial(location));
        }

        [Fact]
        public void VialsBeyondTheInstalledTraysHaveNoLocation()
        {
            var helper = new TrayLocationHelper(new InstalledTrays(TrayType.Item100Vials, TrayType.Item40Vials));
            // Row 6 of the second tray lies past its five rows, so this location has no vial
            // number and converts to 0.
            var outside = new XYLocationType { Tray = 2, Unit = 1, Row = 6, Column = 1 };

            // Vial 141 is one past the 140 installed vials, and 0 comes before the first vial.
            Assert.False(helper.VialToXYLocation(new XYLocationType(), 141));
            Assert.False(helper.VialToXYLocation(new XYLocationType(), 0));
            Assert.Equal(0, helper.XYLocationToVial(outside));
        }

        [Fact]
        public void RemovablePlatePositionsAreNotCountedAsVials()
        {
            // Two well plates and ten vials: only the fixed vial unit gets vial numbers.
            var helper = new TrayLocationHelper(new InstalledTrays(TrayType.Item2WellsPlus10Vials));
            var location = new XYLocationType();

            // Vial 10 is the last of the ten vials, in unit 3 after the two plates, and vial 11
            // does not exist.
            Assert.True(helper.VialToXYLocation(location, 10));
            Assert.Equal(3, location.Unit);
            Assert.False(helper.VialToXYLocation(new XYLocationType(), 11));
        }

        [Fact]
        public void PredefinedUnitsTellTrayUnitsFromWellPlates()
        {
            TrayUnitDefinitionType plate = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits("Wellplate96");

            // The plate has rows times columns equal to 96 wells.
            Assert.Equal(96, plate.NumRows * plate.NumCols);
            Assert.True(plate.IsWellPlate);
            Assert.False(TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits("**40Vials**").IsWellPlate);
            Assert.Null(TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits("unknown"));
            Assert.Contains(TrayUnitDefinitionsHelper.PredefinedTrayUnits, u => u.Identifier == "**Tube215");
            // The lower limits must not exceed the defaults, and the defaults must not exceed the
            // upper limits.
            Assert.True(TrayUnitDefinitionsHelper.TrayUnitLowerLimits.NumRows <= TrayUnitDefinitionsHelper.TrayUnitDefaults.NumRows);
            Assert.True(TrayUnitDefinitionsHelper.TrayUnitDefaults.NumCols <= TrayUnitDefinitionsHelper.TrayUnitUpperLimits.NumCols);
        }

        [Fact]
        public void TrayDefinitionsHandOutCopies()
        {
            var definitions = new TrayDefinitionsBO();

            TrayDefinitionType first = definitions.GetByType(TrayType.Item15Vials);
            // Changes only the returned copy; a later lookup of the same type still reports span
            // 1.
            first.Span = 7;

            Assert.Equal(1, definitions.GetByType(TrayType.Item15Vials).Span);
            Assert.Equal("**15Vials**", Assert.Single(first.UnitPosition).UnitIdentifier);
            // A value outside the defined tray types gives null.
            Assert.Null(new TrayDefinitionsBO().GetByType((TrayType)99));
        }
    }
}
