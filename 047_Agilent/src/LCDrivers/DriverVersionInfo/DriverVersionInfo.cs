/*
 * Supplies fixed build identification text for the driver package: a version string, a build
 * number and a long multi-line listing of source paths, each paired with a selector. Nothing is
 * computed or stored. Each property getter returns a literal, so every instance reports the same
 * values and the order of calls does not matter. The version and build number agree with a label
 * written inside the listing and with the informational version attribute in the assembly's
 * attributes, so the three sources only stay in agreement if they are changed together.
 */
using System.Reflection;

namespace Agilent.LCDrivers.DriverVersionInfo
{
    /// <summary>
    /// The class has no fields and no constructor other than the default one, so creating an
    /// instance costs nothing and there is no state to set up first. Callers can create one
    /// wherever they need the values. Two instances cannot differ, because all three members return
    /// constants.
    /// </summary>
    public class DriverVersionInfo
    {
        /// <summary>
        /// The version text follows the shape letter, dot, two-digit number, dot, two-digit number,
        /// as in "A.02.05". It is returned as text rather than as a version object, so any
        /// comparison or parsing is left to the caller.
        /// </summary>
        public string DriverVersion
        {
            // Joining this value, a dot and the build number gives "A.02.05" + "." + "349" =
            // "A.02.05.349". That is the same text carried by the assembly's informational version
            // attribute. The listing below also contains it as READY_RCCONFIGSPECA_02.05.349,
            // where the first dot appears as an underscore. Changing this literal alone breaks
            // that match.
            get { return "A.02.05"; }
        }

        /// <summary>
        /// The build number is kept apart from the version string and is returned as text, not as
        /// an integer. A caller that needs a number must parse "349" itself.
        /// </summary>
        public string BuildNumber
        {
            // This literal is the last dotted part of the combined identifier "A.02.05.349". It is
            // a separate string from the version, so the two have to be kept in step by hand.
            get { return "349"; }
        }

        /// <summary>
        /// The listing is returned as one multi-line string, not as a collection. Callers that need
        /// single entries must split it on line breaks themselves. Most lines have three parts
        /// separated by whitespace: the word element, a backslash path, and a selector. The
        /// selector is a path such as \main\2 or \main\LATEST, an uppercase label, or -none. Lines
        /// starting with '#' are section headings or notes inside the text. One element line near
        /// the end also starts with '#'.
        /// </summary>
        public string ConfigSpec
        {
            // The text is a verbatim literal, so its backslashes are kept as single characters and
            // no escape sequences are processed. A double quote added inside would have to be
            // written twice. Its line breaks are those saved in the source file. The value starts
            // with a line break directly after the opening quote and ends with one before the
            // closing quote. Splitting it on line breaks therefore gives an empty first entry and
            // an empty last entry. The padding spaces that align the selector column are also part
            // of the value, so trimming or re-indenting these lines changes what callers receive.
            // The first section lists paths under \LCInst\parts\Install\InstallConfigSpec, and its
            // last line carries the label that matches the version and build number above. The
            // final section, headed "output path", lists
            // \SCPool\LCInst\Install\InstallConfigSpec\... with \main\LATEST.
            get { return @"
# source path
#
element \LCInst                                                               \main\2
element \LCInst\parts                                                         \main\15
element \LCInst\parts\Install                                                 \main\38
element \LCInst\parts\Install\InstallConfigSpec \main\8
element \LCInst\parts\Install\InstallConfigSpec\DriverVersionInfo \main\2
element \LCInst\parts\Install\InstallConfigSpec\DriverVersionInfo\Properties \main\1
element \LCInst\parts\Install\InstallConfigSpec\DriverVersionInfo\Properties\AssemblyInfo.cs     -none
element \LCInst\parts\Install\InstallConfigSpec\...                           READY_RCCONFIGSPECA_02.05.349

##
## Seawind complete config_spec
##
# LMD
element \LabDeviceToolkit                                                     \main\18
element \LabDeviceToolkit\LDTPool                                             \main\6
element \LabDeviceToolkit\LDTPool\LabDeviceToolkit                            \main\5
element \LabDeviceToolkit\LDTPool\LabDeviceToolkit\Framework                  \main\12
element \LabDeviceToolkit\LDTPool\LabDeviceToolkit\Framework\Common\...       LDT_COMMON_2.1.1.19
element \LabDeviceToolkit\LDTPool\LabDeviceToolkit\DeviceDriver               \main\3
element \LabDeviceToolkit\LDTPool\LabDeviceToolkit\DeviceDriver\AgilentLC\... LDT_AGILENTLC_2.1.1.179
element \LabDeviceToolkit\LDTPool\LabDeviceToolkit\DeviceDriver\Licop\...     LICOP_1.0.0.25
element \LabDeviceToolkit\Components                                          \main\23
element \LabDeviceToolkit\Components\LICOP\...                                LICOP_3.0.0.9
# Common
element \SCPool                                                               \main\12
element \SCPool\SCInst                                                        \main\40
element \SCPool\SCInst\CustomEnterpriseLogging\...                            READY_CUSTOMENTERPRISELOGGING_1.0.9
element \SCPool\SCInst\3rdParty                                               \main\2
element \SCPool\SCInst\3rdParty\MicrosoftEnterpriseLib\...                    READY_MSENTERPRISELIBRARY_3.01
element \SCPool\LCInst                                                        \main\23
element \SCPool\LCInst\Tools                                                  \main\6
element \SCPool\LCInst\Tools\AdaptDriverVersionInfo\...                       READY_ADAPTDRIVERVERSION_1.0.4
element \SCPool\LCInst\Tools\...                                              READY_LCINSTTOOLS_1.01
element \SCPool\LCInst\DriverBase                                             \main\8
element \SCPool\LCInst\DriverBase\BaseObjects\...                             READY_RCDBBASEOBJECTS_1.0.28
element \SCPool\LCInst\DriverBase\BaseTypes\...                               READY_RCDBBASETYPES_1.0.25
element \SCPool\LCInst\DriverBase\SharedObjects\...                           READY_RCDBSHAREDOBJECTS_1.0.11
element \SCPool\LCInst\DriverBase\DriverBaseBO\...                            READY_RCDBDRIVERBASEBO_1.0.120
element \SCPool\LCInst\DriverBase\DriverLibrary\...                           READY_RCDBDRIVERLIBRARY_1.0.17
element \SCPool\LCInst\LCDrivers                                              \main\27
element \SCPool\LCInst\LCDrivers\Common                                       \main\24
element \SCPool\LCInst\LCDrivers\Common\BaseObjects\...                       READY_RCBASEOBJECTS_1.1.053
element \SCPool\LCInst\LCDrivers\Common\ModuleAccess\...                      READY_RCMODULEACCESS_1.1.247
element \SCPool\LCInst\LCDrivers\Common\CommonTypes\...                       READY_RCCOMMONTYPES_1.1.045
element \SCPool\LCInst\LCDrivers\Common\CombinedConfigBO\...                  READY_COMBINEDCONFIGBO_1.1.018
element \SCPool\LCInst\LCDrivers\Common\LCBaseBO\...                          READY_LCBASEBO_1.0.109
# Module drivers
element \SCPool\LCInst\LCDrivers\ChipCube                                     \main\3
element \SCPool\LCInst\LCDrivers\ChipCube\ChipCubeBO\...                      READY_RCCHIPCUBEBO_1.0.027
element \SCPool\LCInst\LCDrivers\ChipCube\ModuleAccess\...                    READY_RCCHIPCUBEMODULEACCESS_1.0.018
element \SCPool\LCInst\LCDrivers\ColumnComp                                   \main\6
element \SCPool\LCInst\LCDrivers\ColumnComp\ColumnCompBO\...                  READY_RCCOLUMNCOMPBO_1.1.176
element \SCPool\LCInst\LCDrivers\ColumnComp\ModuleAccess\...                  READY_RCCOLUMNCOMPMODULEACCESS_1.1.108
element \SCPool\LCInst\LCDrivers\ColumnCompCluster                            \main\3
element \SCPool\LCInst\LCDrivers\ColumnCompCluster\ColumnCompClusterBO\...    READY_RCCOLUMNCOMPCLUSTERBO_1.0.067
element \SCPool\LCInst\LCDrivers\ColumnCompCluster\ModuleAccess\...           READY_COLUMNCOMPCLUSTERMODULEACCESS_1.1.010
element \SCPool\LCInst\LCDrivers\Dad                                          \main\8
element \SCPool\LCInst\LCDrivers\Dad\DadBO\...                                READY_RCDADBO_1.1.194
element \SCPool\LCInst\LCDrivers\Dad\ModuleAccess\...                         READY_RCDADMODULEACCESS_1.1.101
element \SCPool\LCInst\LCDrivers\Fld                                          \main\7
element \SCPool\LCInst\LCDrivers\Fld\FldBO\...                                READY_RCFLDBO_1.1.128
element \SCPool\LCInst\LCDrivers\Fld\ModuleAccess\...                         READY_RCFLDMODULEACCESS_1.1.091
element \SCPool\LCInst\LCDrivers\Pump                                         \main\7
element \SCPool\LCInst\LCDrivers\Pump\PumpBO\...                              READY_RCPUMPBO_1.1.282
element \SCPool\LCInst\LCDrivers\Pump\ModuleAccess\...                        READY_RCPUMPMODULEACCESS_1.1.152
element \SCPool\LCInst\LCDrivers\PumpValveCluster                             \main\3
element \SCPool\LCInst\LCDrivers\PumpValveCluster\PumpValveClusterBO\...      READY_RCPUMPVALVECLUSTERBO_1.0.84
element \SCPool\LCInst\LCDrivers\PumpValveCluster\ModuleAccess\...            READY_RCPUMPVALVECLUSTERMODULEACCESS_1.0.51
element \SCPool\LCInst\LCDrivers\Rid                                          \main\6
element \SCPool\LCInst\LCDrivers\Rid\RidBO\...                                READY_RCRIDBO_1.1.097
element \SCPool\LCInst\LCDrivers\Rid\ModuleAccess\...                         READY_RCRIDMODULEACCESS_1.1.072
element \SCPool\LCInst\LCDrivers\Sampler                                      \main\6
element \SCPool\LCInst\LCDrivers\Sampler\SamplerBO\...                        READY_RCSAMPLERBO_1.1.263
element \SCPool\LCInst\LCDrivers\Sampler\ModuleAccess\...                     READY_RCSAMPLERMODULEACCESS_1.1.183
element \SCPool\LCInst\LCDrivers\FractionCollector                            \main\2
element \SCPool\LCInst\LCDrivers\FractionCollector\FractionCollectorBO\...    READY_RCFRACTIONCOLLECTORBO_1.0.059
element \SCPool\LCInst\LCDrivers\FractionCollector\ModuleAccess\...           READY_RCFRACTIONCOLLECTORMODULEACCESS_1.0.046
element \SCPool\LCInst\LCDrivers\Valve                                        \main\5
element \SCPool\LCInst\LCDrivers\Valve\ValveBO\...                            READY_RCVALVEBO_1.1.084
element \SCPool\LCInst\LCDrivers\Valve\ModuleAccess\...                       READY_RCVALVEMODULEACCESS_1.1.057
element \SCPool\LCInst\LCDrivers\Vwd                                          \main\7
element \SCPool\LCInst\LCDrivers\Vwd\VwdBO\...                                READY_RCWDDBO_1.1.145
element \SCPool\LCInst\LCDrivers\Vwd\ModuleAccess\...                         READY_RCVWDMODULEACCESS_1.1.091
element \SCPool\LCInst\LCDrivers\CE                                           \main\5
element \SCPool\LCInst\LCDrivers\CE\CEBO\...                                  READY_RCCEBO_1.1.158
element \SCPool\LCInst\LCDrivers\CE\ModuleAccess\...                          READY_RCCEMODULEACCESS_1.1.107
element \SCPool\LCInst\LCDrivers\PrepPumpCluster                              \main\3
element \SCPool\LCInst\LCDrivers\PrepPumpCluster\PrepPumpClusterBO\...        READY_RCPREPPUMPCLUSTERBO_1.0.007
element \SCPool\LCInst\LCDrivers\PrepPumpCluster\ModuleAccess\...             READY_RCPREPPUMPCLUSTERMODULEACCESS_1.0.002
element \SCPool\LCInst\LCDrivers\Uid                                          \main\2
element \SCPool\LCInst\LCDrivers\Uid\UidBO\...                         READY_RCUIDBO_1.0.020
element \SCPool\LCInst\LCDrivers\Uid\ModuleAccess\...                         READY_RCUIDMODULEACCESS_1.0.012
element \SCPool\LCInst\LCDrivers\FlexCube                                     \main\2
element \SCPool\LCInst\LCDrivers\FlexCube\FlexCubeBO\...                      READY_RCFLEXCUBEBO_1.0.016
element \SCPool\LCInst\LCDrivers\FlexCube\ModuleAccess\...                    READY_RCFLEXCUBEMODULEACCESS_1.0.010
# RC drivers
element \SCPool\LCInst\RCDrivers                                              \main\24
element \SCPool\LCInst\RCDrivers\Common                                       \main\15
element \SCPool\LCInst\RCDrivers\Common\UnifiedControl\...                    READY_RCUNIFIEDCONTROL_1.1.101
element \SCPool\LCInst\RCDrivers\Common\ApplicationCustomization\...          READY_RCAPPCUSTOMIZATION_1.1.021
element \SCPool\LCInst\RCDrivers\Common\ApplicationCustomizationProfiles      \main\3
element \SCPool\LCInst\RCDrivers\Common\ApplicationCustomizationProfiles\ChemStation\...      READY_RCAPPPROFILECHEMSTATION_1.004
element \SCPool\LCInst\RCDrivers\Common\ApplicationCustomizationProfiles\EZChrom\...          READY_RCAPPPROFILEEZCHROM_1.003
element \SCPool\LCInst\RCDrivers\Common\ApplicationCustomizationProfiles\MassHunter\...          READY_RCAPPPROFILEMASSHUNTER_1.001
element \SCPool\LCInst\RCDrivers\Common\AutoConfiguration\...                 READY_RCAUTOCONFIG_1.1.131
element \SCPool\LCInst\RCDrivers\Common\TraceConfiguration\...                READY_RCTRACECONFIG_1.1.012
element \SCPool\LCInst\RCDrivers\Common\TraceConfigurationChemStation\...     READY_RCTRACECONFIGCHEMSTATION_1.1.009
element \SCPool\LCInst\RCDrivers\Common\ApplicationStyle\...                  READY_RCAPPSTYLE_1.0.010
element \SCPool\LCInst\RCDrivers\Common\AutoTray\...                          READY_RCAUTOTRAY_1.0.005
element \SCPool\LCInst\RCDrivers\Common\MultiTray\...                         READY_MULTITRAY_1.0.25
element \SCPool\LCInst\RCDrivers\Common\DataHelper\...                        READY_RCRCDATAHELPER_1.1.038
element \SCPool\LCInst\RCDrivers\Common\RCDriverBase\...                      READY_RCDRIVERBASE_1.1.243
element \SCPool\LCInst\RCDrivers\ChipCube\...                                 READY_RCCHIPCUBE_1.0.025
element \SCPool\LCInst\RCDrivers\ColumnComp\...                               READY_RCCOLUMNCOMP_1.1.170
element \SCPool\LCInst\RCDrivers\ColumnCompCluster\...                        READY_RCCOLUMNCOMPCLUSTER_1.0.065
element \SCPool\LCInst\RCDrivers\Dad\...                                      READY_RCDAD_1.1.190
element \SCPool\LCInst\RCDrivers\Fld\...                                      READY_RCFLD_1.1.172
element \SCPool\LCInst\RCDrivers\Help                                         \main\13
element \SCPool\LCInst\RCDrivers\Help\1120                                    \main\5
element \SCPool\LCInst\RCDrivers\Help\1120\en-US\...                          READY_RC1120HELPENU_1.1.042
element \SCPool\LCInst\RCDrivers\Help\1120\ja\...                             READY_RC1120HELPJA_1.1.027
element \SCPool\LCInst\RCDrivers\Help\1120\zh-CHS\...                         READY_RC1120HELPZH_1.1.023
element \SCPool\LCInst\RCDrivers\Help\1120\pt-BR\...                          READY_RC1120HELPPT_1.1.018
element \SCPool\LCInst\RCDrivers\Help\1200                                    \main\7
element \SCPool\LCInst\RCDrivers\Help\1200\en-US\...                          READY_RC1200HELPENU_1.1.097
element \SCPool\LCInst\RCDrivers\Help\1200\ja\...                             READY_RC1200HELPJA_1.1.041
element \SCPool\LCInst\RCDrivers\Help\1200\zh-CHS\...                         READY_RC1200HELPZH_1.1.041
element \SCPool\LCInst\RCDrivers\Help\1200\pt-BR\...                          READY_RC1200HELPPT_1.1.029
element \SCPool\LCInst\RCDrivers\Help\CE                                      \main\4
element \SCPool\LCInst\RCDrivers\Help\CE\en-US\...                            READY_RCCEHELPENU_1.1.021
element \SCPool\LCInst\RCDrivers\Help\CE\ja\...                               READY_RCCEHELPJA_1.1.019
element \SCPool\LCInst\RCDrivers\Help\CE\zh-CHS\...                           READY_RCCEHELPZH_1.1.017
element \SCPool\LCInst\RCDrivers\Help\CE\pt-BR\...                            READY_RCCEHELPPT_1.1.006
element \SCPool\LCInst\RCDrivers\Help\ChipCube                                \main\2
element \SCPool\LCInst\RCDrivers\Help\ChipCube\en-US\...                      READY_RCCHIPCUBEHELPENU_1.0.005
element \SCPool\LCInst\RCDrivers\Help\ChipCube\pt-BR\...                      READY_RCCHIPCUBEHELPPT_1.0.004
element \SCPool\LCInst\RCDrivers\Help\ChipCube\ja\...                         READY_RCCHIPCUBEHELPJA_1.0.005
element \SCPool\LCInst\RCDrivers\Help\ChipCube\zh-CHS\...                     READY_RCCHIPCUBEHELPZH_1.0.003
element \SCPool\LCInst\RCDrivers\Pump\...                                     READY_RCPUMP_1.1.281
element \SCPool\LCInst\RCDrivers\PumpValveCluster\...                         READY_RCPUMPVALVECLUSTER_1.0.74
element \SCPool\LCInst\RCDrivers\Rid\...                                      READY_RCRID_1.1.147
element \SCPool\LCInst\RCDrivers\Sampler\...                                  READY_RCSAMPLER_1.1.279
element \SCPool\LCInst\RCDrivers\FractionCollector\...                        READY_RCFRACTIONCOLLECTOR_1.0.053
element \SCPool\LCInst\RCDrivers\Vwd\...                                      READY_RCVWD_1.1.156
element \SCPool\LCInst\RCDrivers\Valve\...                                    READY_RCVALVE_1.1.072
element \SCPool\LCInst\RCDrivers\CE\...                                       READY_RCCE_1.1.142
element \SCPool\LCInst\RCDrivers\CEUI\...                                     READY_RCCEUI_1.1.29
element \SCPool\LCInst\RCDrivers\CombinedConfig\...                           READY_RCCOMBINEDCONFIG_1.1.041
element \SCPool\LCInst\RCDrivers\PrepPumpCluster\...                          READY_RCPREPPUMPCLUSTER_1.0.006
element \SCPool\LCInst\RCDrivers\Uid\...                                      READY_RCUID_1.0.016
element \SCPool\LCInst\RCDrivers\FlexCube\...                                 READY_RCFLEXCUBE_1.0.017

# Dashboard
element \SCPool\LCInst\Dashboard                                              \main\30
element \SCPool\LCInst\Dashboard\ChipCube\...                                 READY_DASHBOARDCHIPCUBE_2.1.002
element \SCPool\LCInst\Dashboard\ColumnComp\...                               READY_DASHBOARDCOLUMNCOMP_2.1.013
element \SCPool\LCInst\Dashboard\ColumnCompCluster\...                        READY_DASHBOARDTCCCLUSTER_2.1.007
element \SCPool\LCInst\Dashboard\Dad\...                                      READY_DASHBOARDDAD_2.1.009
element \SCPool\LCInst\Dashboard\DashboardResource\...                        READY_DASHBOARDRESOURCES_2.1.004
element \SCPool\LCInst\Dashboard\ModulesUtil\...                              READY_DASHBOARDMODULEUTILS_2.1.015
element \SCPool\LCInst\Dashboard\Pump\...                                     READY_DASHBOARDPUMP_2.1.017
element \SCPool\LCInst\Dashboard\PumpValveCluster\...                         READY_DASHBOARDPUMPVALVECLUSTER_2.1.16
element \SCPool\LCInst\Dashboard\Sampler\...                                  READY_DASHBOARDSAMPLER_2.1.011
element \SCPool\LCInst\Dashboard\FractionCollector\...                        READY_DASHBOARDFRACTIONCOLLECTOR_2.1.007
element \SCPool\LCInst\Dashboard\Valve\...                                    READY_DASHBOARDVALVE_2.1.005
element \SCPool\LCInst\Dashboard\Vwd\...                                      READY_DASHBOARDVWD_2.1.007
element \SCPool\LCInst\Dashboard\Rid\...                                      READY_DASHBOARDRID_2.1.006
element \SCPool\LCInst\Dashboard\Fld\...                                      READY_DASHBOARDFLD_2.1.005
element \SCPool\LCInst\Dashboard\CE\...                                       READY_DASHBOARDCE_2.1.006
element \SCPool\LCInst\Dashboard\PrepPumpCluster\...                          READY_DASHBOARDPREPPUMPCLUSTER_2.1.002
element \SCPool\LCInst\Dashboard\Uid\...                                      READY_DASHBOARDUID_2.1.009
element \SCPool\LCInst\Dashboard\FlexCube\...                                 READY_DASHBOARDFLEXCUBE_2.1.009
element \SCPool\LCInst\Dashboard\DashboardControlLib\...                      READY_DASHBOARD_CONTROL_LIB_2.1.016
element \SCPool\LCInst\Dashboard\LCDriversModulesUtil\...                     READY_DASHBOARDLCMODULEUTILS_2.1.015
element \SCPool\LCInst\Dashboard\PluginInterfaces\...                         READY_DASHBOARD_PLUGIN_ITF_2.1.002
element \SCPool\LCInst\Dashboard\PlugInProvider\...                           READY_DASHBOARD_PLUGINPROVIDER_1.0.11

# System Emulation
element \SCPool\LCInst\SystemEmulation \main\3
element \SCPool\LCInst\SystemEmulation\Conglomerate\...                       READY_LCSYSTEMCONGLOMERATE_1.0.7
element \SCPool\LCInst\SystemEmulation\Foundation\...                         READY_LCSYSTEMFOUNDATION_1.0.13
element \SCPool\LCInst\SystemEmulation\Model_r1\...                           READY_LCSYSTEMEMULATIONMODELR1_1.0.8

# Dashboard Test Application
element \SCPool\LCInst\Dashboard\DashboardTest                             \main\19
element \SCPool\SCInst\RapidControl \main\18
element \SCPool\SCInst\RapidControl\StatusDashboardTestApplication\...                                READY_STATUSDASHBOARDTESTAPP_1.07
element \SCPool\LCInst\Dashboard\DashboardTest\TestApplication\...                                    READY_DASHBOARDTEST_TESTAPPLICATION_1.0.004
element \SCPool\LCInst\Dashboard\DashboardTest\DriverMockBase\...                                     READY_DASHBOARDTEST_DRIVERMOCKBASE_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\CEDeviceMock\...                                       READY_DASHBOARDTEST_CEDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\ChipCubeDeviceMock\...                                 READY_DASHBOARDTEST_CHIPCUBEDEVICEMOCK_1.0.002
element \SCPool\LCInst\Dashboard\DashboardTest\ColumnCompDeviceMock\...                               READY_DASHBOARDTEST_COLUMNCOMPDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\ColumnCompClusterDeviceMock\...                        READY_DASHBOARDTEST_COLUMNCOMPCLUSTERDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\DadDeviceMock\...                                      READY_DASHBOARDTEST_DADDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\ElsdDeviceMock\...                                     READY_DASHBOARDELSD_2.0.014
element \SCPool\LCInst\Dashboard\DashboardTest\FldDeviceMock\...                                      READY_DASHBOARDTEST_FldDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\FractionCollectorDeviceMock\...                        READY_DASHBOARDTEST_FRACTIONCOLLECTORDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\PumpDeviceMock\...                                     READY_DASHBOARDTEST_PumpDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\PumpValveClusterDeviceMock\...                         READY_DASHBOARDTEST_PUMPVALVECLUSTERDEVICEMOCK_2.1.001
element \SCPool\LCInst\Dashboard\DashboardTest\RidDeviceMock\...                                      READY_DASHBOARDTEST_RIDDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\SamplerDeviceMock\...                                  READY_DASHBOARDTEST_SAMPLERDEVICEMOCK_2.1.000
element \SCPool\LCInst\Dashboard\DashboardTest\ValveDeviceMock\...                                    READY_DASHBOARDTEST_VALVEDEVICEMOCK_1.0.002
element \SCPool\LCInst\Dashboard\DashboardTest\VwdDeviceMock\...                                      READY_DASHBOARDTEST_VWDDEVICEMOCK_1.0.003
element \SCPool\LCInst\Dashboard\DashboardTest\FlexCubeDeviceMock\...                                 READY_DASHBOARDTEST_FLEXCUBEDEVICEMOCK_2.1.001
element \SCPool\LCInst\Dashboard\DashboardTest\UidDeviceMock\...                                      READY_DASHBOARDUID_2.1.002


# Language resources
element \SCPool\Language                                                      \main\5
element \SCPool\Language\ja                                                   \main\6
element \SCPool\Language\ja\LCInst\...                                        JA_SEAWIND_25.014
element \SCPool\Language\zh-CHS                                               \main\5
element \SCPool\Language\zh-CHS\LCInst\...                                    ZHCHS_SEAWIND_25.014
element \SCPool\Language\pt-BR                                                \main\4
element \SCPool\Language\pt-BR\LCInst\...                                     PTBR_SEAWIND_25.014
element \LabDeviceToolkit\LDTPool\Language                                                    \main\4
element \LabDeviceToolkit\LDTPool\Language\ja                                                 \main\1
element \LabDeviceToolkit\LDTPool\Language\ja\LabDeviceToolkit                                \main\1
element \LabDeviceToolkit\LDTPool\Language\ja\LabDeviceToolkit\DeviceDriver                   \main\1
element \LabDeviceToolkit\LDTPool\Language\ja\LabDeviceToolkit\DeviceDriver\AgilentLC\...     JA_AGINSTRDIAG_12.001
element \LabDeviceToolkit\LDTPool\Language\zh-CHS                                             \main\1
element \LabDeviceToolkit\LDTPool\Language\zh-CHS\LabDeviceToolkit                            \main\1
element \LabDeviceToolkit\LDTPool\Language\zh-CHS\LabDeviceToolkit\DeviceDriver               \main\1
element \LabDeviceToolkit\LDTPool\Language\zh-CHS\LabDeviceToolkit\DeviceDriver\AgilentLC\... ZHCHS_AGINSTRDIAG_12.001
element \LabDeviceToolkit\LDTPool\Language\pt-BR                                              \main\1
element \LabDeviceToolkit\LDTPool\Language\pt-BR\LabDeviceToolkit                             \main\1
element \LabDeviceToolkit\LDTPool\Language\pt-BR\LabDeviceToolkit\DeviceDriver                \main\1
element \LabDeviceToolkit\LDTPool\Language\pt-BR\LabDeviceToolkit\DeviceDriver\AgilentLC\...  PTBR_AGILENTLC_22.001
# ELSD driver
element \Chemport32Pool                                                       \main\37
element \Chemport32Pool\AstxDrivers                                           \main\244
element \Chemport32Pool\AstxDrivers\ELSD\...                                  READY_ELSD_1.33
element \SCPool\LCInst\Non1200Drivers                                         \main\2
element \SCPool\LCInst\Non1200Drivers\Elsd                                    \main\6
element \SCPool\LCInst\Non1200Drivers\Elsd\Elsd\...                           READY_RCELSD_1.1.70
element \SCPool\LCInst\Non1200Drivers\Elsd\ElsdBO\...                         READY_RCELSDBO_1.0.69
element \SCPool\LCInst\Non1200Drivers\Elsd\ElsdModuleAccess\...               READY_RCELSDMODULEACCESS_1.0.35
element \SCPool\LCInst\Dashboard\Elsd\...                                     READY_DASHBOARDELSD_2.1.008
element \SCPool\LCInst\Non1200Drivers\Elsd\Help                               \main\4
element \SCPool\LCInst\Non1200Drivers\Elsd\Help\en-US\...                     READY_RCELSDHELPENU_1.1.016
element \SCPool\LCInst\Non1200Drivers\Elsd\Help\ja\...                        READY_RCELSDHELPJA_1.1.019
element \SCPool\LCInst\Non1200Drivers\Elsd\Help\zh-CHS\...                    READY_RCELSDHELPZH_1.1.018
element \SCPool\LCInst\Non1200Drivers\Elsd\Help\pt-BR\...                     READY_RCELSDHELPPT_1.1.015
# RapidControl
element \SCPool\LCInst\RapidControl                                           \main\1
element \SCPool\LCInst\RapidControl\XmlHelper\...                             READY_RCXMLHELPER_1.0.0.005
element \SCPool\SCInst\RapidControl\RapidControlIF\...                        READY_RAPIDCONTROLIF_2.8.006
element \SCPool\SCInst\RapidControl\StatusDashboard\...                       READY_STATUSDASHBOARD_1.00.18
#element \SCPool\SCInst\RapidControl\RCNetCOMInterop\...                      READY_RCNETCOMINTEROP_2.020
element \SCPool\LCInst\3rdParty                                               \main\9
element \SCPool\LCInst\3rdParty\InfragisticsNetAdvantage2011V1\...            READY_INFRAGISTICS_11.1.2
element \SCPool\LCInst\3rdParty\Xceed\...                                     READY_XCEED_4.0.001
# installation files
element \LCInst\parts\Install\InstallDashboardENU\...                         READY_RCINSTALLDASHBOARDENU_1.1.003
element \LCInst\parts\Install\InstallDashboardRC1200ENU\...                   READY_RCINSTALLDASHBOARDRC1200ENU_1.1.005
element \LCInst\parts\Install\InstallEnterpriseLibrary\...                    READY_RCINSTALLENTLIB_1.1.003
element \LCInst\parts\Install\InstallDashboard\...                            READY_RCINSTALLDASHBOARD_1.1.006
element \LCInst\parts\Install\InstallDashboardRC1120HelpENU\...               READY_RCINSTALLDASHBOARDRC1120HELPENU_1.1.003
element \LCInst\parts\Install\InstallDashboardRC1200HelpENU\...               READY_RCINSTALLDASHBOARDRC1200HELPENU_1.1.004
element \LCInst\parts\Install\InstallDashboardRC1200\...                      READY_RCINSTALLDASHBOARDRC1200_1.1.010
element \LCInst\parts\Install\InstallRC1120DriversHelpENU\...                 READY_RCINSTALLRC1120DRIVERSHELPENU_1.1.003
element \LCInst\parts\Install\InstallRC1200DriversHelpENU\...                 READY_RCINSTALLRC1200DRIVERSHELPENU_1.1.004
element \LCInst\parts\Install\InstallRC1200Drivers\...                        READY_RCINSTALL1200DRIVER_1.1.028
element \LCInst\parts\Install\InstallRCITestApp\...                           READY_RCINSTALLTESTAPP_1.1.003
element \LCInst\parts\Install\InstallRapidControlIF\...                       READY_RCINSTALLRCIF_1.1.004
# Installation files: Japanese localization
element \LCInst\parts\Install\InstallDashboardJA\...                          READY_RCINSTALLDASHBOARDJA_1.1.004
element \LCInst\parts\Install\InstallDashboardRC1120HelpJA\...                READY_RCINSTALLDASHBOARDRC1120HELPJA_1.1.003
element \LCInst\parts\Install\InstallDashboardRC1200HelpJA\...                READY_RCINSTALLDASHBOARDRC1200HELPJA_1.1.004
element \LCInst\parts\Install\InstallDashboardRC1200JA\...                    READY_RCINSTALLDASHBOARDRC1200JA_1.1.006
element \LCInst\parts\Install\InstallRC1120DriversHelpJA\...                  READY_RCINSTALLRC1120DRIVERSHELPJA_1.1.003
element \LCInst\parts\Install\InstallRC1200DriversHelpJA\...                  READY_RCINSTALLRC1200DRIVERSHELPJA_1.1.004
element \LCInst\parts\Install\InstallRC1200DriversJA\...                      READY_RCINSTALLRC1200DRIVERSJA_1.1.009
# Installation files: Chinese localization
element \LCInst\parts\Install\InstallDashboardZH\...                          READY_RCINSTALLDASHBOARDZH_1.1.004
element \LCInst\parts\Install\InstallDashboardRC1120HelpZH\...                READY_RCINSTALLDASHBOARDRC1120HELPZH_1.1.004
element \LCInst\parts\Install\InstallDashboardRC1200HelpZH\...                READY_RCINSTALLDASHBOARDRC1200HELPZH_1.1.005
element \LCInst\parts\Install\InstallDashboardRC1200ZH\...                    READY_RCINSTALLDASHBOARDRC1200ZH_1.1.005
element \LCInst\parts\Install\InstallRC1120DriversHelpZH\...                  READY_RCINSTALLRC1120DRIVERSHELPZH_1.1.004
element \LCInst\parts\Install\InstallRC1200DriversHelpZH\...                  READY_RCINSTALLRC1200DRIVERSHELPZH_1.1.005
element \LCInst\parts\Install\InstallRC1200DriversZH\...                      READY_RCINSTALLRC1200DRIVERSZH_1.1.009
# Installation files: Portuguese localization
element \LCInst\parts\Install\InstallDashboardPT\...                          READY_RCINSTALLDASHBOARDPT_1.1.004
element \LCInst\parts\Install\InstallDashboardRC1120HelpPT\...                READY_RCINSTALLDASHBOARDRC1120HELPPT_1.1.003
element \LCInst\parts\Install\InstallDashboardRC1200HelpPT\...                READY_RCINSTALLDASHBOARDRC1200HELPPT_1.1.004
element \LCInst\parts\Install\InstallDashboardRC1200PT\...                    READY_RCINSTALLDASHBOARDRC1200PT_1.1.005
element \LCInst\parts\Install\InstallRC1120DriversHelpPT\...                  READY_RCINSTALLRC1120DRIVERSHELPPT_1.1.003
element \LCInst\parts\Install\InstallRC1200DriversHelpPT\...                  READY_RCINSTALLRC1200DRIVERSHELPPT_1.1.004
element \LCInst\parts\Install\InstallRC1200DriversPT\...                      READY_RCINSTALLRC1200DRIVERSPT_1.1.006
# Installation files: ELSD
element \LCInst\parts\Install\InstallRCELSDDriver\...                         READY_RCINSTALLRCELSDRIVER_1.1.002
element \LCInst\parts\Install\InstallRCELSDDriverHelpENU\...                  READY_RCINSTALLRCELSDRIVERHELPENU_1.1.002
element \LCInst\parts\Install\InstallRCELSDDriverHelpJA\...                   READY_RCINSTALLRCELSDRIVERHELPJA_1.1.002
element \LCInst\parts\Install\InstallRCELSDDriverHelpPT\...                   READY_RCINSTALLRCELSDRIVERHELPPT_1.1.002
element \LCInst\parts\Install\InstallRCELSDDriverHelpZH\...                   READY_RCINSTALLRCELSDRIVERHELPZH_1.1.003
element \LCInst\parts\Install\InstallRCELSDDriverJA\...                       READY_RCINSTALLRCELSDRIVERJA_1.1.002
element \LCInst\parts\Install\InstallRCELSDDriverZH\...                       READY_RCINSTALLRCELSDRIVERZH_1.1.002
element \LCInst\parts\Install\InstallRCELSDDriverPT\...                       READY_RCINSTALLRCELSDRIVERPT_1.1.002
# Installation script for Masshunter
element \SCPool\LCInst\Install \main\32
element \SCPool\LCInst\Install\InstallScriptMasshunter\...        READY_INSTALLSCRIPTMASSHUNTER_1.0.013
# test app
element \SCPool\LCInst\RCDrivers\Test                                         \main\3
element \SCPool\LCInst\RCDrivers\Test\RCModuleTestApp\...                     READY_RCMODTESTAPP_1.1.024
element \SCPool\LCInst\RCDrivers\Test\RCTestApp\...                           READY_RCTESTAPP_1.1.172

# unit tests
element \SCPool\LCInst\3rdParty\NUnit2.4\...                                  READY_NUNIT_2.4.0.2
element \SCPool\LCInst\RCDrivers\UnitTests \main\4
element \SCPool\LCInst\RCDrivers\UnitTests\UnitTestBase\...                   READY_RCDRIVERUNITTESTBASE_1.0.107
element \SCPool\LCInst\RCDrivers\UnitTests\Localization\...                   READY_RCDRIVERLOCALIZATIONTEST_1.0.6
element \SCPool\LCInst\RCDrivers\UnitTests\UnitTestSuite\...                  READY_RCUNITTESTSUITE_1.0.001

# Pool directory
element \SCPool\LCInst\RCDrivers\RCPool\Release                               \main\268
element \SCPool\LCInst\RCDrivers\RCPool\Debug                                 \main\382
element \SCPool\LCInst\RCDrivers\RCPool\...                                   \main\LATEST
#
# output path
#
element \SCPool\LCInst\Install\InstallConfigSpec\...                          \main\LATEST
"; }
        }
    }
}
