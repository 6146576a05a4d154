/*
 * Exposes one public static string, Version, which any code may reassign.
 */
namespace ScannerRobotSoftwareSetup
{
    class VersionClass
    {
        public static string Version = "6957";
    }
}
