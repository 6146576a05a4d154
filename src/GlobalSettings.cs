/*
 * Keeps the chosen robot, scan type and output folder as static state shared by all forms, mapped
 * to and from the strings held in application settings. Load must run before these are read; Save
 * writes all three back and persists them.
 */
using ScannerRobotSoftwareSetup.Properties;

namespace ScannerRobotSoftwareSetup
{
    class GlobalSettings
    {
        #region Properties
        public static RobotUtil.RobotTypes selectedRobot { get; set; }
        public static RobotUtil.ScanTypes selectedScan { get; set; }
        public static string outputDir { get; set; }
        #endregion

        public static void Load()
        {
            selectedRobot = RobotUtil.getRobot(Settings.Default.RobotType);
            selectedScan = RobotUtil.getScanType(Settings.Default.ScanType);
            outputDir = Settings.Default.OutputDirectory;
        }

        public static void Save()
        {
            Settings.Default.RobotType = RobotUtil.getRobot(selectedRobot);
            Settings.Default.ScanType = RobotUtil.getScanType(selectedScan);
            Settings.Default.OutputDirectory = GlobalSettings.outputDir;
            Settings.Default.Save();
        }
    }
}
