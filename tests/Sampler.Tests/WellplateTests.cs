/*
 * Tests wellplate definitions. User plates are built from the default plate with a new identifier
 * and size and saved through WellPlateService into a storage. A second service on the same storage
 * then reads them back. Validation reports out-of-range sizes and identifiers already in use by
 * the name of the offending field.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Xunit;

namespace Sampler.Tests
{
    /// <summary>Wellplate types: the predefined ones and the user's, kept in the driver's data storage.</summary>
    public class WellplateTests
    {
        private static TrayWellPlateDefinitionType UserPlate(string identifier, int rows, int columns)
        {
            // Starts from WellPlateDefaults so every other field keeps its default value; only the
            // identifier, the user flag and the size are changed.
            TrayWellPlateDefinitionType plate = WellPlateDefinitionsHelper.WellPlateDefaults;
            plate.Identifier = identifier;
            plate.IsUserDefinied = true;
            plate.NumRows = rows;
            plate.NumCols = columns;
            return plate;
        }

        [Fact]
        public void UserWellplatesAreStoredBesideThePredefinedOnes()
        {
            // The second service is given this same storage instance, which is the only link
            // between the two services.
            IDriverStorageService storage = new TransientDriverStorageService();
            var service = new WellPlateService(storage);
            service.Add(UserPlate("My384", 16, 24));

            // Saving must report success before a second service can be expected to find My384.
            Assert.True(service.SaveWellPlateTypes());

            var reloaded = new WellPlateService(storage);
            TrayWellPlateDefinitionType plate = reloaded.WellPlateTypes.Find("My384");
            Assert.Equal(16, plate.NumRows);
            Assert.Equal(24, plate.NumCols);
            // The first predefined plate must still be found, so saving user plates keeps the
            // predefined list beside them.
            Assert.NotNull(reloaded.WellPlateTypes.Find(WellPlateDefinitionsHelper.PredefinedWellPlates.First().Identifier));
            Assert.Equal(16, reloaded.GetUnitDefinition("My384").NumRows);
        }

        [Fact]
        public void ImplausibleOrDuplicateWellplatesAreReported()
        {
            var definitions = new WellPlateDefinitions();
            definitions.AddUserDef(UserPlate("Plate96", 8, 12));

            // The third argument is the identifier the plate is checked under. Plate96 checked
            // under "Other" clashes with the stored Plate96, while checked under "Plate96" it is
            // the plate itself and gives no errors.
            var rowsOutOfRange = WellPlateDefinitionsHelper.ValidateWellPlate(definitions, UserPlate("Big", 1000, 12), "Big");
            var duplicate = WellPlateDefinitionsHelper.ValidateWellPlate(definitions, UserPlate("Plate96", 8, 12), "Other");

            // Errors are told apart by Name: 1000 rows gives a NumRows error, and the clash an
            // Identifier error.
            Assert.Contains(rowsOutOfRange, e => e.Name == "NumRows");
            Assert.Contains(duplicate, e => e.Name == "Identifier");
            Assert.Empty(WellPlateDefinitionsHelper.ValidateWellPlate(definitions, UserPlate("Plate96", 8, 12), "Plate96"));
        }
    }
}
