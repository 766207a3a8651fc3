using Agilent.ChemStation.RapidControl.LC1200DriverAddOn;
using Agilent.ChemStation.RapidControl.MethodConverter;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.ChemStation.RapidControl.MethodMigration
{
    /*12/01/2010:
	 * This class chooses the VWD migration to run.
	 * The method delegates to MigrateLVwdFile/MigrateNVwdFile depending upon the module type and the REG file extension.
	 * OpenLAB saves .LVWD for LVWD/MCWD modules and .NVWD for other modules like G1314D/G1314E. The REG file device type extension convention is not
	 * related to module modality.
	 * However, since VWD migration is different depending upon the module type, the following convention is followed
	 * to determine between LVWD and NVWD.
	 *		1. If Module type is G1314D/G1314E and REG file to which device type value needs to be updated has .NVWD extension, then NVWD
	 *			migration needs to be considered.
	 *		2. If Module type is NOT G1314D/G1314E and REG file to which device type value needs to be updated has .LVWD extension, then
	 *			LVWD migration needs to be considered.
	 */
    internal class MigrateVwdFile
    {
        /// <summary>
        /// Path of the stored method file. Only its name is tested, by substring, to pick the
        /// conversion; the file itself is not opened here.
        /// </summary>
        private string m_RegFile;

        public MigrateVwdFile(string RegFile)
        {
            m_RegFile = RegFile;
        }
        public bool Migrate(string strConfigXML, ref string strMigratedMethod,out IAuxTraceStorage[] auxTracesConverted)
        {
            // Outputs are cleared first so that a false return never leaves a caller's old method
            // text in place.
            strMigratedMethod = string.Empty;
            auxTracesConverted = null;

            VwdConfigBO vwd = ConfigBOFactory.VwdConfigBO();
            vwd.DeserializeCurrentConfig(strConfigXML);
            // The test is a substring match on the whole path and is case-sensitive, so a
            // lowercase "nvwd" or a folder name containing "NVWD" changes the result.
            if ((vwd.Config.ModuleType == "G1314D" || vwd.Config.ModuleType == "G1314E") && m_RegFile.Contains("NVWD"))
            {
                MigrateNVwdFile nvwd = new MigrateNVwdFile( m_RegFile);
                return nvwd.Migrate(strConfigXML, ref strMigratedMethod,out auxTracesConverted);
            }
            else if (vwd.Config.ModuleType != "G1314D" && vwd.Config.ModuleType != "G1314E" && m_RegFile.Contains("LVWD"))
            {
                MigrateLVwdFile lvwd = new MigrateLVwdFile( m_RegFile);
                return lvwd.Migrate(strConfigXML, ref strMigratedMethod,out auxTracesConverted);
            }

            // Reached when the module type and the file type disagree, e.g. a G1314D with an .LVWD
            // file. The outputs keep their cleared values: an empty method and null traces.
            return false;
        }
    }
}
